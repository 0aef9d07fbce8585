/*
 * Lists, soft-deletes and restores packages through the general service. ClearData resets the
 * view's search fields, and GetPackageList sends those fields and returns the JSON reply as
 * packages. The delete and undelete methods act on packages by ID, and each call opens and
 * disposes its own channel.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;
using System.Linq;

namespace PELNEVIK.SMS.Console.Presenter.General
{
	internal class GSMSGENLPKGS001Presenter
	{
		#region Variables
		private IGSMSGENLPKGS001View _View;
		#endregion

		#region Constructor + Destructor
		public GSMSGENLPKGS001Presenter(IGSMSGENLPKGS001View view)
		{
			this._View = view;
		}
		~GSMSGENLPKGS001Presenter()
		{
			this._View = null;
		}
		#endregion

		#region Methods
		public void ClearData()
		{
            // After this reset, the next GetPackageList sends empty code, name and note criteria
            // with OnlyMarkDelete false.
            this._View.OnlyMarkDelete = false;
			this._View.PackageCode = string.Empty;
			this._View.PackageName = string.Empty;
			this._View.Note = string.Empty;
		}

		public IList<Package> GetPackageList(out bool hasMoreResult)
		{
			using (ChannelManager<IGeneralService> cmService = new ChannelManager<IGeneralService>())
			{
                IGeneralService service = cmService.CreateGeneralChannel();
                // View fields are read at call time, so the search uses whatever ClearData or the
                // user set last; hasMoreResult is filled by the service.
                return JsonConvert.DeserializeObject<IList<Package>>(service.Package_GetList(this._View.PackageCode, this._View.PackageName, this._View.Note,
                    this._View.OnlyMarkDelete, out hasMoreResult)).ToList();
			}
		}

        public void DeletePackage(List<Guid> objsNeedDelete)
        {
            using (ChannelManager<IGeneralService> cmService = new ChannelManager<IGeneralService>())
            {
                IGeneralService service = cmService.CreateGeneralChannel();
                service.Package_SoftDelete(objsNeedDelete);
            }
        }

        public void UnDeletePackage(List<Guid> objsNeedUnDelete)
        {
            using (ChannelManager<IGeneralService> cmService = new ChannelManager<IGeneralService>())
            {
                IGeneralService service = cmService.CreateGeneralChannel();
                service.Package_Undelete(objsNeedUnDelete);
            }
        }

        /// <summary>
        /// Loads packages without reading any view field.
        /// </summary>
        public IList<Package> AutoLoad()
        {
            using (ChannelManager<IGeneralService> cmService = new ChannelManager<IGeneralService>())
            {
                IGeneralService service = cmService.CreateGeneralChannel();
                return JsonConvert.DeserializeObject<IList<Package>>(service.Package_AutoLoad());
            }
        }
		#endregion
	}
}
