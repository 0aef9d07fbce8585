/*
 * Loads the history rows of the view's working HAWB and fetches file records, opening a
 * document-service channel for each call. The presenter extends GSMSDOCSDOAF000Presenter, passing
 * the view to the base constructor. The finalizer clears the inherited _View field.
 */
using PELNEVIK.Libs.Core.Common;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;

namespace PELNEVIK.SMS.Console.Presenter.Document.Bill
{
	using File = PELNEVIK.SMS.Entity.GSMS.File;
	internal class GSMSDOCSDOAF013Presenter : GSMSDOCSDOAF000Presenter
	{
		#region Properties and Constructors

		public GSMSDOCSDOAF013Presenter(IGSMSDOCSDOAF013View view) : base(view)
		{
		}

		~GSMSDOCSDOAF013Presenter()
		{
			_View = null;
		}

		#endregion

		public IList<HawbHistory> AuToLoad()
		{
			using (var channelManager = new ChannelManager<IDocumentService>())
			{
				var channel = channelManager.CreateGeneralChannel();
				// The service returns the history as a JSON string, which is deserialized here. A
				// JSON null gives a null list, not an empty one.
				IList<HawbHistory> data = JsonConvert.DeserializeObject<IList<HawbHistory>>(channel.HawbHistory_AutoLoad(_View.WorkingHAWB.ID));
				return data;
			}
		}

		public File GetFileByID(Guid fileID)
		{
			using (var channelManager = new ChannelManager<IDocumentService>())
			{
				var channel = channelManager.CreateGeneralChannel();
				var data = channel.File_GetById(fileID);
				// A missing file becomes a PelnevikException carrying the localized not-existed
				// message, so this method never returns null.
				if (data == null)
				{
					throw new PelnevikException(new TransactionError
					{
						Description = ResManager.GetString(ResCategory.COMMON, "COMMON_EDIT_NOT_EXISTED"),
					});
				}

				return data;
			}
		}
	}
}
