/*
 * Drives a document search dialog. It chooses which search fields and grid layout the view shows,
 * turns the view's current criteria into KeywordInfo filters, and returns the matching
 * DocumentHeader rows. The GetSearchFields methods pick a pipe-separated field list from the
 * view's document, moving and routing types. They set the view's GridID as a side effect and map
 * the list to SystemCode entries from a cache that LoadSearchFields fills from a service on first
 * use. GetHeaderList builds and validates the keywords, then filters a list the view already holds
 * or queries the document service. BuildKeywordList reads GridID for the Destination field, so a
 * GetSearchFields call should come before GetHeaderList.
 */
using PELNEVIK.Libs.Core.Common;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Helper;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Entity.Enums;
using PELNEVIK.SMS.Console.Presenter.Document.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using SystemCode = PELNEVIK.SMS.Entity.IXLELIA.SystemCode;

namespace PELNEVIK.SMS.Console.Presenter.Document
{
    /// <summary>
    /// The component to process presentation/business logic for View Document Search
    /// </summary>
    class DocumentSearchPresenter
    {
        #region Searching fields
        /// <summary>
        /// Each pipe-separated name is passed to Enum.Parse as a DocumentSearch_SearchFields
        /// member, so it must match a member name exactly or parsing throws. The order of names in
        /// a string does not set the order of the result, because GetSearchFieldsCodeList sorts by
        /// Code.
        /// </summary>
        private const string FILE_SEA_IMPORT =  "File_No|Moving_Type|Origin|Destination|Vessel|Voy|ETA|Agent";
        private const string FILE_SEA =         "File_No|Moving_Type|Origin|Destination|Vessel|Voy|ETD|Agent";
        private const string FILE_AIR_IMPORT =  "File_No|Moving_Type|Origin|Destination|Flight|ETA|Agent";
        private const string FILE_AIR =         "File_No|Moving_Type|Origin|Destination|Flight|ETD|ETA|Agent";
        private const string FILE =             "File_No|Moving_Type|Origin|Destination|Vessel|Voy|Flight|ETD|ETA|Agent";
        private const string BOOKING_SEA =      "Booking_No|Shipment_Type|Booker|POL|POD|Vessel|Voy|ETD";
        private const string BOOKING_AIR =      "Booking_No|Shipment_Type|Booker|Origin|Destination|Flight|ETD";
        private const string BOOKING =          "Booking_No|Shipment_Type|Booking_Type|Booker|Origin|Destination|Flight|POL|POD|Vessel|Voy|ETD";
        private const string HBL =              "HBL_No|Shipment_Type|Shipper|POL|POD|Vessel|Voy|ETD";
        private const string DO =               "Do_No|Shipment_Type|Shipper|POL|POD|Vessel|Voy|ETD";
        private const string HAWB =             "HAWB_No|Shipment_Type|Shipper|Origin|Destination|Flight|ETD";
        private const string DOAF =             "Do_No|Shipment_Type|Shipper|Origin|Destination|Flight|ETA";
        private const string HBL_HAWB_EXPORT =  "HBL_HAWB_No|Shipment_Type|Shipper|Cnee|Origin|Destination|Vessel|Voy|Flight|ETD";
        private const string HBL_HAWB =         "HBL_HAWB_No|Shipment_Type|Shipper|Cnee|Origin|Destination|Vessel|Voy|Flight|ETD|ETA";
        private const string HBL_HAWB_DO_DOAF = "HBL_HAWB_No|Shipment_Type|Shipper|Cnee|Origin|Destination|Vessel|Voy|Flight|ETD|ETA";
        #endregion
        /// <summary>
        /// Cache of every search-field SystemCode for the current culture. It stays null until
        /// LoadSearchFields runs, and each GetSearchFields method fills it on first use, so the
        /// service is called at most once per presenter unless LoadSearchFields is called again
        /// directly.
        /// </summary>
        private List<SystemCode> _SearchFields;
        /// <summary>
        /// The view is both read (document, moving and routing types, criteria, data sources) and
        /// written (GridID, BookingType) by this presenter.
        /// </summary>
        private IDocumentSearch _View;
        
        // Constructor
        public DocumentSearchPresenter(IDocumentSearch view)
        {
            _View = view;
        }

        // Destructor
        ~DocumentSearchPresenter()
        {
            // Drops the reference to the view when the presenter is finalized; the presenter keeps
            // no other state that needs releasing.
            _View = null;
        }

        /// <summary>
        /// Replaces the cache with a fresh list each time it is called. The channel is disposed by
        /// the using block once the call returns.
        /// </summary>
        public void LoadSearchFields()
        {
            using (var channel = new ChannelManager<ISSNMService>())
            {
                var proxy = channel.CreateGeneralChannel();

                // The service returns JSON, which is deserialized straight into the cache. The
                // list is requested for system code 452, the current system id and the culture
                // name of the calling thread, so labels follow that thread's culture.
                _SearchFields = JsonConvert.DeserializeObject<List<SystemCode>>(proxy.SystemCode_GetList(
                    (int)PELNEVIK.SMS.Entity.Common.SystemCode.SYSTEM_CODE_452,
                    UtilityHelper.SystemId, 
                    Thread.CurrentThread.CurrentCulture.Name));
            }
        }

        /// <summary>
        /// Get search fields for header type
        /// </summary>
        /// <returns></returns>
        public List<SystemCode> GetSearchFields1()
        {
            // Get search fields by doc type
            string fields = string.Empty;
            // Only the first entry of DocType decides the field list, so a view with several
            // document types is handled by its first one here. FIL and BKG delegate to helpers
            // that also look at MovingType and RoutingType, while the other listed types use one
            // fixed list each.
            switch (_View.DocType[0])
            {
                case DocumentType.FIL:
                    fields = GetSearchFieldsForFile();
                    break;

                case DocumentType.BKG:
                    fields = GetSearchFieldsForBooking();
                    break;

                case DocumentType.HBL:
                    _View.GridID = "HBL";
                    fields = HBL;
                    break;

                case DocumentType.DO:
                    _View.GridID = "DO";
                    fields = DO;
                    break;

                case DocumentType.HAWB:
                    _View.GridID = "HAWB";
                    fields = HAWB;
                    break;

                case DocumentType.DOAF:
                    _View.GridID = "DOAF";
                    fields = DOAF;
                    break;
            }
            // The cache is loaded after the switch, so it is ready before the names are matched
            // against it.
            if (_SearchFields == null)
            {
                LoadSearchFields();
            }

            return GetSearchFieldsCodeList(fields);
        }

        /// <summary>
        /// Get Search fields for HBL, HAWB type
        /// </summary>
        /// <returns></returns>
        public List<SystemCode> GetSearchFields2()
        {
            string fields;
            // RoutingType 1 selects the export layout, which lacks the ETA column. Any other
            // value, including null, falls to the general HBL/HAWB layout.
            if (_View.RoutingType == 1)
            {
                _View.GridID = "HblHawbExport";
                fields = HBL_HAWB_EXPORT;
            }
            else
            {
                _View.GridID = "HblHawb";
                fields = HBL_HAWB;
            }

            if (_SearchFields == null)
            {
                LoadSearchFields();
            }

            return GetSearchFieldsCodeList(fields);
        }

        /// <summary>
        /// Get Search fields for HBL, HAWB, DO, DOAF type
        /// </summary>
        /// <returns></returns>
        public List<SystemCode> GetSearchFields4()
        {
            // Always uses the same combined layout, whatever the view's moving or routing type.
            _View.GridID = "HblHawbDoDoaf";

            if (_SearchFields == null)
            {
                LoadSearchFields();
            }

            return GetSearchFieldsCodeList(HBL_HAWB_DO_DOAF);
        }

        private List<SystemCode> GetSearchFieldsCodeList(string fields)
        {
            // For example "HBL_No|Shipment_Type|Shipper" splits into three names, each parsed into
            // an enum value on the next step.
            string[] breakfields = fields.Split(new char[] { '|' });

            // Each parsed enum value is joined to cached entries whose Code equals its numeric
            // value, which is what the boxed enum's hash code gives for an integral underlying
            // type. Names with no cached entry are dropped, and a code cached twice yields two
            // rows. The result is ordered by Code, not by the order in the constant.
            return (from r in (from r in breakfields
                                  select (object)Enum.Parse(typeof(DocumentSearch_SearchFields), r)).Join(
                                   _SearchFields,
                                   e => e.GetHashCode(),
                                   s => (int)s.Code,
                                   (e, s) => s)
                    orderby r.Code
                    select r).ToList();
        }

        /// <summary>
        /// Get search fields for FIL type
        /// </summary>
        /// <returns></returns>
        private string GetSearchFieldsForFile()
        {
            string fields;
            #region Get search fields
            // A null MovingType, or any value other than 13 and 14, falls back to the full FILE
            // list and the "File" grid.
            if (_View.MovingType != null)
            {
                switch (_View.MovingType)
                {
                    // For 13 and 14, the Import routing type picks the import variant, which uses
                    // ETA in place of ETD. For example, MovingType 14 with routing Import gives
                    // FILE_AIR_IMPORT and grid "FileAirImport".
                    case 13:
                        if (_View.RoutingType == (int)FileRoutingType.Import)
                        {
                            fields = FILE_SEA_IMPORT;
                            _View.GridID = "FileSeaImport";
                        }
                        else
                        {
                            fields = FILE_SEA;
                            _View.GridID = "FileSea";
                        }
                        break;
                    case 14:
                        if (_View.RoutingType == (int)FileRoutingType.Import)
                        {
                            fields = FILE_AIR_IMPORT;
                            _View.GridID = "FileAirImport";
                        }
                        else
                        {
                            fields = FILE_AIR;
                            _View.GridID = "FileAir";
                        }
                        break;
                    default:
                        fields = FILE;
                        _View.GridID = "File";
                        break;
                }
            }
            else
            {
                fields = FILE;
                _View.GridID = "File";
            }
            #endregion
            return fields;
        }

        /// <summary>
        /// Get search fields for BKG type
        /// </summary>
        /// <returns></returns>
        private string GetSearchFieldsForBooking()
        {
            string fields;
            #region Get search fields
            // MovingType doubles as the booking type here. 1 gives the air layout, 0 the sea
            // layout, and null or any other value the combined BOOKING layout with both port and
            // origin fields.
            if (_View.MovingType != null)
            {
                switch (_View.MovingType)
                {
                    case 1:
                        _View.GridID = "BookingAir";
                        fields = BOOKING_AIR;
                        break;
                    case 0:
                        _View.GridID = "BookingSea";
                        fields = BOOKING_SEA;
                        break;
                    default:
                        _View.GridID = "Booking";
                        fields = BOOKING;
                        break;
                }
            }
            else
            {
                _View.GridID = "Booking";
                fields = BOOKING;
            }
            #endregion
            return fields;
        }

        /// <summary>
        /// Get DocumentHeader list by keywords
        /// </summary>
        /// <returns></returns>
        public List<DocumentHeader> GetHeaderList()
        {
            // Keywords are built first, so a failed ETD range check throws before any channel is
            // opened. This call also sets BookingType on the view for bookings.
            var keywords = BuildKeywordList();
            
            using (var channel = new ChannelManager<IDocumentService>())
            {
                var proxy = channel.CreateGeneralChannel();

                //if DataSource != null, return filtered on received datasource
                if (_View.DataSource != null)
                {
                    // A view-supplied DataSource always takes priority, and the service is never
                    // queried in that case, even when the filter matches nothing.
                    return GetListFromDataSource(keywords, _View.DataSource);
                }
                //if GridDataSource !=null return filtered on received GridDataSource first (default DataSource on the popup's Grid)
                if (_View.GridDataSource != null && GetListFromDataSource(keywords, _View.GridDataSource).Count > 0)
                {
                    // GridDataSource is used only if filtering it yields at least one row. The
                    // filter therefore runs twice here, and an empty match falls through to the
                    // service search.
                    return GetListFromDataSource(keywords, _View.GridDataSource);
                }

                //Search on WCF
                var result = JsonConvert.DeserializeObject<List<DocumentHeader>>(
                    proxy.DocumentHeader_GetListForDialogSearch(
                        keywords,
                        _View.DocType.Select(r => (int)r).ToArray())).OrderByDescending(r => r.DateCreate).ToList();

                // The code swap below runs only when the requested types include all four of HBL,
                // HAWB, DO and DOAF. Other combinations come back as the service ordered them,
                // newest DateCreate first.
                if (_View.DocType.Contains(DocumentType.HBL)
                    && _View.DocType.Contains(DocumentType.HAWB)
                    && _View.DocType.Contains(DocumentType.DO)
                    && _View.DocType.Contains(DocumentType.DOAF))
                {
                    return ProcessDocumentHeaderListForSearchHblHawbDoDoaf(result);
                }

                return result;
            }
        }

        private List<DocumentHeader> ProcessDocumentHeaderListForSearchHblHawbDoDoaf(List<DocumentHeader> documentHeaderList)
        {
            // Rows are changed in place and the same list instance is returned. Rows of other
            // types pass through untouched.
            string tmp;
            foreach (var dcHeader in documentHeaderList)
            {
                tmp = dcHeader.DocCode;
                //show do no
                if (dcHeader.DocType == (int)DocumentType.DO)
                {
                    // Swaps the two numbers. For example, a DO row with DocCode "D1" and HBLNo
                    // "H1" ends with DocCode "H1" and HBLNo "D1".
                    dcHeader.DocCode = dcHeader.HBLNo;
                    dcHeader.HBLNo = tmp;
                }

                //show doaf no
                if (dcHeader.DocType == (int)DocumentType.DOAF)
                {
                    // DocCode takes the HAWB number and HBLNo keeps the old DocCode. The origin
                    // and destination codes are overwritten from the discharge and delivery codes,
                    // and their previous values are lost.
                    dcHeader.DocCode = dcHeader.HawbNo;
                    dcHeader.HBLNo = tmp;
                    dcHeader.PORCode = dcHeader.PODCode;
                    dcHeader.FdestCode = dcHeader.PODlvrCode;
                }
            }
            return documentHeaderList;
        }

        /// <summary>
        /// Build KeyWordList from View
        /// </summary>
        /// <returns></returns>
        private List<KeywordInfo> BuildKeywordList()
        {
            // One keyword at most comes from the selected search field. The routing, moving or
            // booking type and file status conditions are added after it, independent of that
            // field.
            var keywords = new List<KeywordInfo>();

            #region Search Value
            switch (_View.SearchField)
            {
                case (byte)DocumentSearch_SearchFields.Do_No:
                case (byte)DocumentSearch_SearchFields.File_No:
                case (byte)DocumentSearch_SearchFields.HBL_No:
                case (byte)DocumentSearch_SearchFields.HAWB_No:
                case (byte)DocumentSearch_SearchFields.Booking_No:
                case (byte)DocumentSearch_SearchFields.HBL_HAWB_No:
                    // All document-number fields search the same DocCode column with Like; an
                    // empty SearchValue adds no condition.
                    if (!string.IsNullOrEmpty(_View.SearchValue))
                        keywords.Add(new KeywordInfo
                        {
                            Name = "DocCode",
                            Operator = KeyOperator.Like,
                            Value = _View.SearchValue,
                            TypeName = typeof(string).FullName
                        });
                    break;
                case (byte)DocumentSearch_SearchFields.Agent:
                    if (!string.IsNullOrEmpty(_View.SearchValue))
                        keywords.Add(new KeywordInfo
                        {
                            Name = "HandlingAgentName",
                            Operator = KeyOperator.Like,
                            Value = _View.SearchValue,
                            TypeName = typeof(string).FullName
                        });
                    break;
                // Booker and Shipper both filter on ShipperName.
                case (byte)DocumentSearch_SearchFields.Booker:
                case (byte)DocumentSearch_SearchFields.Shipper:
                    if (!string.IsNullOrEmpty(_View.SearchValue))
                        keywords.Add(new KeywordInfo
                        {
                            Name = "ShipperName",
                            Operator = KeyOperator.Like,
                            Value = _View.SearchValue,
                            TypeName = typeof(string).FullName
                        });
                    break;
                case (byte)DocumentSearch_SearchFields.Cnee:
                    if (!string.IsNullOrEmpty(_View.SearchValue))
                        keywords.Add(new KeywordInfo
                        {
                            Name = "CneeName",
                            Operator = KeyOperator.Like,
                            Value = _View.SearchValue,
                            TypeName = typeof(string).FullName
                        });
                    break;
                case (byte)DocumentSearch_SearchFields.Origin:
                    if (!string.IsNullOrEmpty(_View.SearchValue))
                        keywords.Add(new KeywordInfo
                        {
                            Name = "PORCode",
                            Operator = KeyOperator.Like,
                            Value = _View.SearchValue,
                            TypeName = typeof(string).FullName
                        });
                    break;
                case (byte)DocumentSearch_SearchFields.Destination:
                    // Booking grids map Destination to PODCode and every other grid maps it to
                    // FdestCode. This depends on GridID having been set by an earlier
                    // GetSearchFields call.
                    if (!string.IsNullOrEmpty(_View.SearchValue))
                        if (_View.GridID == "BookingSea"
                        || _View.GridID == "BookingAir")
                            keywords.Add(new KeywordInfo
                            {
                                Name = "PODCode",
                                Operator = KeyOperator.Like,
                                Value = _View.SearchValue,
                                TypeName = typeof(string).FullName
                            });
                        else
                            keywords.Add(new KeywordInfo
                            {
                                Name = "FdestCode",
                                Operator = KeyOperator.Like,
                                Value = _View.SearchValue,
                                TypeName = typeof(string).FullName
                            });
                    break;
                case (byte)DocumentSearch_SearchFields.Shipment_Type:
                    // 255 marks "no filter" for the shipment type, as it does for the routing,
                    // booking and moving types below.
                    if (_View.ShipmentType != null && _View.ShipmentType != 255)
                        keywords.Add(new KeywordInfo
                        {
                            Name = "ShipmentType",
                            Operator = KeyOperator.Equal,
                            Value = _View.ShipmentType,
                            TypeName = "System.Byte",
                            IsNullable = true
                        });
                    break;
                case (byte)DocumentSearch_SearchFields.POL:
                    if (!string.IsNullOrEmpty(_View.SearchValue))
                        keywords.Add(new KeywordInfo
                        {
                            Name = "POLCode",
                            Operator = KeyOperator.Like,
                            Value = _View.SearchValue,
                            TypeName = typeof(string).FullName
                        });
                    break;
                case (byte)DocumentSearch_SearchFields.POD:
                    if (!string.IsNullOrEmpty(_View.SearchValue))
                        keywords.Add(new KeywordInfo
                        {
                            Name = "PODCode",
                            Operator = KeyOperator.Like,
                            Value = _View.SearchValue,
                            TypeName = typeof(string).FullName
                        });
                    break;
                case (byte)DocumentSearch_SearchFields.Vessel:
                    if (!string.IsNullOrEmpty(_View.SearchValue))
                        keywords.Add(new KeywordInfo
                        {
                            Name = "Vessel",
                            Operator = KeyOperator.Like,
                            Value = _View.SearchValue,
                            TypeName = typeof(string).FullName
                        });
                    break;
                case (byte)DocumentSearch_SearchFields.Voy:
                    if (!string.IsNullOrEmpty(_View.SearchValue))
                        keywords.Add(new KeywordInfo
                        {
                            Name = "Voy",
                            Operator = KeyOperator.Like,
                            Value = _View.SearchValue,
                            TypeName = typeof(string).FullName
                        });
                    break;
                case (byte)DocumentSearch_SearchFields.Flight:
                    if (!string.IsNullOrEmpty(_View.SearchValue))
                        keywords.Add(new KeywordInfo
                        {
                            Name = "FlightNo",
                            Operator = KeyOperator.Like,
                            Value = _View.SearchValue,
                            TypeName = typeof(string).FullName
                        });
                    break;
                // The ETA field reuses the ETDFrom and ETDTo inputs. Each bound is optional and
                // inclusive, so setting only ETDFrom gives an open-ended "on or after" search.
                case (byte)DocumentSearch_SearchFields.ETA:
                    if (_View.ETDFrom != null)
                        keywords.Add(new KeywordInfo
                        {
                            Name = "ETA",
                            Operator = KeyOperator.MoreThanEqual,
                            Value = _View.ETDFrom,
                            TypeName = "System.DateTime",
                            IsNullable = true
                        });
                    if (_View.ETDTo != null)
                        keywords.Add(new KeywordInfo
                        {
                            Name = "ETA",
                            Operator = KeyOperator.LessThanEqual,
                            Value = _View.ETDTo,
                            TypeName = "System.DateTime",
                            IsNullable = true
                        });
                    break;
                case (byte)DocumentSearch_SearchFields.ETD:
                    if (_View.ETDFrom != null)
                        keywords.Add(new KeywordInfo
                        {
                            Name = "ETD",
                            Operator = KeyOperator.MoreThanEqual,
                            Value = _View.ETDFrom,
                            TypeName = "System.DateTime",
                            IsNullable = true
                        });
                    if (_View.ETDTo != null)
                        keywords.Add(new KeywordInfo
                        {
                            Name = "ETD",
                            Operator = KeyOperator.LessThanEqual,
                            Value = _View.ETDTo,
                            TypeName = "System.DateTime",
                            IsNullable = true
                        });
                    break;
            }
            #endregion

            // Validation runs after the field keyword is built but before the conditions, and it
            // throws rather than returning, so no search happens with an invalid range.
            CheckDataBeforeSearch();

            #region Search Condition
            // The routing type is applied whenever it is set and not 255, whatever the document
            // type.
            if (_View.RoutingType != null && _View.RoutingType != 255)
                keywords.Add(new KeywordInfo
                {
                    Name = "RoutingType",
                    Operator = KeyOperator.Equal,
                    Value = _View.RoutingType,
                    TypeName = "System.Byte",
                    IsNullable = true
                });

            if (_View.DocType[0] == DocumentType.BKG)
            {
                // For bookings, MovingType is copied into the view's BookingType and filtered as
                // BkgType, so MovementType is never added for BKG searches.
                _View.BookingType = _View.MovingType;
                if (_View.BookingType != null
                    && _View.BookingType != 255)
                    keywords.Add(new KeywordInfo
                    {
                        Name = "BkgType",
                        Operator = KeyOperator.Equal,
                        Value = _View.BookingType,
                        TypeName = "System.Byte",
                        IsNullable = true
                    });
            }
            else if (_View.MovingType != null
                && _View.MovingType != 255)
                keywords.Add(new KeywordInfo
                {
                    Name = "MovementType",
                    Operator = KeyOperator.Equal,
                    Value = _View.MovingType,
                    TypeName = "System.Byte",
                    IsNullable = true
                });

            // File searches are always limited to DocStatus 0.
            if (_View.DocType[0] == DocumentType.FIL)
                keywords.Add(new KeywordInfo
                {
                    Name = "DocStatus",
                    Operator = KeyOperator.Equal,
                    Value = (byte)0,
                    TypeName = "System.Byte",
                    IsNullable = true
                });
            #endregion

            return keywords;
        }

        /// <summary>
        /// Gets list from DataSource (List<DocumentHeader>) using keywords to filter
        /// </summary>
        /// <param name="keywords"></param>
        /// <param name="DataSource"></param>
        /// <returns></returns>
        private List<DocumentHeader> GetListFromDataSource(List<KeywordInfo> keywords, List<DocumentHeader> DataSource)
        {
            // Works on a copy because matched keywords are removed below. GetHeaderList passes the
            // same list to this method and the service, so removing from the original would change
            // later calls.
            keywords = new List<KeywordInfo>(keywords);

            // Rows marked deleted are always excluded, and so are incoming documents unless
            // IncomingDoc is null or N.
            var query = from q in DataSource
                            where q.isDelete == (byte)SYS_SYSTEM_YN.N
                            && (q.IncomingDoc == null || q.IncomingDoc == (byte)SYS_SYSTEM_YN.N)
                            select q;

            #region Temp search field
            // The agent text matches a case-insensitive substring of either the agent code or the
            // agent name. For example, "abc" matches a code "XABC1" even when the name does not
            // contain it.
            var tmpHandlingAgent = keywords.FirstOrDefault(r => r.Name == "HandlingAgentName");
            if (tmpHandlingAgent != null)
            {
                keywords.Remove(tmpHandlingAgent);
                query = query.Where(r =>
                                        (!string.IsNullOrEmpty(r.HandlingAgentCode) && r.HandlingAgentCode.IndexOf((string)tmpHandlingAgent.Value, StringComparison.InvariantCultureIgnoreCase) >= 0)
                                        || (!string.IsNullOrEmpty(r.HandlingAgentName) && r.HandlingAgentName.IndexOf((string)tmpHandlingAgent.Value, StringComparison.InvariantCultureIgnoreCase) >= 0)
                                    );
            }

            // Shipper text likewise matches either the shipper code or the shipper name,
            // case-insensitively.
            var tmpShipper = keywords.FirstOrDefault(r => r.Name == "ShipperName");
            if (tmpShipper != null)
            {
                keywords.Remove(tmpShipper);
                query = query.Where(r =>
                                        (!string.IsNullOrEmpty(r.ShipperCode) && r.ShipperCode.IndexOf((string)tmpShipper.Value, StringComparison.InvariantCultureIgnoreCase) >= 0)
                                        || (!string.IsNullOrEmpty(r.ShipperName) && r.ShipperName.IndexOf((string)tmpShipper.Value, StringComparison.InvariantCultureIgnoreCase) >= 0)
                                    );
            }

            //MovementType search manual
            var tmpMovingType = keywords.FirstOrDefault(r => r.Name == "MovementType");
            if (tmpMovingType != null)
            {
                keywords.Remove(tmpMovingType);
                // The moving type is treated as a set of flags: a row matches when its own
                // MovementType equals one of the flags set in the value. For example, a value of
                // SeaImport|AirImport keeps rows of either type. Others matches only when the
                // value equals Others exactly.
                query = query.Where(r =>
                                        //Sea Import
                                        (((byte)tmpMovingType.Value & (byte)MovementType.SeaImport) != 0 && r.MovementType != null && r.MovementType == (byte)MovementType.SeaImport)
                                        || //Sea Export
                                        (((byte)tmpMovingType.Value & (byte)MovementType.SeaFreight) != 0 && r.MovementType != null && r.MovementType == (byte)MovementType.SeaFreight)
                                        || //Air Import
                                        (((byte)tmpMovingType.Value & (byte)MovementType.AirImport) != 0 && r.MovementType != null && r.MovementType == (byte)MovementType.AirImport)
                                        || //Air Export
                                        (((byte)tmpMovingType.Value & (byte)MovementType.AirFreight) != 0 && r.MovementType != null && r.MovementType == (byte)MovementType.AirFreight)
                                        || //OSD
                                        ((byte)tmpMovingType.Value == (byte)MovementType.Others && r.MovementType == (byte)MovementType.Others)
                                    );
            }

            var tmpightAgent = keywords.FirstOrDefault(r => r.Name == "BkgType");
            if (tmpightAgent != null)
            {
                keywords.Remove(tmpightAgent);
                // Booking type 1 keeps rows with BkgType 1 or 2, and 0 keeps 0 or 2. Any other
                // value adds no condition, yet the keyword is still removed and not passed on.
                switch ((byte)tmpightAgent.Value)
                {
                    case 1:
                        query = query.Where(r => 
                                            r.BkgType != null && (r.BkgType == 1 || r.BkgType == 2)
                                        );
                        break;
                    case 0:
                        query = query.Where(r => 
                                            r.BkgType != null && (r.BkgType == 0 || r.BkgType == 2)
                                        );
                        break;
                }
            }
            #endregion

            // The keywords left after the removals above are applied by
            // PredicateBuilder.FilterSourceByKeywords.
            query = PredicateBuilder.FilterSourceByKeywords(keywords, query);
            var docType = _View.DocType.Select(r => (byte)r);
            // Rows are kept only if their DocType is one of the view's requested types, the check
            // a service search gets from the type array it is sent.
            query = query.Where(r => docType.Contains(r.DocType));

            return query.ToList();
        }

        private void CheckDataBeforeSearch()
        {
            var errors = new List<ErrorDetail>();
            var stringError = ResManager.GetString(ResCategory.COMMON, "COMMON_SEARCH_CANNOT_SEARCH_TO");

            // Only an upper ETD bound without a lower one is rejected. A lower bound alone, or
            // both bounds, passes, and the order of the two dates is not checked.
            if (_View.ETDFrom == null && _View.ETDTo != null)
            {
                errors.Add(new ErrorDetail
                {
                    ControlCauseError = "dtETDFrom",
                    Description = string.Format(stringError, ResManager.GetString(ResCategory.GSMS_DOCS_ACDP, "GSMS_DOCS_ACDP_ETD_FROM"))
                });
            }
            // All collected errors are thrown together as one PelnevikException. ControlCauseError
            // names the dtETDFrom control, and the message uses the localized ETD From label.
            if (errors.Count > 0)
            {
                throw new PelnevikException(new TransactionError
                {
                    Description = ResManager.GetString(ResCategory.COMMON, "COMMON_PROCESS_FAIL"),
                    ErrorsList = errors
                });
            }
        }
    }
}
