/*
 * Validates, saves and loads a through sailing schedule held by the view, searches feeder through
 * schedules, and offers port and vessel lookups. Each public method opens its own IGeneralService
 * channel in a using block, and most exchange JSON strings that are serialized or deserialized on
 * this side. Saving and searching each run a private check first. That check gathers every failed
 * rule into a list of error details, naming the control and the message for each, and throws one
 * PelnevikException if the list is not empty, so the service is not called with incomplete input.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Permission.Entity;
using PELNEVIK.SMS.Console.Presenter.Sales.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;

namespace PELNEVIK.SMS.Console.Presenter.Sales
{
    internal class GSMSSALELCLT002Presenter
    {
        /// <summary>
        /// This field is the only state; every check and call reads the working schedule through
        /// it.
        /// </summary>
        private IGSMSSALELCLT002View _View;

        public GSMSSALELCLT002Presenter(IGSMSSALELCLT002View view)
        {
            _View = view;
        }
        ~GSMSSALELCLT002Presenter()
        {
            _View = null;
        }

        public bool CheckPortCityID(string portCode)
        {
            using (ChannelManager<IGeneralService> cmf = new ChannelManager<IGeneralService>())
            {
                var service = cmf.CreateGeneralChannel();
                
                bool hasMoreResult;
                // All filters except the port code are left empty, null or Guid.Empty, so the
                // search is by port code alone; the hasMoreResult flag is read but not used.
                var portCityList = JsonConvert.DeserializeObject<IList<PortCity>>(service.PortCity_GetList(portCode,
                                                       "",
                                                       "",
                                                       "",
                                                       null,
                                                       null,
                                                       Guid.Empty,
                                                       false,
                                                       out hasMoreResult)).ToList();
                // The method reports only whether any port matched, not which one.
                return portCityList.Count != 0;
            }
        }

        public PortCity GetPortCityByPortCode(string portCode)
        {
            using (ChannelManager<IGeneralService> cmf = new ChannelManager<IGeneralService>())
            {
                var service = cmf.CreateGeneralChannel();
                // The literal (byte)1 is passed through unchanged as the moving-type argument.
                return service.PortCity_GetByCodeAndMovingType(portCode, (byte)1, null);
            }
        }

        public string[] GetSuggestVesselList()
        {
            using (ChannelManager<IGeneralService> cmf = new ChannelManager<IGeneralService>())
            {
                var service = cmf.CreateGeneralChannel();
                // The suggestion list arrives as JSON and is turned into a plain string array.
                return JsonConvert.DeserializeObject<string[]>(service.Vessel_GetSuggestList());
            }
        }

        /// <summary>
        /// Runs before saving. It collects every broken rule instead of stopping at the first one,
        /// so the user sees all problems together.
        /// </summary>
        private void CheckDataBeforeSave()
        {
            List<ErrorDetail> errDetailList = new List<ErrorDetail>();
            ErrorDetail errDetail;
            //Vessel
            if (String.IsNullOrEmpty(_View.WorkingThruSailingSchedule.ConnectVsl))
            {
                errDetail = new ErrorDetail()
                {
                    ControlCauseError = "txtVslname",
                    Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"),
                                                ResManager.GetString(ResCategory.Sales, "GSMS_SALES_LCL_VSL_NAME"))
                };
                errDetailList.Add(errDetail);
            }
            //Voyage
            if (String.IsNullOrEmpty(_View.WorkingThruSailingSchedule.ConnectVoy))
            {
                errDetail = new ErrorDetail()
                {
                    ControlCauseError = "txtVoy",
                    Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"),
                                                ResManager.GetString(ResCategory.Sales, "GSMS_SALES_LCL_VOY"))
                };
                errDetailList.Add(errDetail);
            }
            //POL
            if (String.IsNullOrEmpty(_View.WorkingThruSailingSchedule.POLHUB))
            {
                errDetail = new ErrorDetail()
                {
                    ControlCauseError = "txtPOL",
                    Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"),
                                                ResManager.GetString(ResCategory.Sales, "GSMS_SALES_LCL_POL"))
                };
                errDetailList.Add(errDetail);
            }
            // The next three checks can each add a required-POD entry. With POD empty, a
            // destination set and ETAHUB1 set, the same message therefore appears three times.
            if (String.IsNullOrEmpty(_View.WorkingThruSailingSchedule.PODHUB))
            {
                errDetail = new ErrorDetail()
                {
                    ControlCauseError = "txtPOD",
                    Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"),
                                                ResManager.GetString(ResCategory.Sales, "GSMS_SALES_LCL_POD"))
                };
                errDetailList.Add(errDetail);
            }
            // POL ≠ POD
            if (!String.IsNullOrEmpty(_View.WorkingThruSailingSchedule.POLHUB) && !String.IsNullOrEmpty(_View.WorkingThruSailingSchedule.PODHUB))
            {
                // This check is reached only when both hubs are filled, so two empty hubs are
                // reported as missing, not as equal.
                if (_View.WorkingThruSailingSchedule.POLHUB == _View.WorkingThruSailingSchedule.PODHUB)
                {
                    errDetail = new ErrorDetail()
                    {
                        ControlCauseError = "txtPod",
                        Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_PORTCODE_SAME"), ResManager.GetString(ResCategory.Sales, "GSMS_SALES_LCL_POL"),
                                                                                                                      ResManager.GetString(ResCategory.Sales, "GSMS_SALES_LCL_POD"))
                    };
                    errDetailList.Add(errDetail);
                }
            }

            //not null
            if (String.IsNullOrEmpty(_View.WorkingThruSailingSchedule.PODHUB) && !String.IsNullOrEmpty(_View.WorkingThruSailingSchedule.Destination))
            {
                // A destination entered beyond POD needs POD as well.
                errDetail = new ErrorDetail()
                {
                    ControlCauseError = "txtPOD",
                    Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"),
                                                ResManager.GetString(ResCategory.Sales, "GSMS_SALES_LCL_POD"))
                };
                errDetailList.Add(errDetail);
            }
            // A first-leg arrival date entered without POD also makes POD required.
            if (String.IsNullOrEmpty(_View.WorkingThruSailingSchedule.PODHUB) && _View.WorkingThruSailingSchedule.ETAHUB1 != null)
            {
                errDetail = new ErrorDetail()
                {
                    ControlCauseError = "txtPOD",
                    Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"),
                                                ResManager.GetString(ResCategory.Sales, "GSMS_SALES_LCL_POD"))
                };
                errDetailList.Add(errDetail);
            }

            // Destination and ETAHUB2 must be filled together; this rule and the next one cover
            // each direction.
            if (String.IsNullOrEmpty(_View.WorkingThruSailingSchedule.Destination) && _View.WorkingThruSailingSchedule.ETAHUB2 != null)
            {
                errDetail = new ErrorDetail()
                {
                    ControlCauseError = "txtDes",
                    Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"),
                                                ResManager.GetString(ResCategory.Sales, "GSMS_SALES_LCL_DESTINATION"))
                };
                errDetailList.Add(errDetail);
            }

            if (!String.IsNullOrEmpty(_View.WorkingThruSailingSchedule.Destination) && _View.WorkingThruSailingSchedule.ETAHUB2 == null)
            {
                errDetail = new ErrorDetail()
                {
                    ControlCauseError = "dETA1",
                    Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"),
                                                ResManager.GetString(ResCategory.Sales, "GSMS_SALES_LCL_ETA_DEST"))
                };
                errDetailList.Add(errDetail);
            }

            // In the same way, POD and ETAHUB1 must be filled together.
            if (!String.IsNullOrEmpty(_View.WorkingThruSailingSchedule.PODHUB) && _View.WorkingThruSailingSchedule.ETAHUB1 == null)
            {
                errDetail = new ErrorDetail()
                {
                    ControlCauseError = "dETA",
                    Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"),
                                                ResManager.GetString(ResCategory.Sales, "GSMS_SALES_LCL_ETA"))
                };
                errDetailList.Add(errDetail);
            }

            // These comparisons use lifted nullable operators, which are false when either side is
            // null, so they add an error only when both dates are present.
            if (_View.WorkingThruSailingSchedule.ETDHUB > _View.WorkingThruSailingSchedule.ETAHUB1)
            {
                errDetail = new ErrorDetail()
                {
                    ControlCauseError = "dETD",
                    Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_FILE_INVALID_ETAETD_MUST_LESS_THAN"), ResManager.GetString(ResCategory.Sales, "GSMS_SALES_LCL_ETD"), ResManager.GetString(ResCategory.Sales, "GSMS_SALES_LCL_ETA"))
                };
                errDetailList.Add(errDetail);
            }

            // The arrival at POD must not be later than the arrival at the destination.
            if (_View.WorkingThruSailingSchedule.ETAHUB1 > _View.WorkingThruSailingSchedule.ETAHUB2)
            {
                errDetail = new ErrorDetail()
                {
                    ControlCauseError = "dETA1",
                    Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_FILE_INVALID_ETAETD_MUST_LESS_THAN"), ResManager.GetString(ResCategory.Sales, "GSMS_SALES_LCL_ETA"), ResManager.GetString(ResCategory.Sales, "GSMS_SALES_LCL_ETA_DEST"))
                };
                errDetailList.Add(errDetail);
            }

            // Having ETDHUB empty is reported on its own here, because the date comparisons above
            // skip null values.
            if (_View.WorkingThruSailingSchedule.ETDHUB == null)//check null
            {
                errDetail = new ErrorDetail()
                {
                    ControlCauseError = "dEtd",
                    Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"),
                                                ResManager.GetString(ResCategory.Sales, "GSMS_SALES_LCL_ETD")),
                };
                errDetailList.Add(errDetail);
            }

            // Because && binds tighter than ||, this is six groups, one for each leg from 1 to 6.
            // A leg fails when its ETA is set, its POD equals POLHUB, and ETDHUB is on or before
            // that ETA. For example, if POD3 equals POLHUB and ETA3 and ETDHUB fall on the same
            // day, the rule fails and departure must be later. A null ETDHUB makes every
            // comparison false.
            if (_View.WorkingThruSailingSchedule.ETA6 != null &&
                   _View.WorkingThruSailingSchedule.POD6 == _View.WorkingThruSailingSchedule.POLHUB &&
                   _View.WorkingThruSailingSchedule.ETDHUB <= _View.WorkingThruSailingSchedule.ETA6 ||
                   _View.WorkingThruSailingSchedule.ETA5 != null &&
                   _View.WorkingThruSailingSchedule.POD5 == _View.WorkingThruSailingSchedule.POLHUB &&
                   _View.WorkingThruSailingSchedule.ETDHUB <= _View.WorkingThruSailingSchedule.ETA5 ||
                   _View.WorkingThruSailingSchedule.ETA4 != null &&
                   _View.WorkingThruSailingSchedule.POD4 == _View.WorkingThruSailingSchedule.POLHUB &&
                   _View.WorkingThruSailingSchedule.ETDHUB <= _View.WorkingThruSailingSchedule.ETA4 ||
                   _View.WorkingThruSailingSchedule.ETA3 != null &&
                   _View.WorkingThruSailingSchedule.POD3 == _View.WorkingThruSailingSchedule.POLHUB &&
                   _View.WorkingThruSailingSchedule.ETDHUB <= _View.WorkingThruSailingSchedule.ETA3 ||
                   _View.WorkingThruSailingSchedule.ETA2 != null &&
                   _View.WorkingThruSailingSchedule.POD2 == _View.WorkingThruSailingSchedule.POLHUB &&
                   _View.WorkingThruSailingSchedule.ETDHUB <= _View.WorkingThruSailingSchedule.ETA2 ||
                   _View.WorkingThruSailingSchedule.ETA1 != null &&
                   _View.WorkingThruSailingSchedule.POD1 == _View.WorkingThruSailingSchedule.POLHUB &&
                   _View.WorkingThruSailingSchedule.ETDHUB <= _View.WorkingThruSailingSchedule.ETA1)
            {
                errDetail = new ErrorDetail()
                {
                    ControlCauseError = "dETD",
                    Description = String.Format(ResManager.GetString(ResCategory.Common, "COMMON_FILE_INVALID_ETAETD_MUST_MORE_THAN"), ResManager.GetString(ResCategory.Sales, "GSMS_SALES_LCL_ETD"), ResManager.GetString(ResCategory.Sales, "GSMS_SALES_LCL_ETA_DEST_1ST_LEG_SAILING_SCHEDULE"))
                };
                errDetailList.Add(errDetail);
            }

            // A single exception carries all collected details, with a general missing-data
            // message as its description.
            if (errDetailList.Count > 0)
            {
                throw new PelnevikException(new TransactionError() { Description = ResManager.GetString(ResCategory.Common, "COMMON_SAVE_INPUT_MISSING_DATA"), ErrorsList = errDetailList });

            }
        }

        /// <summary>
        /// Runs before a search and requires only the two search keys, POLHUB and ETDHUB; it throws
        /// with a search-condition message.
        /// </summary>
        private void CheckDataBeforeSearch()
        {
            List<ErrorDetail> errDetailList = new List<ErrorDetail>();
            ErrorDetail errDetail;
            //POL
            if (String.IsNullOrEmpty(_View.WorkingThruSailingSchedule.POLHUB))
            {
                errDetail = new ErrorDetail()
                {
                    ControlCauseError = "txtPOL",
                    Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"),
                                            ResManager.GetString(ResCategory.Sales, "GSMS_SALES_LCL_POL"))
                };
                errDetailList.Add(errDetail);

            }
            //sail date
            if (_View.WorkingThruSailingSchedule.ETDHUB == null)
            {
                errDetail = new ErrorDetail()
                {
                    ControlCauseError = "dETD",
                    Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"),
                        ResManager.GetString(ResCategory.Sales, "GSMS_SALES_LCL_ETD"))
                };
                errDetailList.Add(errDetail);
            }

            if (errDetailList.Count > 0)
            {
                throw new PelnevikException(new TransactionError() { Description = ResManager.GetString(ResCategory.Common, "COMMON_SEARCH_CONDITION_NO"), ErrorsList = errDetailList });
            }
        }

        public List<SailingSchedule> GetFeederThruSailingScheduleList(out bool hasMoreResult)
        {
            // Validation throws before any channel is opened when a key is missing.
            CheckDataBeforeSearch();
            using (ChannelManager<IGeneralService> cmf = new ChannelManager<IGeneralService>())
            {
                var service = cmf.CreateGeneralChannel();
                // The search uses ETDHUB and POLHUB, and the service says through hasMoreResult
                // whether further rows exist beyond this page.
                return
                    JsonConvert.DeserializeObject<List<SailingSchedule>>(
                        service.FeederThruSailingSchedule_GetList(_View.WorkingThruSailingSchedule.ETDHUB,
                                                                  _View.WorkingThruSailingSchedule.POLHUB,
                                                                  out hasMoreResult));
            }
        }


        public void SaveData()
        {
            // A validation failure throws here, so nothing is sent to the service.
            CheckDataBeforeSave();

            using (ChannelManager<IGeneralService> cmf = new ChannelManager<IGeneralService>())
            {
                var service = cmf.CreateGeneralChannel();

                string wokringObj = JsonConvert.SerializeObject(_View.WorkingThruSailingSchedule);
                // The previous schedule list is serialized on both paths but is only sent when
                // updating.
                string oldObj = JsonConvert.SerializeObject(_View.oldSailingScheduleList);

                // An empty ID marks a schedule that has not been saved yet, so it is created; any
                // other ID updates the existing record.
                if (_View.WorkingThruSailingSchedule.ID == Guid.Empty)
                {
                    wokringObj = service.ThruSailingSchedule_CreateNew(_View.newSailingScheduleIDList, wokringObj);
                }
                else
                {
                    wokringObj = service.ThruSailingSchedule_Update(oldObj, _View.newSailingScheduleIDList, wokringObj);
                }

                // The service's returned JSON replaces the working schedule. Later saves therefore
                // use the ID it carries, and once that ID is non-empty they take the update
                // branch.
                _View.WorkingThruSailingSchedule = JsonConvert.DeserializeObject<SailingSchedule>(wokringObj);
            }
        }

        public SailingSchedule LoadData(Guid id)
        {
            using (ChannelManager<IGeneralService> cmf = new ChannelManager<IGeneralService>())
            {
                var service = cmf.CreateGeneralChannel();
                // The record is fetched as JSON and deserialized.
                var obj = JsonConvert.DeserializeObject<SailingSchedule>(service.ThruSailingSchedule_GetById(id));
                // A missing record comes back as null and is turned into a not-existed error
                // instead of being returned.
                if (obj == null)
                {
                    throw new PelnevikException(new TransactionError()
                                           {
                                               Description = ResManager.GetString(ResCategory.Common, "COMMON_EDIT_NOT_EXISTED")
                                           });
                }
                return obj;
            }
        }
    }
}
