/*
 * Validates routing data on a file record before save and looks up a port city by code. Both
 * methods read _View.WorkingFile, which the base presenter holds. The lookup chooses between two
 * service calls depending on the file's movement type. The save check gathers every rule violation
 * into one list and throws them together, so the screen can flag all bad controls in one pass.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.Document.File.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;

namespace PELNEVIK.SMS.Console.Presenter.Document.File
{
    internal class GSMSDOCSFILE041Presenter : GSMSDOCSFILE000Presenter
    {
        /// <summary>
        /// Casts the base _View to this screen's interface on each access. It throws
        /// InvalidCastException if the base holds a different view type.
        /// </summary>
        private IGSMSDOCSFILE041View View { get { return (IGSMSDOCSFILE041View)_View; } }

        public GSMSDOCSFILE041Presenter(IGSMSDOCSFILE041View view)
            : base(view)
        {
        }

        /// <summary>
        /// Clears the view reference when the presenter is finalized.
        /// </summary>
        ~GSMSDOCSFILE041Presenter()
        {
            _View = null;
        }

        /// <summary>
        /// Requires _View.WorkingFile to be set, because its MovementType picks the lookup path.
        /// The channel manager is disposed when the using block ends, including when the service
        /// call throws.
        /// </summary>
        public PortCity GetPortCityByCode(string portCode)
        {
            // Passed as the last argument to the code-and-moving-type lookup; the other branch
            // does not use it.
            const byte porType = 1;

            using (var gateway = new ChannelManager<IGeneralService>())
            {
                var generalService = gateway.CreateGeneralChannel();
                // GetHashCode on an enum returns its underlying value, so the comparison is
                // against PreOnCarriage's number. When it matches, the service returns JSON, which
                // is deserialized into a PortCity. Otherwise the second call is made with a null
                // middle argument and already returns a PortCity.
                return _View.WorkingFile.MovementType == (byte)FileMovementType.PreOnCarriage.GetHashCode()
                           ? JsonConvert.DeserializeObject<PortCity>(generalService.PortCity_GetByPortCode(portCode))
                           : generalService.PortCity_GetByCodeAndMovingType(portCode, null, porType);
            }
        }

        /// <summary>
        /// Builds the error list first and throws only at the end, so every failing rule is
        /// reported together, not just the first one found. When it throws, the save does not go
        /// ahead.
        /// </summary>
        protected override void CheckDataBeforeSave()
        {
            var errorList = new List<ErrorDetail>();
            var msgInvalidTimeLessFreeDate = ResManager.GetString(ResCategory.Common, "COMMON_FILE_INVALID_ETAETD_MUST_LESS_THAN");
            var msgRequiredField = ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED");

            //Check ETA must less than CFSChargeFreeDate
            if (_View.WorkingFile.Eta1 != null && _View.WorkingFile.CFSStorageChgFrm != null &&
                _View.WorkingFile.Eta1.Value.Date > _View.WorkingFile.CFSStorageChgFrm.Value.Date)
            {
                // Compares calendar dates only, so time of day is ignored. An ETA late on the same
                // day as the free date passes, while an ETA one day later fails. If either date is
                // null, the check is skipped.
                errorList.Add(new ErrorDetail()
                {
                    ControlCauseError = "dtETATime",
                    Description = string.Format(msgInvalidTimeLessFreeDate, "ETA", ResManager.GetString(ResCategory.File, "GSMS_FILE_ROUTING_LASTFREEDATE"))
                });
            }

            // Uses ordinal, case-sensitive ==, so codes differing only in case are not treated as
            // the same port. When either code is empty, the check is skipped.
            if (!string.IsNullOrEmpty(_View.WorkingFile.FdestCode) && !string.IsNullOrEmpty(_View.WorkingFile.PORCode) &&
                _View.WorkingFile.FdestCode == _View.WorkingFile.PORCode)
            {
                errorList.Add(new ErrorDetail()
                {
                    ControlCauseError = "txtDestCode",
                    Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_PORTCODE_SAME"), ResManager.GetString(ResCategory.File, "GSMS_FILE_ROUTING_ORIGINCODE"), ResManager.GetString(ResCategory.File, "GSMS_FILE_ROUTING_DESTCODE"))
                });
            }

            // The four checks that follow enforce that a code and its name come together. Name
            // without code requires the code, and code without name requires the name. When both
            // are blank, no error is raised. Whitespace-only counts as blank.
            if (string.IsNullOrWhiteSpace(_View.WorkingFile.PORCode) && !string.IsNullOrWhiteSpace(_View.WorkingFile.PORName))
            {
                errorList.Add(new ErrorDetail()
                {
                    ControlCauseError = "txtOriginCode",
                    Description = string.Format(msgRequiredField, ResManager.GetString(ResCategory.File, "GSMS_FILE_ROUTING_ORIGINCODE"))
                });
            }

            if (string.IsNullOrWhiteSpace(_View.WorkingFile.FdestCode) && !string.IsNullOrWhiteSpace(_View.WorkingFile.FdestName))
            {
                errorList.Add(new ErrorDetail()
                {
                    ControlCauseError = "txtDestCode",
                    Description = string.Format(msgRequiredField, ResManager.GetString(ResCategory.File, "GSMS_FILE_ROUTING_DESTCODE"))
                });
            }

            if (!string.IsNullOrWhiteSpace(_View.WorkingFile.PORCode) && string.IsNullOrWhiteSpace(_View.WorkingFile.PORName))
            {
                errorList.Add(new ErrorDetail()
                {
                    ControlCauseError = "txtOriginName",
                    Description = string.Format(msgRequiredField, ResManager.GetString(ResCategory.File, "GSMS_FILE_ROUTING_ORIGINNAME"))
                });
            }

            if (!string.IsNullOrWhiteSpace(_View.WorkingFile.FdestCode) && string.IsNullOrWhiteSpace(_View.WorkingFile.FdestName))
            {
                errorList.Add(new ErrorDetail()
                {
                    ControlCauseError = "txtDestName",
                    Description = string.Format(msgRequiredField, ResManager.GetString(ResCategory.File, "GSMS_FILE_ROUTING_DESTNAME"))
                });
            }

            // Reports all collected errors under one save-failed message. Each ErrorDetail carries
            // the name of the control to highlight.
            if (errorList.Count > 0)
                throw new PelnevikException(new TransactionError()
                {
                    Description = ResManager.GetString(ResCategory.Common, "COMMON_SAVE_FAIL"),
                    ErrorsList = errorList
                });
        }
    }
}
