/*
 * Validates and saves one shipment File record edited in a form, and looks up a port city by its
 * code. SaveData first calls CheckDataBeforeSave, which collects every rule failure as an
 * ErrorDetail tied to a control name and throws one PelnevikException if any are found. Only when
 * no exception is thrown does it serialize the view's WorkingFile to JSON and send it, with
 * View.Vessel1 and the view's IsCreateNew flag, to the document service. It then builds the saved
 * File from the JSON the service returns. The view sits in the base-class field _View, and the
 * View property casts it to the form-specific interface to reach Vessel1.
 */
using System;
using System.Collections.Generic;
using System.Text;
using PELNEVIK.SMS.Console.Presenter.Document.File.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.Common.Exceptions;

namespace PELNEVIK.SMS.Console.Presenter.Document.File
{
    /// <summary>
    /// GSMSDOCSFILE019 : Import Sea Air Contorl Form
    /// </summary>
    class GSMSDOCSFILE019Presenter : GSMSDOCSFILE000Presenter
    {
        /// <summary>
        /// An instance of IGSMSDOCSFILE019View.
        /// </summary>
        private IGSMSDOCSFILE019View View { get { return (IGSMSDOCSFILE019View)_View; } }

        /// <summary>
        /// Create new instance of GSMSDOCSFILE019Presenter.
        /// </summary>
        /// <param name="view">An instance of "forms/user controls".</param>
        public GSMSDOCSFILE019Presenter(IGSMSDOCSFILE019View view)
            : base(view) 
        {
        }

        /// <summary>
        /// Finalize this instance.
        /// </summary>
        ~GSMSDOCSFILE019Presenter()
        {
            // The finalizer drops the base-class reference to the view when the garbage collector
            // finalizes the presenter.
            _View = null;
        }

        /// <summary>
        /// Save working data.
        /// </summary>
        /// <returns></returns>
        public override PELNEVIK.SMS.Entity.GSMS.File SaveData(bool undefinedFile = false)
        {
            // Validation runs before any channel is opened and throws on any failed rule, so
            // invalid data never reaches the document service.
            CheckDataBeforeSave();


            // The channel is disposed when the using block ends, which is after the reply has been
            // deserialized into the returned object.
            using (ChannelManager<IDocumentService> chanel = new ChannelManager<IDocumentService>())
            {
                IDocumentService _dal = chanel.CreateGeneralChannel();
                // The whole working file is sent as a JSON string because the service method takes
                // and returns JSON text rather than typed objects.
                PELNEVIK.SMS.Entity.GSMS.File workingFile = _View.WorkingFile;
                string fileToSave = JsonConvert.SerializeObject(workingFile);

                //just use same method (in export) because import sea only have property Vessel1.
                fileToSave = _dal.File_UpdateAndCreateNewVessel(fileToSave, View.Vessel1, string.Empty, _View.IsCreateNew);

                // The result is a new object built from the service's reply, not the instance the
                // view holds, so any values the service filled in only appear in this returned
                // copy.
                return JsonConvert.DeserializeObject<PELNEVIK.SMS.Entity.GSMS.File>(fileToSave);
            }
        }

        /// <summary>
        /// Get a port by port code.
        /// </summary>
        /// <param name="portCode">The port code</param>
        /// <returns></returns>
        public PortCity GetPortCityByCode(string portCode)
        {
            // Each lookup opens its own channel and disposes it once the reply has been
            // deserialized.
            using (var chanel = new ChannelManager<IGeneralService>())
            {
                IGeneralService _dal = chanel.CreateGeneralChannel();
                // The general service returns the port city as JSON text, which is turned into a
                // PortCity here.
                return JsonConvert.DeserializeObject<PortCity>(_dal.PortCity_GetByPortCode(portCode));
            }
        }

        /// <summary>
        /// Check data before save.
        /// </summary>
        protected override void CheckDataBeforeSave()
        {
            //validation
            List<ErrorDetail> lstError = new List<ErrorDetail>();
            // This template has two placeholders, and each date check below fills them with the
            // names of the two fields it compares.
            string flightETDLabel = ResManager.GetString(
                                                                ResCategory.Common,
                                                                "COMMON_FILE_INVALID_ETAETD_MUST_LESS_THAN");

            // This template has one placeholder, filled with the label of the field that is
            // missing.
            string messageRequired = ResManager.GetString(
                                                                ResCategory.Common,
                                                                "COMMON_FIELD_REQUIRED");

            // Every date check compares only the Date part and is skipped when either value is
            // null, so times on the same day never fail. For example, Etd1 on day 10 at 23:00 and
            // Eta1 on day 10 at 01:00 pass.
            if (_View.WorkingFile.Etd1 != null && _View.WorkingFile.Eta1 != null)
            {
                // This adds an error when Eta1 falls on an earlier day than Etd1.
                if (_View.WorkingFile.Eta1.Value.Date < _View.WorkingFile.Etd1.Value.Date)
                {
                    string flightETDETABlLabel = string.Format(flightETDLabel,"ETD1", "ETA1");
                    lstError.Add(new ErrorDetail { ControlCauseError = "dtFlightETD", Description = flightETDETABlLabel });
                }
            }

            // This and the next checks test every pair independently, so one bad date can raise
            // several errors. For example, an Etd1 later than Eta1, Etd2 and Eta2 fails this check
            // and the checks on either side of it, adding three entries for dtFlightETD.
            if (_View.WorkingFile.Etd2 != null && _View.WorkingFile.Etd1 != null)
            {
                if (_View.WorkingFile.Etd2.Value.Date < _View.WorkingFile.Etd1.Value.Date)
                {
                    string flightETDETABlLabel = string.Format(flightETDLabel,"ETD1", "ETD2");
                    lstError.Add(new ErrorDetail { ControlCauseError = "dtFlightETD", Description = flightETDETABlLabel });
                }
            }

            // Eta2 must not fall on an earlier day than Etd1.
            if (_View.WorkingFile.Eta2 != null && _View.WorkingFile.Etd1 != null)
            {
                if (_View.WorkingFile.Eta2.Value.Date < _View.WorkingFile.Etd1.Value.Date)
                {
                    string flightETDETABlLabel = string.Format(flightETDLabel,"ETD1", "ETA2");
                    lstError.Add(new ErrorDetail { ControlCauseError = "dtFlightETD", Description = flightETDETABlLabel });
                }
            }

            // From here on the error is tied to dtFlightETA. Here Etd2 must not fall on an earlier
            // day than Eta1.
            if (_View.WorkingFile.Etd2 != null && _View.WorkingFile.Eta1 != null)
            {
                if (_View.WorkingFile.Etd2.Value.Date < _View.WorkingFile.Eta1.Value.Date)
                {
                    string flightETAETDBlLabel = string.Format(flightETDLabel,"ETA1", "ETD2");
                    lstError.Add(new ErrorDetail { ControlCauseError = "dtFlightETA", Description = flightETAETDBlLabel });
                }
            }

            // Eta2 must not fall on an earlier day than Eta1.
            if (_View.WorkingFile.Eta2 != null && _View.WorkingFile.Eta1 != null)
            {
                if (_View.WorkingFile.Eta2.Value.Date < _View.WorkingFile.Eta1.Value.Date)
                {
                    string flightETAETABlLabel = string.Format(flightETDLabel,"ETA1", "ETA2");
                    lstError.Add(new ErrorDetail { ControlCauseError = "dtFlightETA", Description = flightETAETABlLabel });
                }
            }

            // Taken together, the six flight checks require the day order Etd1, Eta1, Etd2, Eta2,
            // each step allowing equal days. This last pair is tied to dtNextFlightETD.
            if (_View.WorkingFile.Eta2 != null && _View.WorkingFile.Etd2 != null)
            {
                if (_View.WorkingFile.Eta2.Value.Date < _View.WorkingFile.Etd2.Value.Date)
                {
                    string flightETAETDBlLabel = string.Format(flightETDLabel,"ETD2", "ETA2");
                    lstError.Add(new ErrorDetail { ControlCauseError = "dtNextFlightETD", Description = flightETAETDBlLabel });
                }
            }

            // Origin and destination codes are compared with ordinal, case-sensitive equality, and
            // only when both are non-empty. Missing codes are left to the required-field checks
            // below.
            if (!string.IsNullOrEmpty(_View.WorkingFile.FdestCode) && !string.IsNullOrEmpty(_View.WorkingFile.PORCode))
            {
                if (_View.WorkingFile.FdestCode == _View.WorkingFile.PORCode)
                {
                    lstError.Add(new ErrorDetail
                    {
                        ControlCauseError = "txtDestCode",
                        Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_PORTCODE_SAME"),
                                                            ResManager.GetString(ResCategory.GSMS, "GSMS_FILE_ROUTING_ORIGINCODE"), ResManager.GetString(ResCategory.GSMS, "GSMS_FILE_ROUTING_DESTCODE"))
                    });
                }

            }

            // Vessel dates are checked apart from the flight dates, with the same rule that the
            // arrival day must not come before the departure day.
            if (_View.WorkingFile.VslEta1 != null && _View.WorkingFile.VslEtd1 != null)
            {
                if (_View.WorkingFile.VslEta1.Value.Date < _View.WorkingFile.VslEtd1.Value.Date)
                {
                    string vesselETDETABlLabel = string.Format(ResManager.GetString(
                                                                ResCategory.Common,
                                                                "COMMON_FILE_INVALID_ETAETD_MUST_LESS_THAN"), "Vessel ETD", "Vessel ETA");

                    lstError.Add(new ErrorDetail { ControlCauseError = "dtETD", Description = vesselETDETABlLabel });
                }
            }

            // A code and its name must be given together. A name without a code flags the code
            // control, and both blank passes. These checks use IsNullOrWhiteSpace, so a
            // whitespace-only code counts as missing here, although it still takes part in the
            // equality check above.
            if (string.IsNullOrWhiteSpace(_View.WorkingFile.PORCode) && !string.IsNullOrWhiteSpace(_View.WorkingFile.PORName))
            {
                lstError.Add(new ErrorDetail
                {
                    ControlCauseError = "txtOriginCode",
                    Description = string.Format(messageRequired,   ResManager.GetString(ResCategory.GSMS, "GSMS_FILE_ROUTING_ORIGINCODE"))
                });
            }

            // A destination name without a destination code flags txtDestCode, so that control can
            // collect this error and a same-code error in one pass.
            if (string.IsNullOrWhiteSpace(_View.WorkingFile.FdestCode) && !string.IsNullOrWhiteSpace(_View.WorkingFile.FdestName))
            {
                lstError.Add(new ErrorDetail
                {
                    ControlCauseError = "txtDestCode",
                    Description = string.Format(messageRequired, ResManager.GetString(ResCategory.GSMS, "GSMS_FILE_ROUTING_DESTCODE"))
                });
            }

            // An origin code without an origin name flags the name control instead.
            if (!string.IsNullOrWhiteSpace(_View.WorkingFile.PORCode) && string.IsNullOrWhiteSpace(_View.WorkingFile.PORName))
            {
                lstError.Add(new ErrorDetail
                {
                    ControlCauseError = "txtOriginName",
                    Description = string.Format(messageRequired, ResManager.GetString(ResCategory.GSMS, "GSMS_FILE_ROUTING_ORIGINNAME"))
                });
            }

            // A destination code without a destination name flags txtDestName.
            if (!string.IsNullOrWhiteSpace(_View.WorkingFile.FdestCode) && string.IsNullOrWhiteSpace(_View.WorkingFile.FdestName))
            {
                lstError.Add(new ErrorDetail
                {
                    ControlCauseError = "txtDestName",
                    Description = string.Format(messageRequired, ResManager.GetString(ResCategory.GSMS, "GSMS_FILE_ROUTING_DESTNAME"))
                });
            }

            // All checks run before this point, so the exception carries every error found, in the
            // order checked, and several entries may name the same control.
            if (lstError.Count > 0)
            {
                throw new PelnevikException(new TransactionError
                {
                    Description = ResManager.GetString(ResCategory.Common, "COMMON_SAVE_FAIL"),
                    ErrorsList = lstError
                });
            }
        }
    }
}
