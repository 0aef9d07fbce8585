/*
 * Handles the ProductType edit screen: LoadData fetches by ID and turns a missing record into an
 * error, SaveData validates and then creates, continues creating or updates, and DeleteProductType
 * soft-deletes the working record by its ID. WorkingProductType on the view is shared state, read
 * by save and delete and replaced by the service's result after a save. SaveData also copies the
 * view's On switch into the record's OnOff byte before any service call.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.Libs.Core.Common.Helper;
using PELNEVIK.SMS.Console.Presenter.IXLELIA.General.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.General
{
    internal class SSNMGENLPRDT002Presenter
    {
        private ISSNMGENLPRDT002View _View;

        public SSNMGENLPRDT002Presenter(ISSNMGENLPRDT002View view)
        {
            _View = view;
        }

        /// <summary>
        /// Save data
        /// </summary>
        public void SaveData()
        {
            CheckDataBeforeSave();

            using (var serviceChannel = new ChannelManager<ISSNMService>())
            {
                var sscommonService = serviceChannel.CreateGeneralChannel();

                ProductType productTypeEdit = _View.WorkingProductType;
                // The flag is set on the record before branching, so create, continue-create and
                // update all receive it.
                if (_View.On)
                {
                    // The status constant becomes a number through GetHashCode, which for an int
                    // or an int-backed enum member is the value itself; that number is printed and
                    // parsed back as a byte, so a member with value 1 becomes "1" and then 1. A
                    // value outside 0 to 255 makes byte.Parse throw.
                    productTypeEdit.OnOff = byte.Parse(SystemStatus.Const_On.GetHashCode().ToString());
                }
                else
                {
                    productTypeEdit.OnOff = byte.Parse(SystemStatus.Const_Off.GetHashCode().ToString());
                }

                // Guid.Empty goes to CreateNew; otherwise IsCreateNew picks ContinueCreate over
                // Update.
                if (productTypeEdit.ID == Guid.Empty)
                {
                    productTypeEdit = sscommonService.ProductType_CreateNew(productTypeEdit);
                }
                else
                {
                    if (_View.IsCreateNew)
                    {
                        productTypeEdit = sscommonService.ProductType_ContinueCreate(productTypeEdit);
                    }
                    else
                    {
                        productTypeEdit = sscommonService.ProductType_Update(productTypeEdit);
                    }
                }

                // The returned record replaces the working one, so later saves and deletes use its
                // ID.
                _View.WorkingProductType = productTypeEdit;
            }
        }
        /// <summary>
        /// Delete ProductType
        /// </summary>
        public void DeleteProductType()
        {
            using (var serviceChannel = new ChannelManager<ISSNMService>())
            {
                var sCommonService = serviceChannel.CreateGeneralChannel();
                sCommonService.ProductType_SoftDelete(new List<Guid> { _View.WorkingProductType.ID });
            }
        }

        public ProductType LoadData(Guid id)
        {
            using (var serviceChannel = new ChannelManager<ISSNMService>())
            {
                var sCommonService = serviceChannel.CreateGeneralChannel();
                var productType = sCommonService.ProductType_GetById(id);
                if (productType == null) throw new PelnevikException(new TransactionError { Description = ResManager.GetString(ResCategory.Common, "COMMON_EDIT_NOT_EXISTED") });
                return productType;
            }
        }

        private void CheckDataBeforeSave()
        {
            var errors = new List<ErrorDetail>();
            ErrorDetail error;
            // A missing code and an invalid code exclude each other; the pattern passed to
            // ValidateCode matches any character other than ASCII letters, digits, underscore,
            // hyphen, slash and backslash, and a false result is reported with the entered code in
            // the message.
            if (string.IsNullOrEmpty(this._View.WorkingProductType.ProductCode))
            {
                error = new ErrorDetail();
                error.ControlCauseError = "txtProductCode";
                error.Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.IXLELIA, "IXLELIA_PRODUCTTYPE_CODE"));
                errors.Add(error);
            }
            else if (!StringHelper.ValidateCode(this._View.WorkingProductType.ProductCode, "[^a-zA-Z0-9_\\-/\\\\]"))
            {
                error = new ErrorDetail();
                error.ControlCauseError = "txtProductCode";
                error.Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_CODE_INVALID"), this._View.WorkingProductType.ProductCode);
                errors.Add(error);
            }
            
            // Checked regardless of the code result, so both errors can come back from one save.
            if (string.IsNullOrEmpty(this._View.WorkingProductType.ProductName))
            {
                error = new ErrorDetail();
                error.ControlCauseError = "txtProductName";
                error.Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.IXLELIA, "IXLELIA_PRODUCTTYPE_NAME"));
                errors.Add(error);
            }

            // All collected errors go out in one exception; with none, SaveData goes on to the
            // service.
            if (errors.Count > 0)
                throw new PelnevikException(new TransactionError
                {
                    Description = ResManager.GetString(ResCategory.Common, "COMMON_SAVE_INPUT_MISSING_DATA"),
                    ErrorsList = errors
                });
        }
    }
}
