/*
 * Drives an email-template detail screen over the IGeneralService channel. SaveData validates the
 * view's WorkingMailTemplate with CheckDataBeforeSave, picks create, continue-create or update,
 * and stores the service's result back in the view. DeleteMailTemplate soft-deletes the template
 * the view currently holds. LoadData fetches one template and raises an error when it does not
 * exist. GetEmailObjectList fetches all mail objects once per presenter, then filters that cached
 * list by email type in memory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Core.Common;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.SMS.Console.Presenter.SystemConfig.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;

namespace PELNEVIK.SMS.Console.Presenter.SystemConfig
{
  internal class GSMSEMAILTEMPLATEDETAILPresenter
    {
      /// <summary>
      /// Null until the first GetEmailObjectList call. After that it holds the full list from the
      /// service for the life of this presenter, so later server changes are not seen.
      /// </summary>
      private List<MailObject> _EmailObjects;

      private IGSMSEMAILTEMPLATEDETAIL _View;
      public GSMSEMAILTEMPLATEDETAILPresenter(IGSMSEMAILTEMPLATEDETAIL view)
      {
          _View = view;
      }

      ~GSMSEMAILTEMPLATEDETAILPresenter()
      {
          _View = null;
      }
      /************************************************************************************
      **  Checker
      ************************************************************************************/
      public void CheckDataBeforeSave()
      {
          // Public, and SaveData calls it before opening a channel. All four checks run before the
          // single throw, so every missing field is reported together with its control name.
          List<ErrorDetail> errors = new List<ErrorDetail>();
          ErrorDetail error;

          if (string.IsNullOrEmpty(_View.WorkingMailTemplate.NameEmail))
          {
              error = new ErrorDetail
              {
                  ControlCauseError = "txtNameEmail",
                  Description = string.Format(ResManager.GetString(ResCategory.COMMON, "COMMON_FIELD_REQUIRED"),
                  ResManager.GetString(ResCategory.GLOBAL, "GSMS_EMAILTEMPLATE_EMAILNAME"))
              };
              errors.Add(error);
          }
          if (string.IsNullOrEmpty(_View.WorkingMailTemplate.SubjectMail))
          {
              error = new ErrorDetail
              {
                  ControlCauseError = "txtSubjectMail",
                  Description = string.Format(ResManager.GetString(ResCategory.COMMON, "COMMON_FIELD_REQUIRED"),
                  ResManager.GetString(ResCategory.GLOBAL, "GSMS_SUBJECT"))
              };
              errors.Add(error);
          }
          if (string.IsNullOrEmpty(_View.WorkingMailTemplate.EmailCode))
          {
              error = new ErrorDetail
              {
                  ControlCauseError = "txtEmailCode",
                  Description = string.Format(ResManager.GetString(ResCategory.COMMON, "COMMON_FIELD_REQUIRED"),
                                              ResManager.GetString(ResCategory.GLOBAL, "GSMS_EMAIL_EMAILCODE"))
              };
              errors.Add(error);
          }
          // An EmailType of 0 is reported as a missing required value for cboEmailType.
          if (_View.WorkingMailTemplate.EmailType == 0)
          {
              error = new ErrorDetail
              {
                  ControlCauseError = "cboEmailType",
                  Description = string.Format(ResManager.GetString(ResCategory.COMMON, "COMMON_FIELD_REQUIRED"),
                                              ResManager.GetString(ResCategory.GLOBAL, "GSMS_EMAILTYPE"))
              };
              errors.Add(error);
          }
          if (errors.Count > 0)
          {
              throw new PelnevikException(new TransactionError
              {
                  Description = ResManager.GetString(ResCategory.COMMON, "COMMON_SAVE_INPUT_MISSING_DATA"),
                  ErrorsList = errors
              });
          }
      }
      /************************************************************************************
     **  End Checker
     ************************************************************************************/
    
        /// <summary>
        /// LoadData(System.Guid id)
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public MailTemplate LoadData(Guid id)
        {
            using (ChannelManager<IGeneralService> helper = new ChannelManager<IGeneralService>())
            {
                IGeneralService chanel = helper.CreateGeneralChannel();
                MailTemplate r = chanel.MailTemplate_GetByID(id);
                // A null template becomes a PelnevikException with the not-existed message, so
                // callers never receive null.
                if (r == null)
                {
                    throw new PelnevikException(new TransactionError
                    {
                        Description = ResManager.GetString(ResCategory.COMMON, "COMMON_EDIT_NOT_EXISTED")
                    });
                }
                return r;
            }
        }
        /// <summary>
        /// GetEmailObjectList
        /// </summary>
        /// <param name="emailType"></param>
        /// <returns></returns>
        public List<MailObject> GetEmailObjectList(byte  emailType)
        {
            // Only the first call contacts the service, and the emailType argument plays no part
            // in what is fetched.
            if (_EmailObjects == null)
            {
                using (var helper = new ChannelManager<IGeneralService>())
                {
                    var chanel = helper.CreateGeneralChannel();
                    _EmailObjects = chanel.MailObject_GetList();
                }
            }
            // Filtering runs on the cached list, and each call returns a new list. For example,
            // with cached objects of types 1, 1 and 2, emailType 1 yields two items, and a type
            // with no matches yields an empty list.
            return _EmailObjects.Where(r => r.EmailType == emailType).ToList();
        }
        /// <summary>
        /// Save data
        /// </summary>
        public void SaveData()
        {
            CheckDataBeforeSave();
            using (ChannelManager<IGeneralService> helper = new ChannelManager<IGeneralService>())
            {
                IGeneralService chanel = helper.CreateGeneralChannel();
                MailTemplate r = _View.WorkingMailTemplate;
                // An empty ID creates a new template. A stored ID with IsCreateNew set continues
                // creation, and any other stored ID updates the template.
                if (r.ID == Guid.Empty)
                {
                    r = chanel.MailTemplate_CreateNew(r);
                }
                else
                {
                    if (_View.IsCreateNew)
                    {
                        r = chanel.MailTemplate_ContinueCreate(r);
                    }
                    else
                    {
                        r = chanel.MailTemplate_Update(r);
                    }
                }

                // Storing the returned template means later saves and DeleteMailTemplate act on
                // the service's copy.
                _View.WorkingMailTemplate = r;
            }
        }
        /// <summary>
        /// Delete the current mail template
        /// </summary>
        public void DeleteMailTemplate()
        {
            using (ChannelManager<IGeneralService> helper = new ChannelManager<IGeneralService>())
            {
                IGeneralService chanel = helper.CreateGeneralChannel();
                // Sends only the view's current template ID, wrapped in a one-element list.
                chanel.MailTemplate_SoftDelete(new List<Guid> { _View.WorkingMailTemplate.ID });
            }
        }
    }
}
