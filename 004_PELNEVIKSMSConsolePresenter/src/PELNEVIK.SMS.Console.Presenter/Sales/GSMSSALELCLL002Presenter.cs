/*
 * Presenter for a sailing-schedule edit screen. It reads and writes the schedule held by the view,
 * and fetches lookup data (terminals, ports, vessel suggestions) from remote services through
 * ChannelManager proxies, exchanging JSON strings via Newtonsoft.Json. SaveData first runs
 * CheckDataBeforeSave, which collects every rule violation into one list and throws a single
 * PelnevikException. Only if validation passes does SaveData choose create, continue-create or
 * update, and then it writes the service reply back to the view. Each service method opens and
 * disposes its own proxy, so the view is the only state shared between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Console.Presenter.Sales.Interface;
using Newtonsoft.Json;
using PELNEVIK.Libs.Core.Common;
using PELNEVIK.Permission.Entity;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;

namespace PELNEVIK.SMS.Console.Presenter.Sales
{
    /// <summary>
    /// Has no access modifier, so it is internal to its assembly. CheckDataBeforeSave is private
    /// and runs only from SaveData, while the lookup methods are independent of each other and of
    /// the view.
    /// </summary>
    class GSMSSALELCLL002Presenter
    {
        /// <summary>
        /// The only state the presenter keeps. WorkingLegSailingSchedule and IsCreateNew are read
        /// from it each time they are needed, and SaveData replaces WorkingLegSailingSchedule with
        /// the service reply. After a save, the view therefore holds the service's version of the
        /// schedule, not the object that was sent.
        /// </summary>
        IGSMSSALELCLL002View _View;

        /// <summary>
        /// The view is stored without a null check. A null view is accepted here and only fails
        /// with a NullReferenceException when SaveData or CheckDataBeforeSave first dereferences
        /// _View. The lookup methods never touch _View, so they work either way.
        /// </summary>
        public GSMSSALELCLL002Presenter(IGSMSSALELCLL002View view)
        {
            // The as-cast is to the parameter's own declared type, so it cannot turn a non-null
            // argument into null. The field references the same object the caller passed.
            _View = view as IGSMSSALELCLL002View;
        }

        ~GSMSSALELCLL002Presenter()
        {
            // Runs only when the garbage collector finalizes the presenter. It drops the view
            // reference; there is no channel to release, since every proxy lives only inside one
            // method call.
            _View = null;
        }

        /// <summary>
        /// lưu dữ liệu
        /// </summary>
        public void SaveData()
        {
            //Kiểm tra trước khi lưu
            CheckDataBeforeSave();

            // Reached only after CheckDataBeforeSave returns without throwing, so failed
            // validation never opens a proxy. The using block disposes the proxy whether the save
            // succeeds or a service or JSON step throws. Those exceptions propagate unchanged to
            // the caller.
            using (var proxy = new ChannelManager<PELNEVIK.SMS.Services.GateWay.Schema.IGeneralService>())
            {
                // A fresh channel is created for each save; nothing from an earlier call is
                // reused.
                var Channel = proxy.CreateGeneralChannel();
                // Read once into a local. This same object is serialized and has its ID tested,
                // and the local is later overwritten with the parsed reply.
                var legSailingSchedule = _View.WorkingLegSailingSchedule;

                // Serialized before branching, so all three service operations receive the
                // identical JSON payload, including the current ID when there is one. The branch
                // only chooses which operation receives it.
                string strJson = JsonConvert.SerializeObject(legSailingSchedule);

                // An ID equal to Guid.Empty sends the schedule to the create operation regardless
                // of IsCreateNew. The flag is consulted only when the schedule already has an ID.
                if (legSailingSchedule.ID == Guid.Empty)
                { // THÊM MỚI
                    // The reply overwrites the request JSON in the same variable and is parsed
                    // after the branches, so every operation is expected to return a serialized
                    // schedule.
                    strJson = Channel.LegSailingSchedule_CreateNew(strJson);
                }
                else
                {
                    // Example: a schedule with a non-empty ID goes to ContinueCreate when
                    // IsCreateNew is true, and to Update when it is false.
                    if (_View.IsCreateNew)
                    { // SAVE AS
                        // The payload still carries the schedule's current ID; how that ID is
                        // treated is up to ContinueCreate.
                        strJson = Channel.LegSailingSchedule_ContinueCreate(strJson);
                    }
                    else
                    { // SỬA
                        // The only path that changes an existing record: a non-empty ID together
                        // with IsCreateNew false.
                        strJson = Channel.LegSailingSchedule_Update(strJson);
                    }
                }

                // If the reply is the JSON literal null, this yields null, and the next line
                // stores that null in the view. If the reply carries a non-empty ID, a later
                // SaveData takes the continue-create or update branch instead of create.
                legSailingSchedule = JsonConvert.DeserializeObject<SailingSchedule>(strJson);

                // Ghi lai ID, IsNewData neu la tao moi
                _View.WorkingLegSailingSchedule = legSailingSchedule;
            }
        }

        /// <summary>
        /// Lấy một đối tượng theo id
        /// </summary>
        public SailingSchedule LoadData(Guid id)
        {
            // Opens and disposes its own proxy on the general service, independent of SaveData and
            // of the view.
            using (var proxy = new ChannelManager<PELNEVIK.SMS.Services.GateWay.Schema.IGeneralService>())
            {
                var Channel = proxy.CreateGeneralChannel();
                // The service returns JSON. A reply that deserializes to null, such as the literal
                // null, is treated below as a missing record rather than returned.
                var legSailingSchedule = JsonConvert.DeserializeObject<SailingSchedule>(Channel.LegSailingSchedule_GetById(id));
                if (legSailingSchedule == null)
                {
                    // Thrown inside the using block, so the proxy is still disposed. The exception
                    // carries only a localized description and no ErrorsList, unlike the
                    // validation failure from CheckDataBeforeSave.
                    throw new PelnevikException(new TransactionError
                    {
                        Description = ResManager.GetString(ResCategory.Common, "COMMON_EDIT_NOT_EXISTED"),
                    });
                }
                // The loaded object is not pushed into the view; the caller decides whether to
                // assign it to WorkingLegSailingSchedule.
                return legSailingSchedule;
            }
        }

        /// <summary>
        /// Lấy danh sách Terminal
        /// </summary>
        /// <returns>Terminal List</returns>
        public List<PELNEVIK.SMS.Entity.GSMS.InstantData> GetTerminalList()
        {
            // Terminals come from the document service interface rather than the general one used
            // elsewhere, though the channel is still obtained through CreateGeneralChannel.
            using (var proxy = new ChannelManager<PELNEVIK.SMS.Services.GateWay.Schema.IDocumentService>())
            {
                var channel = proxy.CreateGeneralChannel();
                // The Terminal enum member is turned into the type filter through GetHashCode and
                // a byte cast. The JSON reply is parsed into InstantData items, so a literal null
                // reply gives null rather than an empty list.
                return JsonConvert.DeserializeObject<List<PELNEVIK.SMS.Entity.GSMS.InstantData>>(channel.InstantData_GetByType((byte)PELNEVIK.SMS.Entity.Common.InstantData_InstantType.Terminal.GetHashCode()));
            }
        }

        /// <summary>
        /// Lấy cảng theo mã cảng có phương thức di chuyển là đường biển
        /// </summary>
        /// <param name="portCode">mã cảng</param>
        /// <returns></returns>
        public PELNEVIK.SMS.Entity.GSMS.PortCity GetPortCityByPortCode(string portCode)
        {
            // Unlike the other lookups, the channel call already returns a PortCity, which is
            // passed back without any JSON step.
            using (var proxy = new ChannelManager<PELNEVIK.SMS.Services.GateWay.Schema.IGeneralService>())
            {
                var Channel = proxy.CreateGeneralChannel();
                // Filters by the given code and by the ByShip moving type, cast to byte; the third
                // argument is passed as null.
                var portCity = Channel.PortCity_GetByCodeAndMovingType(portCode, (byte)PELNEVIK.SMS.Entity.Common.PortCity_MovingType.ByShip, null);
                // Returned as-is with no null check, so a code without a sea-port match yields
                // whatever the service gives for no match.
                return portCity;
            }
        }

        /// <summary>
        /// Lấy các tàu cho suggestion
        /// </summary>
        /// <returns></returns>
        public string[] GetSuggestVesselList()
        {
            // Feeds vessel-name suggestions and needs no view state.
            using (var proxy = new ChannelManager<PELNEVIK.SMS.Services.GateWay.Schema.IGeneralService>())
            {
                var Channel = proxy.CreateGeneralChannel();
                // The reply is a JSON array of strings parsed straight into string[]; no filtering
                // or sorting happens here.
                return JsonConvert.DeserializeObject<string[]>(Channel.Vessel_GetSuggestList());
            }
        }

        /// <summary>
        /// Check port code có tồn tại trong PortCity không
        /// </summary>
        /// <param name="portCode">mã cảng</param>
        public bool CheckPortCityID(string portCode)
        {
            // Answers whether any PortCity record matches the code. Unlike GetPortCityByPortCode,
            // no moving-type filter is applied.
            using (var proxy = new ChannelManager<PELNEVIK.SMS.Services.GateWay.Schema.IGeneralService>())
            {
                var Channel = proxy.CreateGeneralChannel();
                // Receives the service's total count through the out parameter, but the answer is
                // decided only from the list returned.
                bool totalRecord;

                // The port code is the only filter supplied: the three other text filters are
                // empty strings, the next two arguments are null, the Guid argument is Guid.Empty
                // and the flag is false. The parsed IList is copied into a List, so a null parse
                // result would make ToList throw ArgumentNullException.
                List<PELNEVIK.SMS.Entity.GSMS.PortCity> lstPortCity = JsonConvert.DeserializeObject<IList<PELNEVIK.SMS.Entity.GSMS.PortCity>>
                    (
                        Channel.PortCity_GetList(portCode, "", "", "", null, null, Guid.Empty, false, out totalRecord)
                    ).ToList();
                // True when at least one record came back; an empty list gives false.
                return lstPortCity.Count != 0;
            }
        }

        /// <summary>
        /// Kiểm tra dữ liệu trước khi lưu
        /// </summary>
        private void CheckDataBeforeSave()
        {
            //dữ liệu đầu vào
            var lstErorDetail = new List<ErrorDetail>();
            //Ten tau
            ErrorDetail errDetail;
            // Validation never stops at the first problem. Every rule below runs and appends to
            // lstErorDetail, so one save attempt reports all violations together. Each ErrorDetail
            // names the control to highlight and carries a localized message built from a common
            // template and a localized field label. Vessel, Voy, POL, POD1 and ETD are mandatory.
            // String fields count as missing only when null or empty, so a value of spaces passes.
            if (string.IsNullOrEmpty(_View.WorkingLegSailingSchedule.Vessel))
            {
                // COMMON_FIELD_REQUIRED is formatted with the localized field label as its only
                // argument. Every required-field entry below follows this pattern.
                errDetail = new ErrorDetail
                                {
                                    ControlCauseError = "txtVessel",
                                    Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_VESSEL"))
                                };
                // Appended rather than thrown, so one blank field does not hide the others: a form
                // with Vessel and Voy both blank reports both.
                lstErorDetail.Add(errDetail);
            }
            //Voy
            if (string.IsNullOrEmpty(_View.WorkingLegSailingSchedule.Voy))
            {
                errDetail = new ErrorDetail
                {
                    ControlCauseError = "txtVoy",
                    Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_VOY"))
                };
                lstErorDetail.Add(errDetail);
            }
            // A missing POL is reported here. The duplicate-port section below then skips every
            // POL comparison, because all of them sit inside a guard on POL being non-empty.
            if (string.IsNullOrEmpty(_View.WorkingLegSailingSchedule.POL))
            {
                errDetail = new ErrorDetail
                {
                    ControlCauseError = "txtPOL",
                    Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_POL"))
                };
                lstErorDetail.Add(errDetail);
            }
            // A blank POD1 can be reported more than once for txtPOD1: here unconditionally, again
            // if ETA1 is filled, and again if any later POD is filled. One blank field can
            // therefore produce up to three entries.
            if (string.IsNullOrEmpty(_View.WorkingLegSailingSchedule.POD1))
            {
                errDetail = new ErrorDetail
                {
                    ControlCauseError = "txtPOD1",
                    Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_1ST_POD"))
                };
                lstErorDetail.Add(errDetail);
            }
            // ETD is nullable. A null here also makes the ETD ordering block skip, and if any ETA
            // is set, a second dtETDPOL required entry is added further down.
            if (_View.WorkingLegSailingSchedule.ETD == null)
            {
                errDetail = new ErrorDetail
                {
                    ControlCauseError = "dtETDPOL",
                    Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_ETD_POL"))
                };
                // Up to five required-field entries can exist at this point, one per mandatory
                // field, before any cross-field rule runs.
                lstErorDetail.Add(errDetail);
            }
            
            #region Kiem tra lap cac cang
            // Kiem tra lap cac cang

            // Co the khong can nhap POL
            if (!string.IsNullOrEmpty(_View.WorkingLegSailingSchedule.POL))
            {
                // Kiem tra POD1
                if (!string.IsNullOrEmpty(_View.WorkingLegSailingSchedule.POD1) 
                    && _View.WorkingLegSailingSchedule.POD1 == _View.WorkingLegSailingSchedule.POL)
                {
                    // Duplicate checks cover every pair among POL and POD1 to POD6, 21 pairs in
                    // all: six with POL, five with POD1, down to one for POD5 and POD6. A blank
                    // field never matches anything. The error goes on the later field of the pair,
                    // so POL "AAA" with POD1 "AAA" flags txtPOD1. Equality is ordinal and
                    // case-sensitive, so codes that differ only in letter case or spaces are not
                    // caught.
                    errDetail = new ErrorDetail
                    {
                        ControlCauseError = "txtPOD1",
                        Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_PORTCODE_SAME"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_POL"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_1ST_POD"))
                    };
                    // The COMMON_PORTCODE_SAME template receives two labels: the earlier field
                    // first, then the field being flagged.
                    lstErorDetail.Add(errDetail);
                }

                // Kiem tra POD2
                if (!string.IsNullOrEmpty(_View.WorkingLegSailingSchedule.POD2)
                    && _View.WorkingLegSailingSchedule.POD2 == _View.WorkingLegSailingSchedule.POL)
                {
                    // A field equal to several earlier ones gets one entry per match. POL, POD1
                    // and POD2 all "X" yields two txtPOD2 entries, one against POL and one against
                    // POD1.
                    errDetail = new ErrorDetail
                    {
                        ControlCauseError = "txtPOD2",
                        Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_PORTCODE_SAME"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_POL"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_2ND_POD"))
                    };
                    lstErorDetail.Add(errDetail);
                }

                // Kiem tra POD3
                if (!string.IsNullOrEmpty(_View.WorkingLegSailingSchedule.POD3)
                    && _View.WorkingLegSailingSchedule.POD3 == _View.WorkingLegSailingSchedule.POL)
                {
                    errDetail = new ErrorDetail
                    {
                        ControlCauseError = "txtPOD3",
                        Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_PORTCODE_SAME"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_POL"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_3RD_POD"))
                    };
                    lstErorDetail.Add(errDetail);
                }

                // Kiem tra POD4
                if (!string.IsNullOrEmpty(_View.WorkingLegSailingSchedule.POD4)
                    && _View.WorkingLegSailingSchedule.POD4 == _View.WorkingLegSailingSchedule.POL)
                {
                    errDetail = new ErrorDetail
                    {
                        ControlCauseError = "txtPOD4",
                        Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_PORTCODE_SAME"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_POL"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_4TH_POD"))
                    };
                    lstErorDetail.Add(errDetail);
                }

                // Kiem tra POD5
                if (!string.IsNullOrEmpty(_View.WorkingLegSailingSchedule.POD5)
                    && _View.WorkingLegSailingSchedule.POD5 == _View.WorkingLegSailingSchedule.POL)
                {
                    // Example: POL, POD2 and POD5 all "X" gives txtPOD2 and txtPOD5 entries from
                    // this POL block, plus another txtPOD5 entry from the POD2 block below.
                    errDetail = new ErrorDetail
                    {
                        ControlCauseError = "txtPOD5",
                        Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_PORTCODE_SAME"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_POL"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_5TH_POD"))
                    };
                    lstErorDetail.Add(errDetail);
                }

                // Kiem tra POD6
                if (!string.IsNullOrEmpty(_View.WorkingLegSailingSchedule.POD6)
                    && _View.WorkingLegSailingSchedule.POD6 == _View.WorkingLegSailingSchedule.POL)
                {
                    errDetail = new ErrorDetail
                    {
                        ControlCauseError = "txtPOD6",
                        Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_PORTCODE_SAME"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_POL"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_6TH_POD"))
                    };
                    lstErorDetail.Add(errDetail);
                }
            }

            // Co the khong can nhap POD1
            if (!string.IsNullOrEmpty(_View.WorkingLegSailingSchedule.POD1))
            {
                // Kiem tra POD2
                if (!string.IsNullOrEmpty(_View.WorkingLegSailingSchedule.POD2)
                    && _View.WorkingLegSailingSchedule.POD1 == _View.WorkingLegSailingSchedule.POD2)
                {
                    // With POL blank, the POL block is skipped entirely, but these POD-to-POD
                    // checks still run, so repeated PODs are caught even when POL is missing.
                    errDetail = new ErrorDetail
                    {
                        ControlCauseError = "txtPOD2",
                        Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_PORTCODE_SAME"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_1ST_POD"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_2ND_POD"))
                    };
                    // Each inner test also requires the other field to be non-empty, so two blank
                    // PODs never count as a duplicate.
                    lstErorDetail.Add(errDetail);
                }

                // Kiem tra POD3
                if (!string.IsNullOrEmpty(_View.WorkingLegSailingSchedule.POD3)
                    && _View.WorkingLegSailingSchedule.POD1 == _View.WorkingLegSailingSchedule.POD3)
                {
                    errDetail = new ErrorDetail
                    {
                        ControlCauseError = "txtPOD3",
                        Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_PORTCODE_SAME"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_1ST_POD"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_3RD_POD"))
                    };
                    lstErorDetail.Add(errDetail);
                }

                // Kiem tra POD4
                if (!string.IsNullOrEmpty(_View.WorkingLegSailingSchedule.POD4)
                    && _View.WorkingLegSailingSchedule.POD1 == _View.WorkingLegSailingSchedule.POD4)
                {
                    errDetail = new ErrorDetail
                    {
                        ControlCauseError = "txtPOD4",
                        Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_PORTCODE_SAME"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_1ST_POD"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_4TH_POD"))
                    };
                    lstErorDetail.Add(errDetail);
                }

                // Kiem tra POD5
                if (!string.IsNullOrEmpty(_View.WorkingLegSailingSchedule.POD5)
                    && _View.WorkingLegSailingSchedule.POD1 == _View.WorkingLegSailingSchedule.POD5)
                {
                    errDetail = new ErrorDetail
                    {
                        ControlCauseError = "txtPOD5",
                        Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_PORTCODE_SAME"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_1ST_POD"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_5TH_POD"))
                    };
                    lstErorDetail.Add(errDetail);
                }

                // Kiem tra POD6
                if (!string.IsNullOrEmpty(_View.WorkingLegSailingSchedule.POD6)
                    && _View.WorkingLegSailingSchedule.POD1 == _View.WorkingLegSailingSchedule.POD6)
                {
                    errDetail = new ErrorDetail
                    {
                        ControlCauseError = "txtPOD6",
                        Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_PORTCODE_SAME"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_1ST_POD"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_6TH_POD"))
                    };
                    lstErorDetail.Add(errDetail);
                }
            }

            // Co the khong can nhap POD2
            if (!string.IsNullOrEmpty(_View.WorkingLegSailingSchedule.POD2))
            {
                // Kiem tra POD3
                if (!string.IsNullOrEmpty(_View.WorkingLegSailingSchedule.POD3)
                    && _View.WorkingLegSailingSchedule.POD2 == _View.WorkingLegSailingSchedule.POD3)
                {
                    errDetail = new ErrorDetail
                    {
                        ControlCauseError = "txtPOD3",
                        Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_PORTCODE_SAME"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_2ND_POD"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_3RD_POD"))
                    };
                    lstErorDetail.Add(errDetail);
                }

                // Kiem tra POD4
                if (!string.IsNullOrEmpty(_View.WorkingLegSailingSchedule.POD4)
                    && _View.WorkingLegSailingSchedule.POD2 == _View.WorkingLegSailingSchedule.POD4)
                {
                    errDetail = new ErrorDetail
                    {
                        ControlCauseError = "txtPOD4",
                        Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_PORTCODE_SAME"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_2ND_POD"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_4TH_POD"))
                    };
                    lstErorDetail.Add(errDetail);
                }

                // Kiem tra POD5
                if (!string.IsNullOrEmpty(_View.WorkingLegSailingSchedule.POD5)
                    && _View.WorkingLegSailingSchedule.POD2 == _View.WorkingLegSailingSchedule.POD5)
                {
                    errDetail = new ErrorDetail
                    {
                        ControlCauseError = "txtPOD5",
                        Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_PORTCODE_SAME"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_2ND_POD"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_5TH_POD"))
                    };
                    lstErorDetail.Add(errDetail);
                }

                // Kiem tra POD6
                if (!string.IsNullOrEmpty(_View.WorkingLegSailingSchedule.POD6)
                    && _View.WorkingLegSailingSchedule.POD2 == _View.WorkingLegSailingSchedule.POD6)
                {
                    errDetail = new ErrorDetail
                    {
                        ControlCauseError = "txtPOD6",
                        Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_PORTCODE_SAME"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_2ND_POD"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_6TH_POD"))
                    };
                    lstErorDetail.Add(errDetail);
                }
            }

            // Co the khong can nhap POD3
            if (!string.IsNullOrEmpty(_View.WorkingLegSailingSchedule.POD3))
            {
                // Kiem tra POD4
                if (!string.IsNullOrEmpty(_View.WorkingLegSailingSchedule.POD4)
                    && _View.WorkingLegSailingSchedule.POD3 == _View.WorkingLegSailingSchedule.POD4)
                {
                    // Each block compares its field only with later ones, because the pairs with
                    // earlier fields were already covered by the preceding blocks. That is why
                    // each block has one comparison fewer than the one before.
                    errDetail = new ErrorDetail
                    {
                        ControlCauseError = "txtPOD4",
                        Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_PORTCODE_SAME"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_3RD_POD"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_4TH_POD"))
                    };
                    lstErorDetail.Add(errDetail);
                }

                // Kiem tra POD5
                if (!string.IsNullOrEmpty(_View.WorkingLegSailingSchedule.POD5)
                    && _View.WorkingLegSailingSchedule.POD3 == _View.WorkingLegSailingSchedule.POD5)
                {
                    errDetail = new ErrorDetail
                    {
                        ControlCauseError = "txtPOD5",
                        Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_PORTCODE_SAME"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_3RD_POD"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_5TH_POD"))
                    };
                    lstErorDetail.Add(errDetail);
                }

                // Kiem tra POD6
                if (!string.IsNullOrEmpty(_View.WorkingLegSailingSchedule.POD6)
                    && _View.WorkingLegSailingSchedule.POD3 == _View.WorkingLegSailingSchedule.POD6)
                {
                    errDetail = new ErrorDetail
                    {
                        ControlCauseError = "txtPOD6",
                        Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_PORTCODE_SAME"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_3RD_POD"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_6TH_POD"))
                    };
                    lstErorDetail.Add(errDetail);
                }
            }

            // Co the khong can nhap POD4
            if (!string.IsNullOrEmpty(_View.WorkingLegSailingSchedule.POD4))
            {
                // Kiem tra POD5
                if (!string.IsNullOrEmpty(_View.WorkingLegSailingSchedule.POD5)
                    && _View.WorkingLegSailingSchedule.POD4 == _View.WorkingLegSailingSchedule.POD5)
                {
                    errDetail = new ErrorDetail
                    {
                        ControlCauseError = "txtPOD5",
                        Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_PORTCODE_SAME"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_4TH_POD"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_5TH_POD"))
                    };
                    lstErorDetail.Add(errDetail);
                }

                // Kiem tra POD6
                if (!string.IsNullOrEmpty(_View.WorkingLegSailingSchedule.POD6)
                    && _View.WorkingLegSailingSchedule.POD4 == _View.WorkingLegSailingSchedule.POD6)
                {
                    errDetail = new ErrorDetail
                    {
                        ControlCauseError = "txtPOD6",
                        Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_PORTCODE_SAME"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_4TH_POD"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_6TH_POD"))
                    };
                    lstErorDetail.Add(errDetail);
                }
            }

            // Kiem tra POD5, POD6 khong duoc trung nhau (chi can kiem tra cap 5 - 6)
            if (!string.IsNullOrEmpty(_View.WorkingLegSailingSchedule.POD5)
                && !string.IsNullOrEmpty(_View.WorkingLegSailingSchedule.POD6)
                && _View.WorkingLegSailingSchedule.POD5 == _View.WorkingLegSailingSchedule.POD6)
            {
                // The last pair of the triangle. There is no enclosing block for POD5, so both
                // fields are guarded explicitly here.
                errDetail = new ErrorDetail
                {
                    ControlCauseError = "txtPOD6",
                    Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_PORTCODE_SAME"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_5TH_POD"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_6TH_POD"))
                };
                lstErorDetail.Add(errDetail);
            }
            #endregion

            #region Kiem tra ETD, ETA phai dung thu tu

            // Kiem tra ETD voi cac ETA
            if (_View.WorkingLegSailingSchedule.ETD != null)
            {
                // All date comparisons use .Date, so the time of day is ignored. ETD may share a
                // day with ETA1 (strict >). Against ETA2 to ETA6 the test is >=, so ETD must fall
                // on an earlier day. Example: ETD and ETA1 on the same day pass, but ETD on the
                // same day as ETA2 adds a dtETDPOL entry.
                if (_View.WorkingLegSailingSchedule.ETA1 != null
                    && _View.WorkingLegSailingSchedule.ETD.Value.Date > _View.WorkingLegSailingSchedule.ETA1.Value.Date)
                {
                    // Every ordering error is attached to the earlier date's control, here
                    // dtETDPOL. It uses the MUST_LESS_THAN template with the earlier label first.
                    errDetail = new ErrorDetail
                    {
                        ControlCauseError = "dtETDPOL",
                        Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_FILE_INVALID_ETAETD_MUST_LESS_THAN"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_ETD_POL"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_ETA1STPOD"))
                    };
                    // With ETD null, this whole block is skipped, so a missing ETD produces only
                    // required-field entries, never ordering ones.
                    lstErorDetail.Add(errDetail);
                }

                if (_View.WorkingLegSailingSchedule.ETA2 != null
                    && _View.WorkingLegSailingSchedule.ETD.Value.Date >= _View.WorkingLegSailingSchedule.ETA2.Value.Date)
                {
                    // A null ETA is skipped, so ordering is only checked between dates that are
                    // both present. Missing dates in the middle of the sequence are reported
                    // separately further down.
                    errDetail = new ErrorDetail
                    {
                        ControlCauseError = "dtETDPOL",
                        Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_FILE_INVALID_ETAETD_MUST_LESS_THAN"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_ETD_POL"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_ETA2NDPOD"))
                    };
                    lstErorDetail.Add(errDetail);
                }

                if (_View.WorkingLegSailingSchedule.ETA3 != null
                    && _View.WorkingLegSailingSchedule.ETD.Value.Date >= _View.WorkingLegSailingSchedule.ETA3.Value.Date)
                {
                    errDetail = new ErrorDetail
                    {
                        ControlCauseError = "dtETDPOL",
                        Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_FILE_INVALID_ETAETD_MUST_LESS_THAN"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_ETD_POL"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_ETA3RDPOD"))
                    };
                    lstErorDetail.Add(errDetail);
                }

                if (_View.WorkingLegSailingSchedule.ETA4 != null
                    && _View.WorkingLegSailingSchedule.ETD.Value.Date >= _View.WorkingLegSailingSchedule.ETA4.Value.Date)
                {
                    errDetail = new ErrorDetail
                    {
                        ControlCauseError = "dtETDPOL",
                        Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_FILE_INVALID_ETAETD_MUST_LESS_THAN"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_ETD_POL"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_ETA4THPOD"))
                    };
                    lstErorDetail.Add(errDetail);
                }

                if (_View.WorkingLegSailingSchedule.ETA5 != null
                    && _View.WorkingLegSailingSchedule.ETD.Value.Date >= _View.WorkingLegSailingSchedule.ETA5.Value.Date)
                {
                    errDetail = new ErrorDetail
                    {
                        ControlCauseError = "dtETDPOL",
                        Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_FILE_INVALID_ETAETD_MUST_LESS_THAN"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_ETD_POL"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_ETA5THPOD"))
                    };
                    lstErorDetail.Add(errDetail);
                }

                if (_View.WorkingLegSailingSchedule.ETA6 != null
                    && _View.WorkingLegSailingSchedule.ETD.Value.Date >= _View.WorkingLegSailingSchedule.ETA6.Value.Date)
                {
                    errDetail = new ErrorDetail
                    {
                        ControlCauseError = "dtETDPOL",
                        Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_FILE_INVALID_ETAETD_MUST_LESS_THAN"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_ETD_POL"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_ETA6THPOD"))
                    };
                    // ETD can add up to six entries here, all on dtETDPOL, one for each ETA it
                    // fails against.
                    lstErorDetail.Add(errDetail);
                }
            }

            // kiem tra ETA1 voi ETA2, ETA3, ETA4, ETA5, ETA6
            if (_View.WorkingLegSailingSchedule.ETA1 != null)
            {
                // Each ETA follows the same rule: the next ETA may fall on the same day (strict
                // >), and any later ETA must fall on a later day (>=). Example: ETA1, ETA2 and
                // ETA3 all on one day flags only ETA1 against ETA3, because both adjacent pairs
                // use >.
                if (_View.WorkingLegSailingSchedule.ETA2 != null
                    && _View.WorkingLegSailingSchedule.ETA1.Value.Date > _View.WorkingLegSailingSchedule.ETA2.Value.Date)
                {
                    errDetail = new ErrorDetail
                    {
                        ControlCauseError = "dtETAPOD1",
                        Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_FILE_INVALID_ETAETD_MUST_LESS_THAN"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_ETA1STPOD"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_ETA2NDPOD"))
                    };
                    lstErorDetail.Add(errDetail);
                }

                // Non-adjacent pairs are compared directly, so ETA1 is checked against ETA3 even
                // when ETA2 is null.
                if (_View.WorkingLegSailingSchedule.ETA3 != null
                    && _View.WorkingLegSailingSchedule.ETA1.Value.Date >= _View.WorkingLegSailingSchedule.ETA3.Value.Date)
                {
                    errDetail = new ErrorDetail
                    {
                        ControlCauseError = "dtETAPOD1",
                        Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_FILE_INVALID_ETAETD_MUST_LESS_THAN"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_ETA1STPOD"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_ETA3RDPOD"))
                    };
                    lstErorDetail.Add(errDetail);
                }

                if (_View.WorkingLegSailingSchedule.ETA4 != null
                    && _View.WorkingLegSailingSchedule.ETA1.Value.Date >= _View.WorkingLegSailingSchedule.ETA4.Value.Date)
                {
                    errDetail = new ErrorDetail
                    {
                        ControlCauseError = "dtETAPOD1",
                        Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_FILE_INVALID_ETAETD_MUST_LESS_THAN"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_ETA1STPOD"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_ETA4THPOD"))
                    };
                    lstErorDetail.Add(errDetail);
                }

                if (_View.WorkingLegSailingSchedule.ETA5 != null
                    && _View.WorkingLegSailingSchedule.ETA1.Value.Date >= _View.WorkingLegSailingSchedule.ETA5.Value.Date)
                {
                    errDetail = new ErrorDetail
                    {
                        ControlCauseError = "dtETAPOD1",
                        Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_FILE_INVALID_ETAETD_MUST_LESS_THAN"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_ETA1STPOD"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_ETA5THPOD"))
                    };
                    lstErorDetail.Add(errDetail);
                }

                if (_View.WorkingLegSailingSchedule.ETA6 != null
                    && _View.WorkingLegSailingSchedule.ETA1.Value.Date >= _View.WorkingLegSailingSchedule.ETA6.Value.Date)
                {
                    errDetail = new ErrorDetail
                    {
                        ControlCauseError = "dtETAPOD1",
                        Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_FILE_INVALID_ETAETD_MUST_LESS_THAN"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_ETA1STPOD"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_ETA6THPOD"))
                    };
                    // All entries in this block go to dtETAPOD1, the earlier date, even when the
                    // later ETA is the value that would need changing.
                    lstErorDetail.Add(errDetail);
                }
            }

            // kiem tra ETA2 voi ETA3, ETA4, ETA5, ETA6
            if (_View.WorkingLegSailingSchedule.ETA2 != null)
            {
                // The adjacent pair for ETA2 uses >, so ETA2 and ETA3 on the same day pass; ETA4
                // to ETA6 must fall on a later day.
                if (_View.WorkingLegSailingSchedule.ETA3 != null
                    && _View.WorkingLegSailingSchedule.ETA2.Value.Date > _View.WorkingLegSailingSchedule.ETA3.Value.Date)
                {
                    errDetail = new ErrorDetail
                    {
                        ControlCauseError = "dtETAPOD2",
                        Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_FILE_INVALID_ETAETD_MUST_LESS_THAN"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_ETA2NDPOD"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_ETA3RDPOD"))
                    };
                    lstErorDetail.Add(errDetail);
                }

                if (_View.WorkingLegSailingSchedule.ETA4 != null
                    && _View.WorkingLegSailingSchedule.ETA2.Value.Date >= _View.WorkingLegSailingSchedule.ETA4.Value.Date)
                {
                    errDetail = new ErrorDetail
                    {
                        ControlCauseError = "dtETAPOD2",
                        Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_FILE_INVALID_ETAETD_MUST_LESS_THAN"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_ETA2NDPOD"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_ETA4THPOD"))
                    };
                    lstErorDetail.Add(errDetail);
                }

                if (_View.WorkingLegSailingSchedule.ETA5 != null
                    && _View.WorkingLegSailingSchedule.ETA2.Value.Date >= _View.WorkingLegSailingSchedule.ETA5.Value.Date)
                {
                    errDetail = new ErrorDetail
                    {
                        ControlCauseError = "dtETAPOD2",
                        Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_FILE_INVALID_ETAETD_MUST_LESS_THAN"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_ETA2NDPOD"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_ETA5THPOD"))
                    };
                    lstErorDetail.Add(errDetail);
                }

                if (_View.WorkingLegSailingSchedule.ETA6 != null
                    && _View.WorkingLegSailingSchedule.ETA2.Value.Date >= _View.WorkingLegSailingSchedule.ETA6.Value.Date)
                {
                    errDetail = new ErrorDetail
                    {
                        ControlCauseError = "dtETAPOD2",
                        Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_FILE_INVALID_ETAETD_MUST_LESS_THAN"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_ETA2NDPOD"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_ETA6THPOD"))
                    };
                    lstErorDetail.Add(errDetail);
                }
            }

            // kiem tra ETA3 voi ETA4, ETA5, ETA6
            if (_View.WorkingLegSailingSchedule.ETA3 != null)
            {
                // Same shape as the ETA2 block, shifted by one: same day as ETA4 is allowed, same
                // day as ETA5 or ETA6 is not.
                if (_View.WorkingLegSailingSchedule.ETA4 != null
                    && _View.WorkingLegSailingSchedule.ETA3.Value.Date > _View.WorkingLegSailingSchedule.ETA4.Value.Date)
                {
                    errDetail = new ErrorDetail
                    {
                        ControlCauseError = "dtETAPOD3",
                        Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_FILE_INVALID_ETAETD_MUST_LESS_THAN"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_ETA3RDPOD"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_ETA4THPOD"))
                    };
                    lstErorDetail.Add(errDetail);
                }

                if (_View.WorkingLegSailingSchedule.ETA5 != null
                    && _View.WorkingLegSailingSchedule.ETA3.Value.Date >= _View.WorkingLegSailingSchedule.ETA5.Value.Date)
                {
                    errDetail = new ErrorDetail
                    {
                        ControlCauseError = "dtETAPOD3",
                        Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_FILE_INVALID_ETAETD_MUST_LESS_THAN"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_ETA3RDPOD"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_ETA5THPOD"))
                    };
                    lstErorDetail.Add(errDetail);
                }

                if (_View.WorkingLegSailingSchedule.ETA6 != null
                    && _View.WorkingLegSailingSchedule.ETA3.Value.Date >= _View.WorkingLegSailingSchedule.ETA6.Value.Date)
                {
                    errDetail = new ErrorDetail
                    {
                        ControlCauseError = "dtETAPOD3",
                        Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_FILE_INVALID_ETAETD_MUST_LESS_THAN"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_ETA3RDPOD"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_ETA6THPOD"))
                    };
                    lstErorDetail.Add(errDetail);
                }
            }

            // kiem tra ETA4 voi ETA5, ETA6
            if (_View.WorkingLegSailingSchedule.ETA4 != null)
            {
                // Two comparisons remain for ETA4: ETA5 may share its day, ETA6 may not.
                if (_View.WorkingLegSailingSchedule.ETA5 != null
                    && _View.WorkingLegSailingSchedule.ETA4.Value.Date > _View.WorkingLegSailingSchedule.ETA5.Value.Date)
                {
                    errDetail = new ErrorDetail
                    {
                        ControlCauseError = "dtETAPOD4",
                        Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_FILE_INVALID_ETAETD_MUST_LESS_THAN"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_ETA4THPOD"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_ETA5THPOD"))
                    };
                    lstErorDetail.Add(errDetail);
                }

                if (_View.WorkingLegSailingSchedule.ETA6 != null
                    && _View.WorkingLegSailingSchedule.ETA4.Value.Date >= _View.WorkingLegSailingSchedule.ETA6.Value.Date)
                {
                    errDetail = new ErrorDetail
                    {
                        ControlCauseError = "dtETAPOD4",
                        Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_FILE_INVALID_ETAETD_MUST_LESS_THAN"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_ETA4THPOD"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_ETA6THPOD"))
                    };
                    lstErorDetail.Add(errDetail);
                }
            }

            // Kiem tra ETA5 voi ETA6
            if (_View.WorkingLegSailingSchedule.ETA5 != null)
            {
                if (_View.WorkingLegSailingSchedule.ETA6 != null
                    && _View.WorkingLegSailingSchedule.ETA5.Value.Date > _View.WorkingLegSailingSchedule.ETA6.Value.Date)
                {
                    // ETA5 has only the adjacent pair left, hence only the strict > test: ETA5 and
                    // ETA6 on the same day pass.
                    errDetail = new ErrorDetail
                    {
                        ControlCauseError = "dtETAPOD5",
                        Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_FILE_INVALID_ETAETD_MUST_LESS_THAN"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_ETA5THPOD"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_ETA6THPOD"))
                    };
                    // By this point every ordered pair of the seven dates (ETD and ETA1 to ETA6)
                    // has been compared whenever both are present, 21 comparisons in all.
                    lstErorDetail.Add(errDetail);
                }
            }
            #endregion
            #region Kiem tra cac cang va ngay phai di cung nhau
            // From here on, each port must come with its date and each date with its port. A
            // filled ETAn with a blank PODn flags the port control, and a filled PODn with a null
            // ETAn flags the date control. POL and ETD are not paired with each other here; both
            // are required separately above.
            if (string.IsNullOrEmpty(_View.WorkingLegSailingSchedule.POD1))
            {
                if (_View.WorkingLegSailingSchedule.ETA1 != null)
                {
                    // A date without its port is reported on the port control, directing the user
                    // to fill in the port.
                    errDetail = new ErrorDetail
                    {
                        ControlCauseError = "txtPOD1",
                        Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_1ST_POD"))
                    };
                    lstErorDetail.Add(errDetail);
                }
            }
            else
            {
                if (_View.WorkingLegSailingSchedule.ETA1 == null)
                {
                    // A port without its date is reported on the date control.
                    errDetail = new ErrorDetail
                    {
                        ControlCauseError = "dtETAPOD1",
                        Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_ETA1STPOD"))
                    };
                    lstErorDetail.Add(errDetail);
                }
            }

            if (string.IsNullOrEmpty(_View.WorkingLegSailingSchedule.POD2))
            {
                if (_View.WorkingLegSailingSchedule.ETA2 != null)
                {
                    errDetail = new ErrorDetail
                    {
                        ControlCauseError = "txtPOD2",
                        Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_2ND_POD"))
                    };
                    lstErorDetail.Add(errDetail);
                }
            }
            else
            {
                if (_View.WorkingLegSailingSchedule.ETA2 == null)
                {
                    // Example: POD2 "X" with ETA2 null adds dtETAPOD2 here. If ETA3 is also set,
                    // the date-gap check below adds a second dtETAPOD2 entry.
                    errDetail = new ErrorDetail
                    {
                        ControlCauseError = "dtETAPOD2",
                        Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_ETA2NDPOD"))
                    };
                    lstErorDetail.Add(errDetail);
                }
            }

            if (string.IsNullOrEmpty(_View.WorkingLegSailingSchedule.POD3))
            {
                if (_View.WorkingLegSailingSchedule.ETA3 != null)
                {
                    errDetail = new ErrorDetail
                    {
                        ControlCauseError = "txtPOD3",
                        Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_3RD_POD"))
                    };
                    lstErorDetail.Add(errDetail);
                }
            }
            else
            {
                if (_View.WorkingLegSailingSchedule.ETA3 == null)
                {
                    errDetail = new ErrorDetail
                    {
                        ControlCauseError = "dtETAPOD3",
                        Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_ETA3RDPOD"))
                    };
                    lstErorDetail.Add(errDetail);
                }
            }

            if (string.IsNullOrEmpty(_View.WorkingLegSailingSchedule.POD4))
            {
                if (_View.WorkingLegSailingSchedule.ETA4 != null)
                {
                    errDetail = new ErrorDetail
                    {
                        ControlCauseError = "txtPOD4",
                        Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_4TH_POD"))
                    };
                    lstErorDetail.Add(errDetail);
                }
            }
            else
            {
                if (_View.WorkingLegSailingSchedule.ETA4 == null)
                {
                    errDetail = new ErrorDetail
                    {
                        ControlCauseError = "dtETAPOD4",
                        Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_ETA4THPOD"))
                    };
                    lstErorDetail.Add(errDetail);
                }
            }

            if (string.IsNullOrEmpty(_View.WorkingLegSailingSchedule.POD5))
            {
                if (_View.WorkingLegSailingSchedule.ETA5 != null)
                {
                    errDetail = new ErrorDetail
                    {
                        ControlCauseError = "txtPOD5",
                        Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_5TH_POD"))
                    };
                    lstErorDetail.Add(errDetail);
                }
            }
            else
            {
                if (_View.WorkingLegSailingSchedule.ETA5 == null)
                {
                    errDetail = new ErrorDetail
                    {
                        ControlCauseError = "dtETAPOD5",
                        Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_ETA5THPOD"))
                    };
                    lstErorDetail.Add(errDetail);
                }
            }

            // POD6 and ETA6 form the last pair; there is no seventh port or date.
            if (string.IsNullOrEmpty(_View.WorkingLegSailingSchedule.POD6))
            {
                if (_View.WorkingLegSailingSchedule.ETA6 != null)
                {
                    errDetail = new ErrorDetail
                    {
                        ControlCauseError = "txtPOD6",
                        Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_6TH_POD"))
                    };
                    lstErorDetail.Add(errDetail);
                }
            }
            else
            {
                if (_View.WorkingLegSailingSchedule.ETA6 == null)
                {
                    errDetail = new ErrorDetail
                    {
                        ControlCauseError = "dtETAPOD6",
                        Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_ETA6THPOD"))
                    };
                    lstErorDetail.Add(errDetail);
                }
            }


            // Ports must be filled with no gaps: a blank PODn is flagged when any later POD is
            // filled. Example: POD1 and POD3 filled with POD2 blank gives a txtPOD2 entry, while
            // POD3 itself is not flagged.
            if (string.IsNullOrEmpty(_View.WorkingLegSailingSchedule.POD1) &&
                (!string.IsNullOrEmpty(_View.WorkingLegSailingSchedule.POD2)
                || !string.IsNullOrEmpty(_View.WorkingLegSailingSchedule.POD3)
                || !string.IsNullOrEmpty(_View.WorkingLegSailingSchedule.POD4)
                || !string.IsNullOrEmpty(_View.WorkingLegSailingSchedule.POD5)
                || !string.IsNullOrEmpty(_View.WorkingLegSailingSchedule.POD6)
                ))
            {
                // Example: with only POD4 filled, the gap checks add txtPOD1, txtPOD2 and txtPOD3
                // entries. The POD1 required entry above adds another, and pairing adds dtETAPOD4
                // if ETA4 is null.
                errDetail = new ErrorDetail
                {
                    ControlCauseError = "txtPOD1",
                    Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_1ST_POD"))
                };
                lstErorDetail.Add(errDetail);
            }

            if (string.IsNullOrEmpty(_View.WorkingLegSailingSchedule.POD2) &&
                (!string.IsNullOrEmpty(_View.WorkingLegSailingSchedule.POD3)
                || !string.IsNullOrEmpty(_View.WorkingLegSailingSchedule.POD4)
                || !string.IsNullOrEmpty(_View.WorkingLegSailingSchedule.POD5)
                || !string.IsNullOrEmpty(_View.WorkingLegSailingSchedule.POD6)
                ))
            {
                errDetail = new ErrorDetail
                {
                    ControlCauseError = "txtPOD2",
                    Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_2ND_POD"))
                };
                lstErorDetail.Add(errDetail);
            }

            if (string.IsNullOrEmpty(_View.WorkingLegSailingSchedule.POD3) &&
                (!string.IsNullOrEmpty(_View.WorkingLegSailingSchedule.POD4)
                || !string.IsNullOrEmpty(_View.WorkingLegSailingSchedule.POD5)
                || !string.IsNullOrEmpty(_View.WorkingLegSailingSchedule.POD6)
                ))
            {
                errDetail = new ErrorDetail
                {
                    ControlCauseError = "txtPOD3",
                    Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_3RD_POD"))
                };
                lstErorDetail.Add(errDetail);
            }

            if (string.IsNullOrEmpty(_View.WorkingLegSailingSchedule.POD4) &&
                (!string.IsNullOrEmpty(_View.WorkingLegSailingSchedule.POD5)
                || !string.IsNullOrEmpty(_View.WorkingLegSailingSchedule.POD6)
                ))
            {
                errDetail = new ErrorDetail
                {
                    ControlCauseError = "txtPOD4",
                    Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_4TH_POD"))
                };
                lstErorDetail.Add(errDetail);
            }
            // POD6 has no later port, so POD5 is the last field that needs a gap check.
            if (string.IsNullOrEmpty(_View.WorkingLegSailingSchedule.POD5) &&
                (
                 !string.IsNullOrEmpty(_View.WorkingLegSailingSchedule.POD6)
                ))
            {
                errDetail = new ErrorDetail
                {
                    ControlCauseError = "txtPOD5",
                    Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_5TH_POD"))
                };
                lstErorDetail.Add(errDetail);
            }


            // The same no-gap rule for dates, starting at ETD. A null ETD with any ETA present
            // flags dtETDPOL, on top of the unconditional ETD-required entry above.
            if (_View.WorkingLegSailingSchedule.ETD == null &&
                (
                _View.WorkingLegSailingSchedule.ETA1 != null ||
                _View.WorkingLegSailingSchedule.ETA2 != null ||
                _View.WorkingLegSailingSchedule.ETA3 != null ||
                _View.WorkingLegSailingSchedule.ETA4 != null ||
                _View.WorkingLegSailingSchedule.ETA5 != null ||
                _View.WorkingLegSailingSchedule.ETA6 != null))
            {
                errDetail = new ErrorDetail
                {
                    ControlCauseError = "dtETDPOL",
                    Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_ETD_POL"))
                };
                lstErorDetail.Add(errDetail);
            }

            if (_View.WorkingLegSailingSchedule.ETA1 == null &&
                (
                _View.WorkingLegSailingSchedule.ETA2 != null ||
                _View.WorkingLegSailingSchedule.ETA3 != null ||
                _View.WorkingLegSailingSchedule.ETA4 != null ||
                _View.WorkingLegSailingSchedule.ETA5 != null ||
                _View.WorkingLegSailingSchedule.ETA6 != null))
            {
                // Example: ETD and ETA3 set with ETA1 and ETA2 null gives dtETAPOD1 and dtETAPOD2
                // entries here. The pairing rule above also flags txtPOD3 if POD3 is blank.
                errDetail = new ErrorDetail
                {
                    ControlCauseError = "dtETAPOD1",
                    Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_ETA1STPOD"))
                };
                lstErorDetail.Add(errDetail);
            }

            if (_View.WorkingLegSailingSchedule.ETA2 == null &&
                (
                _View.WorkingLegSailingSchedule.ETA3 != null ||
                _View.WorkingLegSailingSchedule.ETA4 != null ||
                _View.WorkingLegSailingSchedule.ETA5 != null ||
                _View.WorkingLegSailingSchedule.ETA6 != null))
            {
                errDetail = new ErrorDetail
                {
                    ControlCauseError = "dtETAPOD2",
                    Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_ETA2NDPOD"))
                };
                lstErorDetail.Add(errDetail);
            }

            if (_View.WorkingLegSailingSchedule.ETA3 == null &&
                (
                _View.WorkingLegSailingSchedule.ETA4 != null ||
                _View.WorkingLegSailingSchedule.ETA5 != null ||
                _View.WorkingLegSailingSchedule.ETA6 != null))
            {
                errDetail = new ErrorDetail
                {
                    ControlCauseError = "dtETAPOD3",
                    Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_ETA3RDPOD"))
                };
                lstErorDetail.Add(errDetail);
            }

            if (_View.WorkingLegSailingSchedule.ETA4 == null &&
                (
                _View.WorkingLegSailingSchedule.ETA5 != null ||
                _View.WorkingLegSailingSchedule.ETA6 != null))
            {
                errDetail = new ErrorDetail
                {
                    ControlCauseError = "dtETAPOD4",
                    Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_ETA4THPOD"))
                };
                lstErorDetail.Add(errDetail);
            }

            if (_View.WorkingLegSailingSchedule.ETA5 == null &&
                (
                _View.WorkingLegSailingSchedule.ETA6 != null))
            {
                // ETA6 is the last date, so ETA5 is the final date-gap check.
                errDetail = new ErrorDetail
                {
                    ControlCauseError = "dtETAPOD5",
                    Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_ETA5THPOD"))
                };
                lstErorDetail.Add(errDetail);
            }

            // ETD may lie at most one calendar month in the past, compared by day, and there is no
            // upper limit. Example: run on day 20 of a month, the cutoff is day 20 of the previous
            // month, so an ETD on day 19 fails and one on day 20 passes. AddMonths clamps to the
            // last valid day of the month, so when run on the 31st after a shorter month, the
            // cutoff is that month's last day.
            if (_View.WorkingLegSailingSchedule.ETD != null && _View.WorkingLegSailingSchedule.ETD.Value.Date < DateTime.Now.AddMonths(-1).Date)
            {
                // The cutoff is computed again for the message and printed with ToShortDateString,
                // so its format follows the current culture.
                errDetail = new ErrorDetail
                {
                    ControlCauseError = "dtETDPOL",
                    Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_FILE_INVALID_ETAETD_MUST_MORE_THAN"), ResManager.GetString(ResCategory.GSMS, "GSMS_SALES_LCL_ETD_POL"), DateTime.Now.AddMonths(-1).ToShortDateString())
                };
                lstErorDetail.Add(errDetail);
            }

            #endregion

            //nếu tồn tại sai thì ném exception trả về
            if (lstErorDetail.Count > 0)
            {
                // All collected entries travel in ErrorsList under one generic missing-data
                // description. Throwing here aborts SaveData before any proxy is created. If the
                // list is empty, the method returns silently and saving proceeds.
                throw new PelnevikException(new TransactionError
                {
                    Description = ResManager.GetString(ResCategory.Common, "COMMON_SAVE_INPUT_MISSING_DATA"),
                    ErrorsList = lstErorDetail
                });
            }
        }
    }
}
