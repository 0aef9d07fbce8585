/*
 * Maintains running-number settings per voucher type. SaveData validates the view's
 * WorkingRunningNumber, sends it as JSON to the general service for create or update, and puts the
 * returned record back into the view. It then patches the view's RunningNumberList so the
 * on-screen list matches without a reload. The list and the working record share state only
 * through the view.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Newtonsoft.Json;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Console.Presenter.SystemConfig.Interface;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.Libs.Core.Common.Helper;

namespace PELNEVIK.SMS.Console.Presenter.SystemConfig
{
    internal class GSMSSYSTRUNN001Presenter
    {
        private IGSMSSYSTRUNN001View _View;

        public GSMSSYSTRUNN001Presenter(IGSMSSYSTRUNN001View view)
        {
            _View = view;
        }

        ~GSMSSYSTRUNN001Presenter()
        {
            _View = null;
        }
        public void SaveData()
        {
            // Throws before any channel is opened when a required field is missing.
            CheckDataBeforeSave();
            using (ChannelManager<IGeneralService> proxy = new ChannelManager<IGeneralService>())
            {
                IGeneralService service = proxy.CreateGeneralChannel();
                RunningNumber workingObject = _View.WorkingRunningNumber;
                string dataRunningNumber = JsonConvert.SerializeObject(workingObject);

                // A Guid.Empty ID means a new record and goes to RunningNumber_CreateNew, and any
                // other ID goes to RunningNumber_Update. Both calls take and return JSON.
                if (workingObject.ID == Guid.Empty)
                {
                    dataRunningNumber = service.RunningNumber_CreateNew(dataRunningNumber);
                }
                else
                {
                    dataRunningNumber = service.RunningNumber_Update(dataRunningNumber);
                }

                // The reply replaces the working copy, so a newly created record keeps the
                // service's ID and the next save takes the update branch.
                workingObject = JsonConvert.DeserializeObject<RunningNumber>(dataRunningNumber);
                _View.WorkingRunningNumber = workingObject;

                // The list is keyed by VoucherType. For example, with entries for types 1 and 2,
                // saving a type-2 record removes the first type-2 entry and appends the saved one
                // at the end, so order can change. A type not yet listed is simply appended.
                if (_View.RunningNumberList.Where(r => r.VoucherType == workingObject.VoucherType).Count() > 0)
                {
                    RunningNumber numberNeedRemove = _View.RunningNumberList.Where(r => r.VoucherType == workingObject.VoucherType).FirstOrDefault();
                    _View.RunningNumberList.Remove(numberNeedRemove);
                    _View.RunningNumberList.Add(workingObject);
                }
                else
                {
                    _View.RunningNumberList.Add(workingObject);
                }
            }
        }

        public IList<RunningNumber> AutoLoadRunningNumberList()
        {
            using (ChannelManager<IGeneralService> proxy = new ChannelManager<IGeneralService>())
            {
                IGeneralService service = proxy.CreateGeneralChannel();
                // The result is returned, not stored; SaveData relies on the view holding a
                // RunningNumberList to patch.
                return JsonConvert.DeserializeObject<IList<RunningNumber>>(service.RunningNumber_GetList());
            }
        }

        private void CheckDataBeforeSave()
        {
            List<ErrorDetail> listError = new List<ErrorDetail>();

            ErrorDetail errorDetail = null;
            // Both combo boxes count as unset when they hold the None member's integer value.
            if (_View.WorkingRunningNumber.VoucherType == RunningNumberDocsType.None.GetHashCode())
            {
                errorDetail = new ErrorDetail();
                errorDetail.ControlCauseError = "cboDocsType";
                errorDetail.Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.SystemConfig, "GSMS_SYSTEM_RUNNING_DOCSTYPE"));
                listError.Add(errorDetail);
            }
            if (_View.WorkingRunningNumber.RunningType == RunningNumberDocsType.None.GetHashCode())
            {
                errorDetail = new ErrorDetail();
                errorDetail.ControlCauseError = "cboRunningType";
                errorDetail.Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.SystemConfig, "GSMS_SYSTEM_RUNNING_RUNNINGTYPE"));
                listError.Add(errorDetail);
            }
            // StartNo is checked only for null, so zero passes. Format fails on null or an empty
            // string, while a value of spaces passes.
            if (_View.WorkingRunningNumber.StartNo == null)
            {
                errorDetail = new ErrorDetail();
                errorDetail.ControlCauseError = "txtStartNo";
                errorDetail.Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.SystemConfig, "GSMS_SYSTEM_RUNNING_STARTNO"));
                listError.Add(errorDetail);
            }
            if (_View.WorkingRunningNumber.Format == null || _View.WorkingRunningNumber.Format.Equals(""))
            {
                errorDetail = new ErrorDetail();
                errorDetail.ControlCauseError = "txtFormat";
                errorDetail.Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.SystemConfig, "GSMS_SYSTEM_RUNNING_FORMAT"));
                listError.Add(errorDetail);
            }
            // Every missing field is reported in one exception, with each ErrorDetail naming the
            // control to highlight.
            if (listError.Count > 0)
                throw new PelnevikException(new TransactionError()
                {
                    Description = ResManager.GetString(ResCategory.Common, "COMMON_SAVE_INPUT_MISSING_DATA"),
                    ErrorsList = listError
                });
        }
    }
}
