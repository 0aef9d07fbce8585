/*
 * Edits one region held by the view: validates WorkingRegion, saves it as JSON through the general
 * service, and loads or soft-deletes it by ID. SaveData calls CheckDataBeforeSave first. It then
 * chooses create, continue-create or update from the ID and IsCreateNew, and writes the service's
 * reply back into the view. Because of that write-back, a second save of the same region follows
 * the ID-based branches.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Helper;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;

namespace PELNEVIK.SMS.Console.Presenter.General
{
	internal class GSMSGENLREGN002Presenter
	{
		#region Variables
		private IGSMSGENLREGN002View _View;
		#endregion

		#region Constructor + Destructor
		public GSMSGENLREGN002Presenter(IGSMSGENLREGN002View view)
		{
			this._View = view;
		}
		~GSMSGENLREGN002Presenter()
		{
			this._View = null;
		}
		#endregion

		#region Methods

		public void SaveData()
		{
			this.CheckDataBeforeSave();
			using (ChannelManager<IGeneralService> cmService = new ChannelManager<IGeneralService>())
			{
				IGeneralService service = cmService.CreateGeneralChannel();
				Region workingObj = this._View.WorkingRegion;
				string strInput = JsonConvert.SerializeObject(workingObj);
				// An empty ID marks a region that was never stored; once it is stored, IsCreateNew
				// decides between continuing the creation and a plain update.
				if (workingObj.ID == Guid.Empty)
				{
					strInput = service.Region_CreateNew(strInput);
				}
				else if (this._View.IsCreateNew)
				{
					strInput = service.Region_ContinueCreate(strInput);
				}
				else
				{
					strInput = service.Region_Update(strInput);
				}
				// Replacing WorkingRegion with the deserialized reply gives the view the stored
				// state, including any ID set by the service.
				workingObj = JsonConvert.DeserializeObject<Region>(strInput);
				this._View.WorkingRegion = workingObj;
			}
		}

		public void DeleteRegion()
		{
			using (ChannelManager<IGeneralService> cmService = new ChannelManager<IGeneralService>())
			{
				IGeneralService service = cmService.CreateGeneralChannel();
				// Deletes only the region currently in the view, passed as a one-item list.
				service.Region_SoftDelete(new List<Guid>() { this._View.WorkingRegion.ID });
			}
		}

		public Region LoadData(Guid id)
		{
			using (ChannelManager<IGeneralService> cmService = new ChannelManager<IGeneralService>())
			{
				IGeneralService service = cmService.CreateGeneralChannel();
				var result = JsonConvert.DeserializeObject<Region>(service.Region_GetById(id));
				// A null result becomes a not-existed exception, so callers never receive null.
				if (result == null)
					throw new PelnevikException(new PELNEVIK.Libs.Entity.TransactionError()
					{
						Description = ResManager.GetString(ResCategory.Common, "COMMON_EDIT_NOT_EXISTED")
					});
				return result;
			}
		}

		/// <summary>
		/// Collects every field error before throwing, so one save attempt reports code and name
		/// problems together; each entry names the control involved.
		/// </summary>
		private void CheckDataBeforeSave()
		{
			List<PELNEVIK.Libs.Entity.ErrorDetail> lstError = new List<PELNEVIK.Libs.Entity.ErrorDetail>();
			PELNEVIK.Libs.Entity.ErrorDetail objError;
			if (string.IsNullOrEmpty(this._View.WorkingRegion.RegionCode))
			{
				objError = new PELNEVIK.Libs.Entity.ErrorDetail()
				{
					ControlCauseError = "txtRegionCode",
					Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_REGIONCODE"))
				};
				lstError.Add(objError);
			}
			else if (!this._View.WorkingRegion.RegionCode.ValidateCode())
			{
				objError = new PELNEVIK.Libs.Entity.ErrorDetail()
				{
					ControlCauseError = "txtRegionCode",
					Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_CODE_INVALID"), this._View.WorkingRegion.RegionCode)
				};
				lstError.Add(objError);
			}
			if (string.IsNullOrEmpty(this._View.WorkingRegion.RegionName))
			{
                objError = new PELNEVIK.Libs.Entity.ErrorDetail()
                {
                    ControlCauseError = "txtRegionName",
                    Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_REGIONNAME"))
                };
				lstError.Add(objError);
			}
            // One exception carries the whole list; when the list is empty, the save goes on.
            if (lstError.Count > 0)
                throw new PelnevikException(new PELNEVIK.Libs.Entity.TransactionError()
                {
                    Description = ResManager.GetString(ResCategory.Common, "COMMON_SAVE_INPUT_MISSING_DATA"),
                    ErrorsList = lstError
                });
		}
		#endregion
	}
}
