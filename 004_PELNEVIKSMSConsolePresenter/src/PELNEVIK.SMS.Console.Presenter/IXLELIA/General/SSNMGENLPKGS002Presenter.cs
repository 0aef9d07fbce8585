/*
 * Presenter for a package edit screen. It checks the package held by the view, then creates,
 * continues creating or updates it through the ISSNMService channel, and writes the returned
 * entity back to the view. It also loads a package by ID and soft-deletes the current one. The
 * only state it shares is the view reference. Each public method opens and disposes its own
 * ChannelManager, so no channel outlives a call.
 */
using System;
using System.Collections.Generic;
using System.Text;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.IXLELIA.General.Interface;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.Libs.Core.Common.Resource;
using Newtonsoft.Json;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Helper;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.General
{
    /// <summary>
    /// SaveData reads _View.WorkingPackage without a null check, so the view must hold a package
    /// before SaveData is called.
    /// </summary>
    internal class SSNMGENLPKGS002Presenter
    {
        /// <summary>
        /// All reads and writes of the working package go through this view. The presenter keeps no
        /// copy of its own.
        /// </summary>
        private ISSNMGENLPKGS002View _View;

        public SSNMGENLPKGS002Presenter(ISSNMGENLPKGS002View view)
        {
            this._View = view;
        }

        /// <summary>
        /// Save thông tin danh mục package
        /// </summary>
        public void SaveData()
        {
            //Kiểm tra và làm mới các control nhập liệu trước khi save
            this.CheckDataBeforeSave();

            // The using block disposes the manager when the block exits, including when a service
            // call throws.
            using (ChannelManager<ISSNMService> manager = new ChannelManager<ISSNMService>())
            {
                ISSNMService svc = manager.CreateGeneralChannel();

                SPackage returnEntity = this._View.WorkingPackage;
                // The branch is chosen in order. An empty ID always goes to CreateNew, whatever
                // IsCreateNew says. A non-empty ID with IsCreateNew set goes to ContinueCreate,
                // and any other case goes to Update. For example, ID = Guid.Empty with IsCreateNew
                // = true still calls CreateNew.
                if (returnEntity.ID == Guid.Empty)
                {
                    returnEntity = svc.SPackage_CreateNew(returnEntity);
                }
                else if (this._View.IsCreateNew)
                {
                    returnEntity = svc.SPackage_ContinueCreate(returnEntity);
                }
                else
                {
                    returnEntity = svc.SPackage_Update(returnEntity);
                }

                // The view is given back the entity the service returned. If CreateNew returns it
                // with a non-empty ID, the next SaveData takes the ContinueCreate or Update
                // branch.
                this._View.WorkingPackage = returnEntity;
            }
        }

        /// <summary>
        /// Xoá package
        /// </summary>
        public void DeletePackage()
        {
            using (ChannelManager<ISSNMService> manager = new ChannelManager<ISSNMService>())
            {
                ISSNMService svc = manager.CreateGeneralChannel();
                // The soft-delete call takes a list, so the single current ID is wrapped in a
                // one-item list.
                svc.SPackage_SoftDelete(new List<Guid>() { this._View.WorkingPackage.ID });
            }
        }

        /// <summary>
        /// Load thông tin danh mục package
        /// </summary>
        /// <param name="id">PackageID</param>
        public SPackage LoadData(Guid id)
        {
            using (ChannelManager<ISSNMService> manager = new ChannelManager<ISSNMService>())
            {
                ISSNMService svc = manager.CreateGeneralChannel();
                SPackage entity = svc.SPackage_GetById(id);
                // A missing package is turned into a PelnevikException with the "not existed"
                // text, so callers never receive null.
                if (entity == null)
                {
                    throw new PelnevikException(new TransactionError()
                    {
                        Description = ResManager.GetString(ResCategory.Description, "COMMON_EDIT_NOT_EXISTED")
                    });
                }
                return entity;
            }
        }

        /// <summary>
        /// Kiểm tra lại tính hợp lệ của dữ liệu và thực hiện làm mới control trước khi save
        /// </summary>
        private void CheckDataBeforeSave()
        {
            #region Xử lý ngoại lệ

            // Errors are collected instead of thrown one at a time, so every problem found is
            // reported together.
            List<ErrorDetail> errorsList = new List<ErrorDetail>();
            ErrorDetail errorDetail = null;

            // The code gets at most one error. An empty code gives the "required" message. Only a
            // non-empty code is passed to ValidateCode with a negated character class of letters,
            // digits, underscore, hyphen, slash and backslash.
            if (string.IsNullOrEmpty(this._View.WorkingPackage.PackageCode))
            {
                errorDetail = new ErrorDetail();
                // ControlCauseError holds the name of the input control the error belongs to.
                errorDetail.ControlCauseError = "txtPackageCode";
                errorDetail.Description = string.Format(ResManager.GetString(ResCategory.Description, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.Language, "GSMS_GENERAL_PKGSCODE"));
                errorsList.Add(errorDetail);
            }
            else if (!StringHelper.ValidateCode(this._View.WorkingPackage.PackageCode, @"[^a-zA-Z0-9_\-/\\]"))
            {
                errorDetail = new ErrorDetail();
                errorDetail.ControlCauseError = "txtPackageCode";
                errorDetail.Description = string.Format(ResManager.GetString(ResCategory.Description, "COMMON_CODE_INVALID"), this._View.WorkingPackage.PackageCode);
                errorsList.Add(errorDetail);
            }

            if (string.IsNullOrEmpty(this._View.WorkingPackage.PackageName))
            {
                errorDetail = new ErrorDetail();
                errorDetail.ControlCauseError = "txtPackageName";
                errorDetail.Description = string.Format(ResManager.GetString(ResCategory.Description, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.Language, "GSMS_GENERAL_PKGSNAME"));
                errorsList.Add(errorDetail);
            }

            // Any collected error aborts the save before a channel is opened. One exception
            // carries the general "missing data" text and the full list.
            if (errorsList.Count > 0)
            {
                throw new PelnevikException(new TransactionError()
                {
                    Description = ResManager.GetString(ResCategory.Description, "COMMON_SAVE_INPUT_MISSING_DATA"),
                    ErrorsList = errorsList
                });
            }

            #endregion
        }
    }
}
