/*
 * Lists the holding instructions that are on hold and searches held shipments. The search filters
 * on the date range, search text, direction, moving type and mark-delete flag read from the view.
 * Each public method opens its own document-service channel, receives JSON and deserializes it
 * into a list of HoldingInstruction. The search first runs a check that throws a PelnevikException
 * with per-control errors, so no service call is made when that check fails.
 */
using PELNEVIK.Libs.Core.Common;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.Document.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;

namespace PELNEVIK.SMS.Console.Presenter.Document
{
    internal class GSMSDOCSSHOH001Presenter
    {
        #region Properties and Constructors

        private IGSMSDOCSSHOH001View _View;

        public GSMSDOCSSHOH001Presenter(IGSMSDOCSSHOH001View view)
        {
            _View = view;
        }

        ~GSMSDOCSSHOH001Presenter()
        {
            _View = null;
        }

        #endregion

        #region Advance Method

        public List<HoldingInstruction> GetHoldingInstructionOnHoldList()
        {
            using (var channelManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService channel = channelManager.CreateGeneralChannel();
                var holdList = channel.HoldingInstruction_GetHoldingInstructionOnHoldList();
                return JsonConvert.DeserializeObject<List<HoldingInstruction>>(holdList);
            }
        }

		public List<HoldingInstruction> SearchShipmentOnHold()
		{
			this.CheckDataBeforeSearch();
            using (var channelManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService channel = channelManager.CreateGeneralChannel();
				// The service also reports a flag through this out value; the method discards it
				// and returns only the deserialized list.
				bool count;
				var ouputJson = channel.HoldingInstruction_SearchShipmentOnHold(_View.HoldDateFrom, _View.HoldDateTo, _View.SearchValue, _View.Direction, _View.MovingType, _View.OnlyMarkDelete, out count);
                return JsonConvert.DeserializeObject<List<HoldingInstruction>>(ouputJson);
			}
        }

        /// <summary>
        /// Checks one rule: an upper date given without a lower date. Both empty, both set, or only
        /// a from date all pass. For example, with To set and From null, one error is raised
        /// against the dtFrom control.
        /// </summary>
        private void CheckDataBeforeSearch()
        {
            var errorsList = new List<ErrorDetail>();
            // This is a format string whose placeholder receives the localized from-date label.
            var requireMessage = ResManager.GetString(ResCategory.COMMON, "COMMON_SEARCH_CANNOT_SEARCH_TO");

            if (_View.HoldDateFrom == null)
            {
                if (_View.HoldDateTo != null)
                {
                    var error = new ErrorDetail
                    {
						ControlCauseError = "dtFrom",
                        Description = string.Format(requireMessage, ResManager.GetString(ResCategory.GSMS_DOCS, "GSMS_DOC_CORRECTION_FROMDATE"))
                    };

                    errorsList.Add(error);
                }
            }

            // Errors are collected first and thrown together, so the view can mark each control
            // named in ErrorsList.
            if (errorsList.Count > 0)
            {
                var gex = new PelnevikException(new TransactionError
                {
                    Description = ResManager.GetString(ResCategory.COMMON, "COMMON_PROCESS_FAIL"),
                    ErrorsList = errorsList
                });
                throw gex;
            }
        }
        #endregion
    }
}
