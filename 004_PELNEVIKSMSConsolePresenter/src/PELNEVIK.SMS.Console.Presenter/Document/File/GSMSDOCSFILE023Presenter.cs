/*
 * Specializes the shared file presenter for sea files. Before saving, it validates the vessel
 * ETA/ETD dates and the routing origin and destination code and name pairs on the view's working
 * file. The file is then sent as JSON together with two vessel values and the create-new flag, and
 * the saved file comes back deserialized. It also looks up a port city by code, restricted to ship
 * transport. _View is held by the base class, and the View property casts it to the sea-specific
 * interface.
 */
#region Using Directives

using System.Collections.Generic;
using System.Dynamic;
using PELNEVIK.Libs.Core.Common;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.Document.File.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;

#endregion

namespace PELNEVIK.SMS.Console.Presenter.Document.File
{
    /// <summary>
    /// File Sea presenter
    /// </summary>
    /// <ProcessID>GSMS-DOCS-FILE-P023</ProcessID>
    internal class GSMSDOCSFILE023Presenter : GSMSDOCSFILE000Presenter
    {
        #region PRIVATE VARIABLES

        /// <summary>
        /// Casts the base class's _View to the sea view on each access; the constructor passes such
        /// a view to the base.
        /// </summary>
        private IGSMSDOCSFILE023View View
        {
            get
            {
                return (IGSMSDOCSFILE023View)_View;
            }
        }

        #endregion

        #region CONSTRUCTOR

        public GSMSDOCSFILE023Presenter(IGSMSDOCSFILE023View view)
            :base(view)
        {
        }

        /// <summary>
        /// Drops the base view reference when the presenter is finalized.
        /// </summary>
        ~GSMSDOCSFILE023Presenter()
        {
            _View = null;
        }

        #endregion

        #region METHODS

        /// <summary>
        /// SaveData function - save file data to database
        /// </summary>
        /// <ProcessID>GSMS-DOCS-FILE-P023</ProcessID>
        public override PELNEVIK.SMS.Entity.GSMS.File SaveData(bool undefinedFile = false)
        {
            // Validation throws before any channel is opened, so an invalid file never reaches the
            // service.
            this.CheckDataBeforeSave();
            using (var svcClient = new ChannelManager<IDocumentService>())
            {
                var client = svcClient.CreateGeneralChannel();
                var jobFile = _View.WorkingFile;
                var retObj = JsonConvert.SerializeObject(jobFile);
                // The service gets the JSON of the working file, both vessel values and
                // IsCreateNew, and returns the JSON of the stored file; the view's WorkingFile is
                // not replaced here, so the caller must use the returned object.
                retObj = client.File_UpdateAndCreateNewVessel(retObj,
                                    View.Vessel1,
                                    View.Vessel2,
                                    _View.IsCreateNew);
                return JsonConvert.DeserializeObject<PELNEVIK.SMS.Entity.GSMS.File>(retObj);

            }
        }

        /// <summary>
        /// GetPortCityByCode function - get port city by port's code
        /// </summary>
        public PortCity GetPortCityByCode(string portCode)
        {
            // Transport mode is fixed to ship, so only sea port cities match the code.
            byte transportMode = (byte) MovingType.ByShip;
            using (var svcClient = new ChannelManager<IGeneralService>())
            {
                var client = svcClient.CreateGeneralChannel();
                return client.PortCity_GetByCodeAndMovingType(portCode, transportMode, null);
            }
        }

        /// <summary>
        /// CheckDataBeforeSave function - check and validate for data before save 
        /// </summary>
        protected override void CheckDataBeforeSave()
        {
            var lstErrorDetail = new List<ErrorDetail>();
            string errorFormat = ResManager.GetString(ResCategory.Common, "COMMON_FILE_INVALID_ETAETD_MUST_LESS_THAN");
            string requiredErrorFormat = ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED");
            #region Check for Vessel

            // Dates are compared with .Date, so time of day is ignored: ETD1 10 May with ETA1 9
            // May is flagged, while both on 10 May passes.
            if (_View.WorkingFile.VslEta1 != null && _View.WorkingFile.VslEtd1 != null &&
                _View.WorkingFile.VslEta1.Value.Date < _View.WorkingFile.VslEtd1.Value.Date)
            {
                lstErrorDetail.Add(new ErrorDetail
                {
                    ControlCauseError = "dtVsl1ETD",
                    Description = string.Format(errorFormat, "ETD1", "ETA1")
                });
            }

            // Same arrival-not-before-departure rule for the second vessel, with its own control
            // name.
            if (_View.WorkingFile.VslEta2 != null && _View.WorkingFile.VslEtd2 != null &&
                _View.WorkingFile.VslEta2.Value.Date < _View.WorkingFile.VslEtd2.Value.Date)
            {
                lstErrorDetail.Add(new ErrorDetail
                {
                    ControlCauseError = "dtVsl2ETD",
                    Description = string.Format(errorFormat, "ETD2", "ETA2")
                });
            }

            // Cross-leg check: the second vessel's ETD may not fall on a date before the first
            // vessel's ETA, e.g. ETA1 12 May and ETD2 11 May is flagged.
            if (_View.WorkingFile.VslEta1 != null && _View.WorkingFile.VslEtd2 != null &&
                _View.WorkingFile.VslEtd2.Value.Date < _View.WorkingFile.VslEta1.Value.Date)
            {
                lstErrorDetail.Add(new ErrorDetail
                {
                    ControlCauseError = "dtVsl1ETA",
                    Description = string.Format(errorFormat, "ETA1", "ETD2")
                });
            }

            // Origin and final destination codes are compared only when both are non-empty, using
            // exact, case-sensitive string equality.
            if (!string.IsNullOrEmpty(_View.WorkingFile.FdestCode) && !string.IsNullOrEmpty(_View.WorkingFile.PORCode)
                && _View.WorkingFile.FdestCode == _View.WorkingFile.PORCode)
            {
                lstErrorDetail.Add(new ErrorDetail
                {
                    ControlCauseError = "txtDestCode",
                    Description =
                        string.Format(ResManager.GetString(ResCategory.Common, "COMMON_PORTCODE_SAME"),
                        ResManager.GetString(ResCategory.GSMS, "GSMS_FILE_ROUTING_ORIGINCODE"),
                        ResManager.GetString(ResCategory.GSMS, "GSMS_FILE_ROUTING_DESTCODE"))
                });
            }

            // This and the next three checks pair codes with names: a name without its code, or a
            // code without its name, flags the missing field; whitespace-only counts as missing,
            // and both empty passes.
            if (string.IsNullOrWhiteSpace(_View.WorkingFile.PORCode) && !string.IsNullOrWhiteSpace(_View.WorkingFile.PORName))
            {
                lstErrorDetail.Add(new ErrorDetail
                {
                    ControlCauseError = "txtOriginCode",
                    Description = string.Format(requiredErrorFormat, ResManager.GetString(ResCategory.GSMS, "GSMS_FILE_ROUTING_ORIGINCODE"))
                });
            }
            if (string.IsNullOrWhiteSpace(_View.WorkingFile.FdestCode) && !string.IsNullOrWhiteSpace(_View.WorkingFile.FdestName))
            {
                lstErrorDetail.Add(new ErrorDetail
                {
                    ControlCauseError = "txtDestCode",
                    Description = string.Format(requiredErrorFormat, ResManager.GetString(ResCategory.GSMS, "GSMS_FILE_ROUTING_DESTCODE"))
                });
            }

            if (!string.IsNullOrWhiteSpace(_View.WorkingFile.PORCode) && string.IsNullOrWhiteSpace(_View.WorkingFile.PORName))
            {
                lstErrorDetail.Add(new ErrorDetail
                {
                    ControlCauseError = "txtOriginName",
                    Description = string.Format(requiredErrorFormat, ResManager.GetString(ResCategory.GSMS, "GSMS_FILE_ROUTING_ORIGINNAME"))
                });
            }

            if (!string.IsNullOrWhiteSpace(_View.WorkingFile.FdestCode) && string.IsNullOrWhiteSpace(_View.WorkingFile.FdestName))
            {
                lstErrorDetail.Add(new ErrorDetail
                {
                    ControlCauseError = "txtDestName",
                    Description = string.Format(requiredErrorFormat, ResManager.GetString(ResCategory.GSMS, "GSMS_FILE_ROUTING_DESTNAME"))
                });
            }

            #endregion

            // Every check runs before this point, so all problems are reported in one exception
            // rather than one at a time.
            if(lstErrorDetail.Count > 0)
            {
                throw new PelnevikException(new TransactionError
                {
                    Description = ResManager.GetString(ResCategory.Common, "COMMON_SAVE_FAIL"),
                    ErrorsList = lstErrorDetail
                });
            }
        }

        #endregion

    }
}
