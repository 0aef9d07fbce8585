/*
 * Validates and saves one shipment File record edited in a form, and looks up a port city whose
 * lookup depends on the file's movement type. SaveData runs CheckDataBeforeSave, which collects
 * every rule failure and throws one PelnevikException. It then sends the working file as JSON,
 * with View.Vessel1 and the view's IsCreateNew flag, to the document service and returns the File
 * rebuilt from the reply. For cargo movement files, GetPortCityByCode looks a port up by code
 * alone and deserializes JSON. Otherwise it asks for the code with the Origin port type and gets a
 * typed PortCity back. The checks here cover vessel dates, the free-storage start date and the
 * origin and destination code and name pairs.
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
    /// GSMSDOCSFILE020 : Import Sea Control Form
    /// </summary>
    class GSMSDOCSFILE020Presenter : GSMSDOCSFILE000Presenter
    {
        /// <summary>
        /// An instance of IGSMSDOCSFILE020View.
        /// </summary>
        private IGSMSDOCSFILE020View View { get { return (IGSMSDOCSFILE020View)_View; } }

        /// <summary>
        /// Create new instance of GSMSDOCSFILE020Presenter.
        /// </summary>
        /// <param name="view">An instance of "forms/user controls".</param>
        public GSMSDOCSFILE020Presenter(IGSMSDOCSFILE020View view)
            : base(view) 
        {
        }

        /// <summary>
        /// Finalize this instance.
        /// </summary>
        ~GSMSDOCSFILE020Presenter()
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
            // Any failed rule throws here, so no channel is opened and nothing is sent for invalid
            // data.
            CheckDataBeforeSave();
            

            // The channel lives only for this one service call and is disposed after the reply has
            // been deserialized.
            using (ChannelManager<IDocumentService> chanel = new ChannelManager<IDocumentService>())
            {
                IDocumentService _dal = chanel.CreateGeneralChannel();
                // The service method exchanges the file as JSON text, so the working file is
                // serialized in full.
                PELNEVIK.SMS.Entity.GSMS.File workingFile = _View.WorkingFile;
                string fileToSave = JsonConvert.SerializeObject(workingFile);

                //just use same method (in export) because import sea only have property Vessel1.
                fileToSave = _dal.File_UpdateAndCreateNewVessel(fileToSave, View.Vessel1, string.Empty, _View.IsCreateNew);

                // A new File is built from the service reply, separate from the object the view
                // holds.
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
            // The Origin port type is converted to a byte up front but is only used by the
            // non-cargo branch.
            byte porType = (byte)(FilePORType.Origin);

            // The port city is assigned in either branch and returned after the channel has been
            // disposed.
            PortCity portCity;
            using (var chanel = new ChannelManager<IGeneralService>())
            {
                // Which service call is used depends on the working file's current MovementType,
                // so the same code can give different results as the movement type changes.
                IGeneralService _dal = chanel.CreateGeneralChannel();

                //If File is Cargo Movement Type then I need to get by code only (not check portype.)
                //But Only import sea.
                if (_View.WorkingFile.MovementType == (byte)FileMovementType.CargoMovement)
                {
                    //portType must be null
                    portCity = JsonConvert.DeserializeObject<PortCity>(_dal.PortCity_GetByPortCode(portCode));
                }
                else
                {
                    // This call returns a typed PortCity, so it needs no JSON step. It passes the
                    // Origin type and null as the third argument.
                    portCity = _dal.PortCity_GetByCodeAndMovingType(portCode, porType, null);
                }
            }

            return portCity;
        }

        /// <summary>
        /// Check data before save.
        /// </summary>
        protected override void CheckDataBeforeSave()
        {
            //validation
            List<ErrorDetail> lstError = new List<ErrorDetail>();
            // The required-field template has one placeholder for the label of the missing field.
            string messageRequired = ResManager.GetString(
                                                                ResCategory.Common,
                                                                "COMMON_FIELD_REQUIRED");

            // Only the Date parts are compared, and the check is skipped if either date is null. A
            // VslEta1 on an earlier day than VslEtd1 flags dtETD.
            if (_View.WorkingFile.VslEta1 != null && _View.WorkingFile.VslEtd1 != null)
            {
                if (_View.WorkingFile.VslEta1.Value.Date < _View.WorkingFile.VslEtd1.Value.Date)
                {
                    string ETDETALabel = string.Format(ResManager.GetString(
                                                                ResCategory.Common,
                                                                "COMMON_FILE_INVALID_ETAETD_MUST_LESS_THAN"), "ETD", "ETA");
                    lstError.Add(new ErrorDetail { ControlCauseError = "dtETD", Description = ETDETALabel });
                }
            }

            // VslEta1 must not fall on a later day than CFSStorageChgFrm. For example, VslEta1 on
            // day 12 with CFSStorageChgFrm on day 10 raises an error on dtETA, while the same day
            // passes.
            if (_View.WorkingFile.VslEta1 != null && _View.WorkingFile.CFSStorageChgFrm != null)
            {
                if (_View.WorkingFile.VslEta1.Value.Date > _View.WorkingFile.CFSStorageChgFrm.Value.Date)
                {
                    string ETAFREELabel = string.Format(ResManager.GetString(
                                                                ResCategory.Common,
                                                                "COMMON_FILE_INVALID_ETAETD_MUST_LESS_THAN"), "ETA", ResManager.GetString(
                                                                                                                                        ResCategory.GSMS,
                                                                                                                                        "GSMS_FILE_ROUTING_LASTFREEDATE"));
                    lstError.Add(new ErrorDetail { ControlCauseError = "dtETA", 
                                                    Description = ETAFREELabel
                    });
                }
            }


            // Non-empty origin and destination codes that are equal, compared ordinally, add an
            // error on txtDestCode. Empty codes are left to the required-field checks.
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

            // A name without its code flags the code control. Whitespace-only values count as
            // blank, and both blank passes.
            if (string.IsNullOrWhiteSpace(_View.WorkingFile.PORCode) && !string.IsNullOrWhiteSpace(_View.WorkingFile.PORName))
            {
                lstError.Add(new ErrorDetail
                {
                    ControlCauseError = "txtOriginCode",
                    Description = string.Format(messageRequired,   ResManager.GetString(ResCategory.GSMS, "GSMS_FILE_ROUTING_ORIGINCODE"))
                });
            }

            // A destination name without a code flags txtDestCode, so that control can collect
            // this error and a same-code error together.
            if (string.IsNullOrWhiteSpace(_View.WorkingFile.FdestCode) && !string.IsNullOrWhiteSpace(_View.WorkingFile.FdestName))
            {
                lstError.Add(new ErrorDetail
                {
                    ControlCauseError = "txtDestCode",
                    Description = string.Format(messageRequired, ResManager.GetString(ResCategory.GSMS, "GSMS_FILE_ROUTING_DESTCODE"))
                });
            }

            // A code without its name flags the matching name control.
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

            // The exception is thrown only after all checks have run, so it lists every failure in
            // the order checked.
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
