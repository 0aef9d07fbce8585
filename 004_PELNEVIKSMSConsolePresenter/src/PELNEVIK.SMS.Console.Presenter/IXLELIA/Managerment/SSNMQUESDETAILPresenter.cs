/*
 * Edits one question record held by the view. SaveData first validates the code, order, name and
 * access fields. It then sets OnOff from the view's On checkbox and chooses the create,
 * continue-create or update service call by the record's ID and the IsCreateNew flag. The
 * service's result replaces the view's record. LoadData throws when the id is not found,
 * DeleteQues soft-deletes the current record, and SetCountQuesOrder returns the service's question
 * count string.
 */
using System.Collections.Generic;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Services.GateWay.Schema;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment
{
    class SSNMQUESDETAILPresenter
    {
        #region Private Members
        private PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment.Interface.ISSNMQUESDETAIL _View;
        #endregion

        #region Constructor
        public SSNMQUESDETAILPresenter(PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment.Interface.ISSNMQUESDETAIL view)
        {
            _View = view;
        }
        ~SSNMQUESDETAILPresenter()
        {
            _View = null;
        }
        #endregion

        #region Public Methods
        public void SaveData()
        {
            CheckDataBeforeSave(); 

            using (var factory = new ChannelManager<ISSNMService>())
            {
                var channel = factory.CreateGeneralChannel();
                var ques = this._View.WorkingQues;

                // The enum member's hash code is turned into a string and parsed as a byte.
                // byte.Parse throws an OverflowException if the value is outside 0 to 255.
                if (this._View.On)
                {
                    ques.OnOff = byte.Parse(SystemStatus.ON.GetHashCode().ToString());
                }
                else
                {
                    ques.OnOff = byte.Parse(SystemStatus.OFF.GetHashCode().ToString());
                }
                // An empty ID goes to CreateNew. A saved record goes to ContinueCreate while
                // IsCreateNew is set, and to Update otherwise.
                if (ques.ID == System.Guid.Empty)
                {
                    ques = channel.Ques_CreateNew(ques);
                }
                else if (this._View.IsCreateNew)
                {
                    ques = channel.Ques_ContinueCreate(ques);
                }
                else
                {
                    ques = channel.Ques_Update(ques);
                }
                // Writing back gives the view the saved record and its ID, which later saves and
                // DeleteQues depend on.
                this._View.WorkingQues = ques;
            }
        }

        public void DeleteQues()
        {
            using (var factory = new ChannelManager<ISSNMService>())
            {
                var channel = factory.CreateGeneralChannel();
                // Only the current record's ID is sent, wrapped in a list for the soft-delete
                // call.
                channel.Ques_SoftDelete(new List<System.Guid> { this._View.WorkingQues.ID });
            }
        }

        public Ques LoadData(System.Guid id)
        {
            using (var factory = new ChannelManager<ISSNMService>())
            {
                var channel = factory.CreateGeneralChannel();
                var ques = channel.Ques_GetById(id);
                // A null from the service is turned into an exception with the "edit not existed"
                // message.
                if (ques == null)
                {
                    var tmpErr = new TransactionError() { Description = ResManager.GetString(ResCategory.COMMON, "COMMON_EDIT_NOT_EXISTED") };
                    throw new PelnevikException(tmpErr);
                }
                return ques;
            }
        }

        /// <summary>
        /// Returns the service's string unchanged. No parsing happens here.
        /// </summary>
        public string SetCountQuesOrder()
        {
            using (var factory = new ChannelManager<ISSNMService>())
            {
                var channel = factory.CreateGeneralChannel();
                return channel.Ques_GetCountQues();
            }
        }

        #endregion


        #region Private Methods
        /// <summary>
        /// Collects all field errors first and then throws once, tagging each error with the
        /// control it belongs to.
        /// </summary>
        private void CheckDataBeforeSave()
        {
            var errorsList = new List<ErrorDetail>();
            ErrorDetail errorDetail = null;

            //Check Ques code
            if (this._View.QuesCode==null || this._View.WorkingQues.QuesCode == 0)
            {
                errorDetail = new ErrorDetail()
                {
                    ControlCauseError = "txtQuesCode",
                    Description = string.Format(ResManager.GetString(ResCategory.COMMON, "COMMON_FIELD_REQUIRED"),
                    ResManager.GetString(ResCategory.IXLELIA, "IXLELIA_QUES_CODE"))
                };
                errorsList.Add(errorDetail);
            }
            // Both null and a value whose ToString is empty count as a missing order.
            if (this._View.WorkingQues.QuesOrder == null || this._View.WorkingQues.QuesOrder.ToString()=="")
            {
                errorDetail = new ErrorDetail()
                {
                    ControlCauseError = "txtQuesOrder",
                    Description = string.Format(ResManager.GetString(ResCategory.COMMON, "COMMON_FIELD_REQUIRED"),
                    ResManager.GetString(ResCategory.IXLELIA, "IXLELIA_QUES_ORDER"))
                };
                errorsList.Add(errorDetail);
            }

            if (string.IsNullOrEmpty(this._View.WorkingQues.QuesName))
            {
                errorDetail = new ErrorDetail()
                {
                    ControlCauseError = "txtQuesName",
                    Description = string.Format(ResManager.GetString(ResCategory.COMMON, "COMMON_FIELD_REQUIRED"),
                    ResManager.GetString(ResCategory.IXLELIA, "IXLELIA_QUES_NAME"))
                };
                errorsList.Add(errorDetail);
            }

            // An Access value equal to the UnDefined member's hash code counts as not chosen.
            if (this._View.WorkingQues.Access == VATDefine.UnDefined.GetHashCode())
            {
                errorDetail = new ErrorDetail()
                {
                    ControlCauseError = "cboAccess",
                    Description = string.Format(ResManager.GetString(ResCategory.COMMON, "COMMON_FIELD_REQUIRED"),
                    ResManager.GetString(ResCategory.IXLELIA, "IXLELIA_ACCESS"))
                };
                errorsList.Add(errorDetail);
            }

            // With no errors, the method returns and SaveData continues.
            if (errorsList.Count > 0)
            {
                TransactionError tmpErr = new TransactionError() { Description = ResManager.GetString(ResCategory.COMMON, "COMMON_SAVE_INPUT_MISSING_DATA"), ErrorsList = errorsList };
                throw new PelnevikException(tmpErr);
            }
        }
        #endregion
    }
}
