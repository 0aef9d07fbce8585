/*
 * Creates, updates, soft-deletes and loads a single package for an edit view through the general
 * gateway service, with package data sent and received as JSON strings. SaveData validates the
 * view's working package first. It then chooses create, continue-create or update from the package
 * ID and the view's IsCreateNew flag. Finally it writes the package the service returns back into
 * the view, and that package's ID decides the branch on the next save. DeletePackage and LoadData
 * each work on one ID. Each method opens and disposes its own channel manager.
 */
#region Using

using System;
using System.Collections.Generic;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Helper;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using Newtonsoft.Json;

#endregion

namespace PELNEVIK.SMS.Console.Presenter.General
{
    internal class GSMSGENLPKGS002Presenter
    {
        #region Variable

        private IGSMSGENLPKGS002View _View;

        #endregion

        #region Contructor

        public GSMSGENLPKGS002Presenter(IGSMSGENLPKGS002View view) {
            _View = view;
        }

        ~GSMSGENLPKGS002Presenter() {
            _View = null;
        }

        #endregion

        #region Business Methods

        public void SaveData() {
            CheckDataBeforeSave();
            using (var service = new ChannelManager<PELNEVIK.SMS.Services.GateWay.Schema.IGeneralService>()) {
                var channel = service.CreateGeneralChannel();
                var package = _View.WorkingPackage;
                string objPackage = JsonConvert.SerializeObject(package);
                // The branch works like this. An empty ID calls Package_CreateNew. A non-empty ID
                // with IsCreateNew set calls Package_ContinueCreate. A non-empty ID otherwise
                // calls Package_Update. For example, a package that already has an ID while the
                // view still marks creation goes to ContinueCreate.
                if (package.ID == Guid.Empty) {
                    objPackage = channel.Package_CreateNew(objPackage);
                }
                else {
                    if (_View.IsCreateNew)
                        objPackage = channel.Package_ContinueCreate(objPackage);
                    else
                        objPackage = channel.Package_Update(objPackage);
                }

                package = JsonConvert.DeserializeObject<Package>(objPackage);
                // The view's package is replaced by the deserialized reply, not merged with it, so
                // the view now shows whatever values the service sent back.
                _View.WorkingPackage = package;
            }
        }

        public void DeletePackage() {
            using (var service = new ChannelManager<PELNEVIK.SMS.Services.GateWay.Schema.IGeneralService>()) {
                var channel = service.CreateGeneralChannel();
                // Reuses the list-based soft-delete call with a one-element list holding the
                // working package's ID. The view's package is left in place afterwards.
                channel.Package_SoftDelete(new List<Guid> {_View.WorkingPackage.ID});
            }
        }

        public Package LoadData(Guid id) {
            using (var service = new ChannelManager<PELNEVIK.SMS.Services.GateWay.Schema.IGeneralService>()) {
                var channel = service.CreateGeneralChannel();
                var package = JsonConvert.DeserializeObject<Package>(channel.Package_GetById(id));
                // When the service's JSON deserializes to null, LoadData throws a
                // PelnevikException with the not-existed message instead of returning null.
                if (package == null) {
                    throw new PelnevikException(new TransactionError {Description = ResManager.GetString(ResCategory.Core, "COMMON_EDIT_NOT_EXISTED")});
                }
                return package;
            }
        }

        /// <summary>
        /// Collects every field error first and throws once at the end, so the view can flag all
        /// bad controls in one pass. The code and the name are checked independently of each other.
        /// </summary>
        private void CheckDataBeforeSave() {
            var listError = new List<ErrorDetail>();
            ErrorDetail error = null;

            if (string.IsNullOrEmpty(_View.WorkingPackage.PackageCode)) {
                error = new ErrorDetail {
                    ControlCauseError = "txtPackageCode",
                    Description = string.Format(ResManager.GetString(ResCategory.Core, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.IXLELIA, "GSMS_GENERAL_PKGSCODE"))
                };
                listError.Add(error);
            }
            else if (!_View.WorkingPackage.PackageCode.ValidateCode(@"[^a-zA-Z0-9_\-/\\]")) {
                error = new ErrorDetail {
                    ControlCauseError = "txtPackageCode",
                    Description = string.Format(ResManager.GetString(ResCategory.Core, "COMMON_CODE_INVALID"), _View.WorkingPackage.PackageCode)
                };
                listError.Add(error);
            }

            if (string.IsNullOrEmpty(_View.WorkingPackage.PackageName)) {
                error = new ErrorDetail {
                    ControlCauseError = "txtPackageName",
                    Description = string.Format(ResManager.GetString(ResCategory.Core, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.IXLELIA, "GSMS_GENERAL_PKGSNAME"))
                };
                listError.Add(error);
            }

            // The summary description is shared by all errors, while each ErrorDetail carries its
            // own control name and message.
            if (listError.Count > 0) {
                throw new PelnevikException(new TransactionError {Description = ResManager.GetString(ResCategory.Core, "COMMON_SAVE_INPUT_MISSING_DATA"), ErrorsList = listError});
            }
        }

        #endregion
    }
}
