/*
 * Supports a transaction search list through the general gateway service. It runs searches built
 * from the view's code, name, note and deleted-only filters, soft-deletes or undeletes lists of
 * IDs, auto-loads a list and resets the filters. List results come back as JSON strings and are
 * deserialized into Transaction lists. Every method opens and disposes its own channel manager.
 */
#region Using

using System;
using System.Collections.Generic;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using Newtonsoft.Json;

#endregion

namespace PELNEVIK.SMS.Console.Presenter.General
{
    internal class GSMSGENLTRXN001Presenter
    {
        #region Variable

        private IGSMSGENLTRXN001View _View;

        #endregion

        #region Contructor

        public GSMSGENLTRXN001Presenter(IGSMSGENLTRXN001View view) {
            _View = view;
        }

        ~GSMSGENLTRXN001Presenter() {
            _View = null;
        }

        #endregion

        #region Business Methods

        /// <summary>
        /// The filters go to the service in this order: code, name, note, deleted-only.
        /// hasMoreResult is filled by the service call's out parameter and is not examined here.
        /// </summary>
        public IList<Transaction> GetTransationList(out bool hasMoreResult) {
            using (var service = new ChannelManager<PELNEVIK.SMS.Services.GateWay.Schema.IGeneralService>()) {
                var channel = service.CreateGeneralChannel();
                return JsonConvert.DeserializeObject<IList<Transaction>>(channel.Transaction_GetList(_View.TransactionCode, _View.TransactionName, _View.TransactionNote, _View.OnlyMarkDelete, out hasMoreResult));
            }
        }

        /// <summary>
        /// Passes the caller's ID list to the service unchanged, so an empty or duplicate list is
        /// handled only by the service.
        /// </summary>
        public void DeleteTransations(List<Guid> objsNeedDelete) {
            using (var service = new ChannelManager<PELNEVIK.SMS.Services.GateWay.Schema.IGeneralService>()) {
                var channel = service.CreateGeneralChannel();
                channel.Transaction_SoftDelete(objsNeedDelete);
            }
        }

        public void UndeleteTransations(List<Guid> objsNeedUndelete) {
            using (var service = new ChannelManager<PELNEVIK.SMS.Services.GateWay.Schema.IGeneralService>()) {
                var channel = service.CreateGeneralChannel();
                channel.Transaction_Undelete(objsNeedUndelete);
            }
        }

        /// <summary>
        /// Resets only the four filters that the search passes. The view is not reloaded here.
        /// </summary>
        public void ClearData() {
            _View.TransactionCode = string.Empty;
            _View.TransactionName = string.Empty;
            _View.TransactionNote = string.Empty;
            _View.OnlyMarkDelete = false;
        }

        public IList<Transaction> AutoLoad() {
            using (var service = new ChannelManager<PELNEVIK.SMS.Services.GateWay.Schema.IGeneralService>()) {
                var channel = service.CreateGeneralChannel();
                return JsonConvert.DeserializeObject<IList<Transaction>>(channel.Transaction_AutoLoad());
            }
        }

        #endregion
    }
}
