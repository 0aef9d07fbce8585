/*
 * Backs a package list screen by reading filter values from the view and asking the service for
 * matching packages. It also soft-deletes or restores packages by ID and fetches an auto-load
 * list. Every method that calls the service opens its own ChannelManager in a using block, creates
 * a general channel and disposes the manager before returning, so no channel outlives a call.
 * Apart from that, the presenter holds only the view reference, and ClearData resets the view's
 * filters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PELNEVIK.SMS.Console.Presenter.IXLELIA.General.Interface;
using PELNEVIK.SMS.Services.GateWay.Schema;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.General
{
    class SSNMGENLPKGS001Presenter
    {
        ISSNMGENLPKGS001View _View;
        public SSNMGENLPKGS001Presenter(ISSNMGENLPKGS001View view)
        {
            _View = view;
        }
        #region Common
        public void ClearData()
        {
            // Resets deleted-only, code and name; the view's Note filter keeps whatever value it
            // had.
            _View.OnlyMarkDelete = false;
            _View.PackageCode = string.Empty;
            _View.PackageName = string.Empty;
        }
        #endregion
        #region Methods
        /// <summary>
        /// The view's code, name, note and deleted-only values are passed straight to the service,
        /// which sets hasMoreResult. ToList builds the list while the channel manager is still
        /// open.
        /// </summary>
        public IList<PELNEVIK.SMS.Entity.IXLELIA.SPackage> GetPackageList(out bool hasMoreResult)
        {
            using (ChannelManager<ISSNMService> cm = new ChannelManager<ISSNMService>())
            {
                ISSNMService myService = cm.CreateGeneralChannel();
                return myService.SPackage_GetList(
                    _View.PackageCode, _View.PackageName, _View.Note, _View.OnlyMarkDelete, out hasMoreResult).ToList();
            }
        }
        public void DeletePackage(List<Guid> objsNeedDelete)
        {
            using (ChannelManager<ISSNMService> cm = new ChannelManager<ISSNMService>())
            {
                ISSNMService myService = cm.CreateGeneralChannel();
                myService.SPackage_SoftDelete(objsNeedDelete);
            }
        }
        public void UnDeletePackage(List<Guid> objsNeedUnDelete)
        {
            using (ChannelManager<ISSNMService> cm = new ChannelManager<ISSNMService>())
            {
                ISSNMService myService = cm.CreateGeneralChannel();
                myService.SPackage_Undelete(objsNeedUnDelete);
            }
        }
        #endregion
        #region AutoLoad
        /// <summary>
        /// Takes no filters from the view and returns the service's auto-load list as received.
        /// </summary>
        public IList<PELNEVIK.SMS.Entity.IXLELIA.SPackage> AutoLoad()
        {
            using (ChannelManager<ISSNMService> cm = new ChannelManager<ISSNMService>())
            {
                ISSNMService myService = cm.CreateGeneralChannel();
                return myService.SPackage_AutoLoad();
            }
        }
        #endregion
    }
}
