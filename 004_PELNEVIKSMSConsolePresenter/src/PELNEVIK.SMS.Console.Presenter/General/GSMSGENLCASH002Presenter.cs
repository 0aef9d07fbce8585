/*
 * Validates, saves, loads and soft-deletes the cash book held by a view through the general
 * service, passing it as JSON in both directions. SaveData runs the field checks first, so invalid
 * input throws before any channel is opened. It then picks create, continue-create or update and
 * writes the service's reply back into the view. The view's working cash book is the shared state:
 * every method except LoadData reads it, and SaveData replaces it.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using Newtonsoft.Json;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.Common.Helper;
using PELNEVIK.Libs.Core.Common.Exceptions;

namespace PELNEVIK.SMS.Console.Presenter.General
{
    internal class GSMSGENLCASH002Presenter
    {
        private IGSMSGENLCASH002View _View;

        public GSMSGENLCASH002Presenter(IGSMSGENLCASH002View view)
        {
            _View = view;
        }
        ~GSMSGENLCASH002Presenter()
        {
            _View = null;
        }

        public void SaveData()
        {
            CheckDataBeforeSave();
            using (var db = new ChannelManager<Services.GateWay.Schema.IGeneralService>())
            {
                var serviceChannel = db.CreateGeneralChannel();
                CashBook work = _View.WorkingCashBook;
                string cashBookJson = JsonConvert.SerializeObject(work);

                // An empty ID means the record has never been stored, so it is created. A stored
                // record is continued while the view is still in create mode and updated
                // otherwise. For example, an empty ID goes to CreateNew whatever IsCreateNew says.
                if (work.ID == Guid.Empty)
                {
                    cashBookJson = serviceChannel.CashBook_CreateNew(cashBookJson);
                }
                else if (_View.IsCreateNew)
                {
                    cashBookJson = serviceChannel.CashBook_ContinueCreate(cashBookJson);
                }
                else
                {
                    cashBookJson = serviceChannel.CashBook_Update(cashBookJson);
                }
                work = JsonConvert.DeserializeObject<CashBook>(cashBookJson);
                // The view then holds the service's reply, including any ID the service filled in,
                // and that ID decides the branch on the next save.
                _View.WorkingCashBook = work;
            }
        }


        public void DeleteCashBook()
        {
            using (var db = new ChannelManager<Services.GateWay.Schema.IGeneralService>())
            {
                var serviceChannel = db.CreateGeneralChannel();
                // Only the current cash book's ID is sent, wrapped in a one-item list.
                serviceChannel.CashBook_SoftDelete(new List<Guid> { _View.WorkingCashBook.ID });
            }
        }

        public CashBook LoadData(Guid id)
        {
            using (var db = new ChannelManager<Services.GateWay.Schema.IGeneralService>())
            {
                Services.GateWay.Schema.IGeneralService serviceChannel = db.CreateGeneralChannel();
                var work = JsonConvert.DeserializeObject<CashBook>(serviceChannel.CashBook_GetById(id));
                // A reply that deserializes to null is turned into a 'not existed' error.
                if (work == null)
                {
                    throw new PelnevikException(new TransactionError { Description = ResManager.GetString(ResCategory.Common, "COMMON_EDIT_NOT_EXISTED") });
                }
                return work;
            }
        }

        private void CheckDataBeforeSave()
        {
             // Errors are collected rather than thrown one at a time, so the user sees every
             // missing or bad field at once. Each error names the control that caused it.
             var listError = new List<ErrorDetail>();
             ErrorDetail detail = null;
            //Check CashBook Code
             if (string.IsNullOrEmpty(_View.WorkingCashBook.CashBookCode))
             {
                 detail = new ErrorDetail();
                 detail.ControlCauseError = "txtCashBookCode";
                 detail.Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_CASHCODE"));
                 listError.Add(detail);
             }
             else if (!StringHelper.ValidateCode(_View.WorkingCashBook.CashBookCode, "[^a-zA-Z0-9_\\-/\\\\]"))
             {
                 detail = new ErrorDetail();
                 detail.ControlCauseError = "txtCashBookCode";
                 detail.Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_CODE_INVALID"), _View.WorkingCashBook.CashBookCode); 
                 listError.Add(detail);
             }

            // Check CashBook Name
             if (string.IsNullOrEmpty(_View.WorkingCashBook.CashBookName))
             {
                 detail = new ErrorDetail();
                 detail.ControlCauseError = "txtCashBookName";
                 detail.Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_CASHNAME"));
                 listError.Add(detail);
             }
             if (listError.Count > 0)
             {
                 throw new PelnevikException(new TransactionError { Description = ResManager.GetString(ResCategory.Common, "COMMON_SAVE_INPUT_MISSING_DATA"), ErrorsList = listError });
             }
        }
    }
}
