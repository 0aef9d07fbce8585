/*
 * Backs a VAT code edit screen: it loads one VAT entry by ID, validates and saves the entry held
 * on the bound view, and soft-deletes it. A save validates first, then chooses create,
 * continue-create or update from the entry's ID and the view's IsCreateNew flag, and stores the
 * returned entry back on the view. Each service call uses its own channel in a using block.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Text;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.SMS.Console.Presenter.IXLELIA.General.Interface;
using Newtonsoft.Json;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.Libs.Core.Common.Helper;
using PELNEVIK.Libs.Core.Common;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.General
{
    /// <summary>
    /// IXLELIA002Presenter
    /// </summary>
    internal class SSNMGENLVATC002Presenter
    {
        /// <summary>
        /// View holding the working VAT entry that SaveData reads and replaces.
        /// </summary>
        private ISSNMGENLVATC002View _View;     

        /// <summary>
        /// Initializes a new instance of Presenter class.
        /// </summary>
        public SSNMGENLVATC002Presenter(ISSNMGENLVATC002View view)
        {
            _View = view;

        }

        /// <summary>
        /// Validation runs before a channel is opened. An entry with ID Guid.Empty is always
        /// created new, an existing ID with IsCreateNew true goes to SVAT_ContinueCreate, and any
        /// other case goes to SVAT_Update.
        /// </summary>
        public void SaveData()
        {
            this.CheckDataBeforeSave();
            using (var ch = new ChannelManager<ISSNMService>())
            {
                var service = ch.CreateGeneralChannel();
                var sVAT = _View.WorkingVAT;
                if (sVAT.ID == Guid.Empty)
                {
                    sVAT = service.SVAT_CreateNew(sVAT);
                }
                else if (_View.IsCreateNew)
                {
                    sVAT = service.SVAT_ContinueCreate(sVAT);
                }
                else
                {
                    sVAT = service.SVAT_Update(sVAT);                    
                }
                // The entry returned by the service replaces the view's copy, so DeleteVAT and
                // later saves use the service's values.
                _View.WorkingVAT = sVAT;    
            }
        }

        /// <summary>
        /// Delete a SVAT
        /// </summary>
        public void DeleteVAT()
        {
            using (var ch = new ChannelManager<ISSNMService>())
            {
                var service = ch.CreateGeneralChannel();
                // The single working ID is wrapped in a one-element list because the soft-delete
                // call takes a list.
                service.SVAT_SoftDelete(new List<Guid> { _View.WorkingVAT.ID });
            }
        }

        /// <summary>
        /// Load information of a SVAT.
        /// </summary>
        /// <param name="id">ID of SVAT</param>
        /// <returns></returns>
        public Entity.IXLELIA.SVAT LoadData(Guid id)
        {
            using (var ch = new ChannelManager<ISSNMService>())
            {
                var service = ch.CreateGeneralChannel();
                var result = service.SVAT_GetById(id);
                // A missing entry becomes an edit-not-existed error instead of a null return.
                if (result == null)
                {
                    throw new PelnevikException(
                        new TransactionError
                        {
                            Description = ResManager.GetString(ResCategory.Error, "COMMON_EDIT_NOT_EXISTED")
                        });  
                }
                return result;
            }
        }

        #region Private Methods

        /// <summary>
        /// Kiểm tra dữ liệu .
        /// </summary>
        /// <returns></returns>
        private void CheckDataBeforeSave()
        {
            List<ErrorDetail> lstError = new List<ErrorDetail>();

            ErrorDetail newErr = null;

            // A Define of VATDefine.All is reported as a required field that has not been chosen.
            if (_View.WorkingVAT.Define == (Byte)VATDefine.All)
            {
                newErr = new ErrorDetail();
                newErr.ControlCauseError = "cboVATDefine";
                newErr.Description = string.Format(ResManager.GetString(ResCategory.Error, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.ScreenCaption, "GSMS_GENERAL_VATCDEFINE"));
                lstError.Add(newErr);
            }


            // A zero rate is accepted only for TaxExempt. For example, Define TaxExempt with rate
            // 0 passes, while any other Define with rate 0 fails; with Define All and rate 0, both
            // this check and the one above report an error.
            if (_View.WorkingVAT.VatRate == 0 && _View.WorkingVAT.Define != (byte)VATDefine.TaxExempt )
            {
                newErr = new ErrorDetail();
                newErr.ControlCauseError = "txtVATRate";
                newErr.Description = string.Format(ResManager.GetString(ResCategory.Error, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.ScreenCaption, "GSMS_GENERAL_VATCRATE"));
                lstError.Add(newErr);
            }

            // VATCode must be non-empty; unlike the country code, it is not checked against a
            // character pattern.
            if (string.IsNullOrEmpty(_View.WorkingVAT.VATCode))
            {
                newErr = new ErrorDetail();
                newErr.ControlCauseError = "txtVATCode";
                newErr.Description = string.Format(ResManager.GetString(ResCategory.Error, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.ScreenCaption, "GSMS_GENERAL_CONTACTVATCODE"));
                lstError.Add(newErr);
            }

            // All collected errors are thrown together under a missing-data summary.
            if (lstError.Count > 0)
            {
                throw new PelnevikException(
                    new TransactionError
                        {
                            Description = ResManager.GetString(ResCategory.Error, "COMMON_SAVE_INPUT_MISSING_DATA"),
                            ErrorsList = lstError
                        }
                    );
            }

 

          

        }

        #endregion

       

    }
}
