/*
 * Save-time validation for a working HAWB's routing: origin and destination codes and names, and
 * the three ETD/ETA legs. The override collects every rule violation into one list, each tagged
 * with the control name to highlight. If the list is not empty, it throws a single exception with
 * a missing-data message. Date rules compare calendar dates only, so time of day never counts and
 * equal dates pass. GetCurrencyForCombo is a separate lookup that deserializes the currency list
 * the general service returns as JSON.
 */
using System;
using System.Collections.Generic;
using System.Text;
using PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Core.Common.Exceptions;

namespace PELNEVIK.SMS.Console.Presenter.Document.Bill
{
    internal class GSMSDOCSHAWB007Presenter : GSMSDOCSHAWB000Presenter
    {
        private IGSMSDOCSHAWB007View View
        {
            get
            {
                // A view that is not an IGSMSDOCSHAWB007View makes this return null instead of
                // throwing; the checks below read _View directly.
                return _View as IGSMSDOCSHAWB007View;
            }
        }

        public GSMSDOCSHAWB007Presenter(IGSMSDOCSHAWB007View view) : base(view) { }

        ~GSMSDOCSHAWB007Presenter()
        {
            _View = null;
        }

        public List<Currency> GetCurrencyForCombo()
        {
            using (var channel = new ChannelManager<IGeneralService>())
            {
                IGeneralService service = channel.CreateGeneralChannel();
                // The service returns JSON text, not objects, so the list is rebuilt here on each
                // call.
                return JsonConvert.DeserializeObject<List<Currency>>(service.Currency_AutoLoad());
            }
        }

        protected override void CheckDataBeforeSave()
        {
            #region [Check: Error - Origine or Dest]

            // Every rule below adds to this list without returning early, so a single save attempt
            // reports all violations.
            List<ErrorDetail> errorList = new List<ErrorDetail>();
            // Format string taking two field names: the earlier field first, then the one that
            // must not precede it.
            string ERR_001_GSMS_BKG_ETD_MUST_LESS_THAN = ResManager.GetString(ResCategory.Common, "COMMON_FILE_INVALID_ETAETD_MUST_LESS_THAN");
            string REQUIRED_FIELD = ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED");

            // START Check same location
            if (!string.IsNullOrEmpty(_View.WorkingHAWB.PORCode) && !string.IsNullOrEmpty(_View.WorkingHAWB.PODCode) &&
                 _View.WorkingHAWB.PORCode == _View.WorkingHAWB.PODCode)
            {
                // Origin and destination codes are compared with ordinal, case-sensitive string
                // equality, so codes differing only in letter case count as different; the error
                // is placed on the destination code box.
                errorList.Add(new ErrorDetail()
                {
                    ControlCauseError = "txtDestCode",
                    Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_PORTCODE_SAME"),
                                                ResManager.GetString(ResCategory.GSMSDoc, "GSMS_HAWB_ORIGIN_CODE"),
                                                ResManager.GetString(ResCategory.GSMSDoc, "GSMS_HAWB_DEST_CODE"))
                });
            }
            // END

            if (string.IsNullOrWhiteSpace(_View.WorkingHAWB.PORCode) && !string.IsNullOrWhiteSpace(_View.WorkingHAWB.PORText))
            {
                // Code and name must be given together. A name typed without a code flags the code
                // box, and the two checks after the next one flag a code without a name.
                // Whitespace-only counts as blank here, unlike the same-location check above,
                // which uses IsNullOrEmpty.
                errorList.Add(new ErrorDetail() { ControlCauseError = "txtOriginCode", Description = string.Format(REQUIRED_FIELD, ResManager.GetString(ResCategory.GSMSDoc, "GSMS_HAWB_ORIGIN_CODE")) });
            }
            if (string.IsNullOrWhiteSpace(_View.WorkingHAWB.PODCode) && !string.IsNullOrWhiteSpace(_View.WorkingHAWB.PODText))
            {
                errorList.Add(new ErrorDetail() { ControlCauseError = "txtDestCode", Description = string.Format(REQUIRED_FIELD, ResManager.GetString(ResCategory.GSMSDoc, "GSMS_HAWB_DEST_CODE")) });
            }
            if (!string.IsNullOrWhiteSpace(_View.WorkingHAWB.PORCode) && string.IsNullOrWhiteSpace(_View.WorkingHAWB.PORText))
            {
                errorList.Add(new ErrorDetail() { ControlCauseError = "txtOriginName", Description = string.Format(REQUIRED_FIELD, ResManager.GetString(ResCategory.GSMSDoc, "GSMS_HAWB_ORIGIN_NAME")) });
            }
            if (!string.IsNullOrWhiteSpace(_View.WorkingHAWB.PODCode) && string.IsNullOrWhiteSpace(_View.WorkingHAWB.PODText))
            {
                errorList.Add(new ErrorDetail() { ControlCauseError = "txtDestName", Description = string.Format(REQUIRED_FIELD, ResManager.GetString(ResCategory.GSMSDoc, "GSMS_HAWB_DEST_NAME")) });
            }

            #region Check ETD/ETA rules
            // Dates form the sequence ETD1, ETA1, ETD2, ETA2, ETD3, ETA3, and each set date is
            // compared with every later set date. A blank leg does not break the chain: ETD1 is
            // checked against ETA3 even when everything between them is empty. Each out-of-order
            // pair raises its own error, placed on the earlier date's control. Example: ETD1 on
            // the 10th, ETA1 on the 8th and ETA2 on the 9th give two errors on dtETD1, one for
            // ETD1/ETA1 and one for ETD1/ETA2.
            if (_View.WorkingHAWB.ETD1 != null)
            {
                // Comparing .Date drops the time, so ETD1 at 23:00 and ETA1 at 01:00 on the same
                // day pass.
                if (_View.WorkingHAWB.ETA1 != null && _View.WorkingHAWB.ETA1.Value.Date < _View.WorkingHAWB.ETD1.Value.Date)
                {
                    errorList.Add(new ErrorDetail() { ControlCauseError = "dtETD1", Description = string.Format(ERR_001_GSMS_BKG_ETD_MUST_LESS_THAN, "ETD1", "ETA1") });
                }
                if (_View.WorkingHAWB.ETD2 != null && _View.WorkingHAWB.ETD2.Value.Date < _View.WorkingHAWB.ETD1.Value.Date)
                {
                    errorList.Add(new ErrorDetail() { ControlCauseError = "dtETD1", Description = string.Format(ERR_001_GSMS_BKG_ETD_MUST_LESS_THAN, "ETD1", "ETD2") });
                }
                if (_View.WorkingHAWB.ETA2 != null && _View.WorkingHAWB.ETA2.Value.Date < _View.WorkingHAWB.ETD1.Value.Date)
                {
                    errorList.Add(new ErrorDetail() { ControlCauseError = "dtETD1", Description = string.Format(ERR_001_GSMS_BKG_ETD_MUST_LESS_THAN, "ETD1", "ETA2") });
                }
                if (_View.WorkingHAWB.ETD3 != null && _View.WorkingHAWB.ETD3.Value.Date < _View.WorkingHAWB.ETD1.Value.Date)
                {
                    errorList.Add(new ErrorDetail() { ControlCauseError = "dtETD1", Description = string.Format(ERR_001_GSMS_BKG_ETD_MUST_LESS_THAN, "ETD1", "ETD3") });
                }
                if (_View.WorkingHAWB.ETA3 != null && _View.WorkingHAWB.ETA3.Value.Date < _View.WorkingHAWB.ETD1.Value.Date)
                {
                    errorList.Add(new ErrorDetail() { ControlCauseError = "dtETD1", Description = string.Format(ERR_001_GSMS_BKG_ETD_MUST_LESS_THAN, "ETD1", "ETA3") });
                }
            }

            // Same pattern from ETA1 onward; ETA1 is not compared with ETD1 again because the
            // block above already covers that pair.
            if (_View.WorkingHAWB.ETA1 != null)
            {
                if (_View.WorkingHAWB.ETD2 != null && _View.WorkingHAWB.ETD2.Value.Date < _View.WorkingHAWB.ETA1.Value.Date)
                {
                    errorList.Add(new ErrorDetail() { ControlCauseError = "dtETA1", Description = string.Format(ERR_001_GSMS_BKG_ETD_MUST_LESS_THAN, "ETA1", "ETD2") });
                }
                if (_View.WorkingHAWB.ETA2 != null && _View.WorkingHAWB.ETA2.Value.Date < _View.WorkingHAWB.ETA1.Value.Date)
                {
                    errorList.Add(new ErrorDetail() { ControlCauseError = "dtETA1", Description = string.Format(ERR_001_GSMS_BKG_ETD_MUST_LESS_THAN, "ETA1", "ETA2") });
                }
                if (_View.WorkingHAWB.ETD3 != null && _View.WorkingHAWB.ETD3.Value.Date < _View.WorkingHAWB.ETA1.Value.Date)
                {
                    errorList.Add(new ErrorDetail() { ControlCauseError = "dtETA1", Description = string.Format(ERR_001_GSMS_BKG_ETD_MUST_LESS_THAN, "ETA1", "ETD3") });
                }
                if (_View.WorkingHAWB.ETA3 != null && _View.WorkingHAWB.ETA3.Value.Date < _View.WorkingHAWB.ETA1.Value.Date)
                {
                    errorList.Add(new ErrorDetail() { ControlCauseError = "dtETA1", Description = string.Format(ERR_001_GSMS_BKG_ETD_MUST_LESS_THAN, "ETA1", "ETA3") });
                }
            }

            // Checks the second leg's departure against the rest of the second and third legs.
            if (_View.WorkingHAWB.ETD2 != null)
            {
                if (_View.WorkingHAWB.ETA2 != null && _View.WorkingHAWB.ETA2.Value.Date < _View.WorkingHAWB.ETD2.Value.Date)
                {
                    errorList.Add(new ErrorDetail() { ControlCauseError = "dtETD2", Description = string.Format(ERR_001_GSMS_BKG_ETD_MUST_LESS_THAN, "ETD2", "ETA2") });
                }
                if (_View.WorkingHAWB.ETD3 != null && _View.WorkingHAWB.ETD3.Value.Date < _View.WorkingHAWB.ETD2.Value.Date)
                {
                    errorList.Add(new ErrorDetail() { ControlCauseError = "dtETD2", Description = string.Format(ERR_001_GSMS_BKG_ETD_MUST_LESS_THAN, "ETD2", "ETD3") });
                }
                if (_View.WorkingHAWB.ETA3 != null && _View.WorkingHAWB.ETA3.Value.Date < _View.WorkingHAWB.ETD2.Value.Date)
                {
                    errorList.Add(new ErrorDetail() { ControlCauseError = "dtETD2", Description = string.Format(ERR_001_GSMS_BKG_ETD_MUST_LESS_THAN, "ETD2", "ETA3") });
                }
            }

            // ETA2 is only checked against the third leg; its relation to earlier dates was
            // handled in the blocks above.
            if (_View.WorkingHAWB.ETA2 != null)
            {
                if (_View.WorkingHAWB.ETD3 != null && _View.WorkingHAWB.ETD3.Value.Date < _View.WorkingHAWB.ETA2.Value.Date)
                {
                    errorList.Add(new ErrorDetail() { ControlCauseError = "dtETA2", Description = string.Format(ERR_001_GSMS_BKG_ETD_MUST_LESS_THAN, "ETA2", "ETD3") });
                }
                if (_View.WorkingHAWB.ETA3 != null && _View.WorkingHAWB.ETA3.Value.Date < _View.WorkingHAWB.ETA2.Value.Date)
                {
                    errorList.Add(new ErrorDetail() { ControlCauseError = "dtETA2", Description = string.Format(ERR_001_GSMS_BKG_ETD_MUST_LESS_THAN, "ETA2", "ETA3") });
                }
            }

            // Last pair in the sequence: ETA3 has no later date, so it only ever appears as the
            // second field of a check.
            if (_View.WorkingHAWB.ETD3 != null)
            {
                if (_View.WorkingHAWB.ETA3 != null && _View.WorkingHAWB.ETA3.Value.Date < _View.WorkingHAWB.ETD3.Value.Date)
                {
                    errorList.Add(new ErrorDetail() { ControlCauseError = "dtETD3", Description = string.Format(ERR_001_GSMS_BKG_ETD_MUST_LESS_THAN, "ETD3", "ETA3") });
                }
            }

            #endregion Check ETD/ETA rules

            // Uses the missing-data message rather than the save-failure one; the list may hold
            // both location and date errors.
            if (errorList.Count > 0)
                throw new PelnevikException(new TransactionError()
                {
                    Description = ResManager.GetString(ResCategory.Common, "COMMON_SAVE_INPUT_MISSING_DATA"),
                    ErrorsList = errorList
                });

            #endregion
        }

    }
}
