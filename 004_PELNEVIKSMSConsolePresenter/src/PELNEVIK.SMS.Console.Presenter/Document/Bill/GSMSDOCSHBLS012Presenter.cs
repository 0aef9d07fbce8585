/*
 * Serves an HBL edit view. Three lookups each open a short-lived IGeneralService channel, call one
 * operation, and turn its JSON string reply into PortCity or string values. CheckBeforeSave
 * validates the view's WorkingHBL, reading it through the base class's _View and using the
 * narrower View property only to get the date format for messages. Each rule appends an
 * ErrorDetail naming the control at fault, so every problem is gathered in one pass. Only at the
 * end is a single PelnevikException thrown carrying the whole list; when no rule fires, the method
 * returns normally.
 */
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Text;

namespace PELNEVIK.SMS.Console.Presenter.Document.Bill
{
    class GSMSDOCSHBLS012Presenter : GSMSDOCSHBLS000Presenter
    {
        public GSMSDOCSHBLS012Presenter(IGSMSDOCSHBLS012View view) : base(view) { }

        /// <summary>
        /// Casts the base _View with as, so this yields null when the view passed in does not
        /// implement IGSMSDOCSHBLS012View; CheckBeforeSave reads it only when formatting an ETA
        /// error.
        /// </summary>
        IGSMSDOCSHBLS012View View
        {
            get
            {
                return _View as IGSMSDOCSHBLS012View;
            }
        }

        /// <summary>
        /// Finalizer that drops the reference to the view when the garbage collector finalizes the
        /// presenter.
        /// </summary>
        ~GSMSDOCSHBLS012Presenter()
        {
            _View = null;
        }

        public List<PortCity> GetFavouritePortCityList()
        {
            // The channel is disposed when the using block ends, which is after the reply has been
            // deserialized, because the return happens inside the block.
            using (var delegateService = new ChannelManager<IGeneralService>())
            {
                var service = delegateService.CreateGeneralChannel();
                var result = service.PortCity_GetFavouriteListForCombo();
                // The service replies with a JSON string, so the list is rebuilt here; a reply of
                // JSON null gives a null list rather than an empty one.
                return JsonConvert.DeserializeObject<List<PortCity>>(result);
            }
        }

        public string[] GetSuggestVesselList()
        {
            using (var delegateService = new ChannelManager<IGeneralService>())
            {
                var service = delegateService.CreateGeneralChannel();
                var result = service.Vessel_GetSuggestList();
                return JsonConvert.DeserializeObject<string[]>(result);
            }
        }

        public PortCity GetPortByCode(string portCode)
        {
            using (var delegateService = new ChannelManager<IGeneralService>())
            {
                var service = delegateService.CreateGeneralChannel();
                var result = service.PortCity_GetByPortCode(portCode);
                return JsonConvert.DeserializeObject<PortCity>(result);
            }
        }

        protected override void CheckBeforeSave()
        {
            // Errors are collected here rather than thrown one at a time, so the user gets every
            // problem from one save attempt.
            var lstError = new List<ErrorDetail>();
            // This first instance is never added; every rule below assigns a fresh ErrorDetail
            // before adding it.
            var error = new ErrorDetail();

            // Message templates that each rule fills, through string.Format, with a localized
            // field label or a date.
            var txtError = ResManager.GetString(ResCategory.Error, "COMMON_CODE_DOES_NOT_EXIST");

            var txtRequired = ResManager.GetString(ResCategory.Error, "COMMON_FIELD_REQUIRED");
            //kiem tra ETA vs ETD
            var ETAMustThanEtd = ResManager.GetString(ResCategory.Error, "COMMON_FILE_INVALID_ETAETD_MUST_MORE_THAN");

            // A code that was typed but never resolved to its object (POR still null) is reported
            // as not existing. These first four checks treat only null or empty as blank, so a
            // whitespace-only code also fails here. The final-destination check uses
            // IsNullOrWhiteSpace and lets whitespace through.
            if (_View.WorkingHBL.POR == null && !string.IsNullOrEmpty(_View.WorkingHBL.PORCode))
            {
                error = new ErrorDetail()
                {
                    ControlCauseError = "txtPlaceReCode",
                    Description = string.Format(txtError,
                    ResManager.GetString(ResCategory.Entity, "GSMS_HBL_PLACERECIEPTCODE"))
                };
                lstError.Add(error);
            }
            if (_View.WorkingHBL.POL == null && !string.IsNullOrEmpty(_View.WorkingHBL.POLCode))
            {
                error = new ErrorDetail()
                {
                    ControlCauseError = "txtPortLoadCode",
                    Description = string.Format(txtError,
                    ResManager.GetString(ResCategory.Entity, "GSMS_HBL_PORTLOADCODE"))
                };
                lstError.Add(error);
            }
            if (_View.WorkingHBL.POD == null && !string.IsNullOrEmpty(_View.WorkingHBL.PODCode))
            {
                error = new ErrorDetail()
                {
                    ControlCauseError = "txtPortDisCode",
                    Description = string.Format(txtError,
                    ResManager.GetString(ResCategory.Entity, "GSMS_HBL_PORTDISCODE"))
                };
                lstError.Add(error);
            }
            if (_View.WorkingHBL.PODlvr == null && !string.IsNullOrEmpty(_View.WorkingHBL.PODlvrCode))
            {
                error = new ErrorDetail()
                {
                    ControlCauseError = "txtPlaceDeliCode",
                    Description = string.Format(txtError,
                    ResManager.GetString(ResCategory.Entity, "GSMS_HBL_PLACEDELICODE"))
                };
                lstError.Add(error);
            }
            // Final destination gets only this existence check; it has none of the code and name
            // pairing rules below.
            if (_View.WorkingHBL.FDest == null && !string.IsNullOrWhiteSpace(_View.WorkingHBL.FDestCode))
            {
                error = new ErrorDetail()
                {
                    ControlCauseError = "txtFinalDesCode",
                    Description =string.Format(txtError, ResManager.GetString(ResCategory.Entity, "GSMS_HBL_FINALDESCODE"))
                };
                lstError.Add(error);
            }

            // Code and name must be filled together. These four rules flag a blank code when its
            // name text is present. Example: POLText set and POLCode empty gives a required error
            // on txtPortLoadCode.
            if (string.IsNullOrWhiteSpace(_View.WorkingHBL.PORCode) && !string.IsNullOrWhiteSpace(_View.WorkingHBL.PORText))
            {
                lstError.Add(new ErrorDetail()
                {
                    ControlCauseError = "txtPlaceReCode",
                    Description = string.Format(txtRequired, ResManager.GetString(ResCategory.Validate, "GSMS_HBL_PLACERECIEPTCODE"))
                });
            }
            if (string.IsNullOrWhiteSpace(_View.WorkingHBL.POLCode) && !string.IsNullOrWhiteSpace(_View.WorkingHBL.POLText))
            {
                lstError.Add(new ErrorDetail()
                {
                    ControlCauseError = "txtPortLoadCode",
                    Description = string.Format(txtRequired, ResManager.GetString(ResCategory.Validate, "GSMS_HBL_PORTLOADCODE"))
                });
            }
            if (string.IsNullOrWhiteSpace(_View.WorkingHBL.PODCode) && !string.IsNullOrWhiteSpace(_View.WorkingHBL.PODText))
            {
                lstError.Add(new ErrorDetail()
                {
                    ControlCauseError = "txtPortDisCode",
                    Description = string.Format(txtRequired, ResManager.GetString(ResCategory.Validate, "GSMS_HBL_PORTDISCODE"))
                });

            }
            if (string.IsNullOrWhiteSpace(_View.WorkingHBL.PODlvrCode) && !string.IsNullOrWhiteSpace(_View.WorkingHBL.PODlvrText))
            {
                lstError.Add(new ErrorDetail()
                {
                    ControlCauseError = "txtPlaceDeliCode",
                    Description = string.Format(txtRequired, ResManager.GetString(ResCategory.Validate, "GSMS_HBL_PLACEDELICODE"))
                });
            }

            // Mirror rules that flag a blank name text when the code is present. An unresolved
            // code with no name therefore produces two errors: one on the code control from above
            // and one on the name control here.
            if (!string.IsNullOrWhiteSpace(_View.WorkingHBL.PORCode) && string.IsNullOrWhiteSpace(_View.WorkingHBL.PORText))
            {
                lstError.Add(new ErrorDetail()
                {
                    ControlCauseError = "txtPlaceReName",
                    Description = string.Format(txtRequired, ResManager.GetString(ResCategory.Validate, "GSMS_HBL_PLACERECIEPTNAME"))
                });
            }
            if (!string.IsNullOrWhiteSpace(_View.WorkingHBL.POLCode) && string.IsNullOrWhiteSpace(_View.WorkingHBL.POLText))
            {
                lstError.Add(new ErrorDetail()
                {
                    ControlCauseError = "txtPortLoadName",
                    Description = string.Format(txtRequired, ResManager.GetString(ResCategory.Validate, "GSMS_HBL_PORTLOADNAME"))
                });
            }
            if (!string.IsNullOrWhiteSpace(_View.WorkingHBL.PODCode) && string.IsNullOrWhiteSpace(_View.WorkingHBL.PODText))
            {
                lstError.Add(new ErrorDetail()
                {
                    ControlCauseError = "txtPortDisName",
                    Description = string.Format(txtRequired, ResManager.GetString(ResCategory.Validate, "GSMS_HBL_PORTDISNAME"))
                });

            }
            if (!string.IsNullOrWhiteSpace(_View.WorkingHBL.PODlvrCode) && string.IsNullOrWhiteSpace(_View.WorkingHBL.PODlvrText))
            {
                lstError.Add(new ErrorDetail()
                {
                    ControlCauseError = "txtPlaceDeliName",
                    Description = string.Format(txtRequired, ResManager.GetString(ResCategory.Validate, "GSMS_HBL_PLACEDELINAME"))
                });
            }

            // Vessel 1 and ETD1 must be both set or both empty. If ETD1 is the missing one, the
            // error points at the date control; otherwise it points at the vessel box. Example:
            // Vsl1 filled and Etd1 null gives a required error on dateETD1, labelled with the ETD
            // caption plus "1".
            if ((string.IsNullOrEmpty(_View.WorkingHBL.Vsl1) && _View.WorkingHBL.Etd1 != null) ||
                !string.IsNullOrEmpty(_View.WorkingHBL.Vsl1) && _View.WorkingHBL.Etd1 == null)
            {
                error = new ErrorDetail();
                string fieldName;
                if (_View.WorkingHBL.Etd1 == null)
                {
                    error.ControlCauseError = "dateETD1";
                    fieldName = ResManager.GetString(ResCategory.Validate, "GSMS_HBL_ETD") + "1";
                }
                else
                {
                    error.ControlCauseError = "txtVessel1st";
                    fieldName = ResManager.GetString(ResCategory.Validate, "GSMS_HBL_1STVESSEL");
                }
                error.Description = string.Format(txtRequired, fieldName);
                lstError.Add(error);
            }

            // Runs only when both dates are set, and compares only their date parts. An ETA
            // earlier on the same calendar day passes: ETD at 10:00 and ETA at 08:00 on one day
            // raise nothing, while an ETA one day earlier does. The message shows ETD in the
            // view's DatetimeInputformat.
            if (_View.WorkingHBL.Etd1 != null && _View.WorkingHBL.Eta1 != null)
            {
                if (_View.WorkingHBL.Etd1.Value.Date > _View.WorkingHBL.Eta1.Value.Date)
                {
                    error = new ErrorDetail
                    {
                        ControlCauseError = "dateETA1",
                        Description = string.Format(ETAMustThanEtd, ResManager.GetString(ResCategory.Validate, "GSMS_HBL_ETA") + "1",
                            _View.WorkingHBL.Etd1.Value.ToString(View.DatetimeInputformat))
                    };
                    lstError.Add(error);
                }
            }

            // Same date rule for the second leg; leg 2 has no vessel and ETD pairing check.
            if (_View.WorkingHBL.Etd2 != null && _View.WorkingHBL.Eta2 != null)
            {
                if (_View.WorkingHBL.Etd2.Value.Date > _View.WorkingHBL.Eta2.Value.Date)
                {
                    error = new ErrorDetail
                    {
                        ControlCauseError = "dateETA2",
                        Description = string.Format(ETAMustThanEtd, ResManager.GetString(ResCategory.Validate, "GSMS_HBL_ETA") + "2",
                            _View.WorkingHBL.Etd2.Value.ToString(View.DatetimeInputformat))
                    };
                    lstError.Add(error);
                }
            }
            // One exception carries every collected error, each tagged with the ControlCauseError
            // the view can use to find the field.
            if (lstError.Count > 0)
            {
                throw new Libs.Core.Common.Exceptions.PelnevikException(new TransactionError()
                {
                    Description = ResManager.GetString(ResCategory.Error, "COMMON_SAVE_INPUT_MISSING_DATA"),
                    ErrorsList = lstError
                });
            }
        }
    }
}
