/*
 * Adds, on top of GSMSDOCSFILE000Presenter, a port lookup that depends on the working file's
 * movement type and the routing checks run by the CheckDataBeforeSave hook. The checks test ETA
 * against the CFS storage start date, origin against destination, and each code against its name.
 * They collect every failure, each tagged with the control that caused it, and then throw one
 * PelnevikException. The view can therefore mark all bad fields from a single save attempt. When
 * no check fails, the method returns normally.
 */
using System;
using System.Collections.Generic;
using System.Text;
using PELNEVIK.SMS.Console.Presenter.Document.File.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.Libs.Entity;
using Newtonsoft.Json;
using PELNEVIK.Libs.Core.Common.Resource;

using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.Libs.Core.Common;

namespace PELNEVIK.SMS.Console.Presenter.Document.File
{
    class GSMSDOCSFILE018Presenter : GSMSDOCSFILE000Presenter
    {
        #region Private Properties
        private new IGSMSDOCSFILE018View View
        {
            // A direct cast, so a view that does not implement IGSMSDOCSFILE018View throws
            // InvalidCastException here instead of giving null.
            get { return (IGSMSDOCSFILE018View)_View; }
        }
        #endregion


        #region Construction Functions

        public GSMSDOCSFILE018Presenter(IGSMSDOCSFILE018View view)
            : base(view)
        {
        }

        ~GSMSDOCSFILE018Presenter()
        {
            _View = null;
        }

        #endregion

        #region Public Methods

        public PortCity GetPortCityByCode(string portCode)
        {
            // The ORIGIN port type is used only for files that are not WithInland.
            byte portType = (byte)PortForTransit.ORIGIN;
            using (ChannelManager<IGeneralService> svcManager = new ChannelManager<IGeneralService>())
            {
                IGeneralService svc = svcManager.CreateGeneralChannel();
                // WithInland files look the code up alone and get JSON back. Other movement types
                // match the code with the ORIGIN port type and get the entity directly.
                if (_View.WorkingFile.MovementType == (byte)FileMovementType.WithInland)
                {
                    return JsonConvert.DeserializeObject<PortCity>(svc.PortCity_GetByPortCode(portCode));
                }
                else
                {
                    return svc.PortCity_GetByCodeAndMovingType(portCode, null, portType);
                }
            };
        }
        #endregion

        #region Protected Methods
        protected override void CheckDataBeforeSave()
        {
            List<ErrorDetail> errorList = new List<ErrorDetail>();
            // Message templates are loaded once and filled with string.Format by the checks below.
            string strInvalidETAETD = ResManager.GetString(ResCategory.COMMON, "COMMON_FILE_INVALID_ETAETD_MUST_LESS_THAN");

            string strFieldRequired = ResManager.GetString(ResCategory.COMMON, "COMMON_FIELD_REQUIRED");                        

            // ETA must not be later than the last free date
            if (_View.WorkingFile.Eta1!=null && _View.WorkingFile.CFSStorageChgFrm != null && _View.WorkingFile.Eta1.Value.Date > _View.WorkingFile.CFSStorageChgFrm.Value.Date)
            {
                // Only the date parts are compared, and the check is skipped if either date is
                // null. ETA on the 10th at 18:00 against a storage start on the 10th at 08:00
                // passes. ETA on the 11th fails.
                errorList.Add(new ErrorDetail()
                {
                    ControlCauseError = "dtETA",
                    Description = string.Format(strInvalidETAETD, "ETA", ResManager.GetString(ResCategory.GSMS, "GSMS_FILE_ROUTING_LASTFREEDATE"))
                });
            }
            
            //Origin code and dest code can't be the same
            if (!string.IsNullOrEmpty(_View.WorkingFile.FdestCode) && !string.IsNullOrEmpty(_View.WorkingFile.PORCode) && _View.WorkingFile.FdestCode ==_View.WorkingFile.PORCode)
            {
                // Plain string equality is ordinal and case-sensitive, so "SGN" against "sgn" is
                // not flagged. Whitespace-only values are compared as well, since only empty or
                // null values are skipped.
                errorList.Add(new ErrorDetail()
                {
                    ControlCauseError = "txtDestCode",
                    Description = string.Format(ResManager.GetString(ResCategory.COMMON, "COMMON_PORTCODE_SAME"),ResManager.GetString(ResCategory.GSMS, "GSMS_FILE_ROUTING_ORIGINCODE"),ResManager.GetString(ResCategory.GSMS, "GSMS_FILE_ROUTING_DESTCODE"))
                });
            }

            //Origin code is required
            if (string.IsNullOrWhiteSpace(_View.WorkingFile.PORCode) && !string.IsNullOrWhiteSpace(_View.WorkingFile.PORName))
            {
                // A missing code is an error only when a name was entered. If both are blank, the
                // check passes.
                errorList.Add(new ErrorDetail()
                {
                    ControlCauseError = "txtOriginCode",
                    Description = string.Format(strFieldRequired, ResManager.GetString(ResCategory.GSMS, "GSMS_FILE_ROUTING_ORIGINCODE"))
                });
            }

            //DEST code is required
            if (string.IsNullOrWhiteSpace(_View.WorkingFile.FdestCode) && !string.IsNullOrWhiteSpace(_View.WorkingFile.FdestName))
            {
                // Same pairing for the destination: a blank code with a filled name is an error.
                errorList.Add(new ErrorDetail()
                {
                    ControlCauseError = "txtDestCode",
                    Description = string.Format(strFieldRequired, ResManager.GetString(ResCategory.GSMS, "GSMS_FILE_ROUTING_DESTCODE"))
                });
            }

            //Origin name is required
            if (!string.IsNullOrWhiteSpace(_View.WorkingFile.PORCode) && string.IsNullOrWhiteSpace(_View.WorkingFile.PORName))
            {
                // This and the next check are the reverse pairing, so each code and name must be
                // both filled or both blank.
                errorList.Add(new ErrorDetail()
                {
                    ControlCauseError = "txtOriginName",
                    Description = string.Format(strFieldRequired, ResManager.GetString(ResCategory.GSMS, "GSMS_FILE_ROUTING_ORIGINNAME"))
                });
            }

            //DEST name is required
            if (!string.IsNullOrWhiteSpace(_View.WorkingFile.FdestCode) && string.IsNullOrWhiteSpace(_View.WorkingFile.FdestName))
            {
                errorList.Add(new ErrorDetail()
                {
                    ControlCauseError = "txtDestName",
                    Description = string.Format(strFieldRequired, ResManager.GetString(ResCategory.GSMS, "GSMS_FILE_ROUTING_DESTNAME"))
                });
            }

            if (errorList.Count > 0)
            {
                // One exception carries the general save-fail message and the full error list.
                throw new Libs.Core.Common.Exceptions.PelnevikException(new TransactionError() { Description = ResManager.GetString(ResCategory.COMMON, "COMMON_SAVE_FAIL"), ErrorsList = errorList });
            }

        }
        #endregion

        #region Rules

        #endregion



    }
}
