using System;
using System.Collections.Generic;
using System.Data;
using Newtonsoft.Json;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment.Interface;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment
{
    internal class SSNMCOPYRIGHTQUESLISTPresenter
    {
        private ISSNMCOPYRIGHTQUESLIST _View;
        public SSNMCOPYRIGHTQUESLISTPresenter(ISSNMCOPYRIGHTQUESLIST view)
        {
            _View = view;
        }
        /// <summary>
        /// The finalizer drops the reference to the view.
        /// </summary>
        ~SSNMCOPYRIGHTQUESLISTPresenter()
        {
            _View = null;
        }

        public DataTable GetCopyright_QuesList()
        {
            using (ChannelManager<ISSNMService> csmgCRUD = new ChannelManager<ISSNMService>())
            {
                ISSNMService svCRUD = csmgCRUD.CreateGeneralChannel();
                // The service's JSON string is deserialized into a DataTable, with columns taken
                // from the reply.
                return JsonConvert.DeserializeObject<DataTable>(svCRUD.CopyrightQues_GetListJoinSet(_View.QuesID, _View.Status, _View.Sequence, _View.OnlyMarkDelete));
            }
        }

        /// <summary>
        /// Soft-deletes all listed question IDs in a single call.
        /// </summary>
        public void DeleteCopyrightQues(List<Guid> objsNeedDelete)
        {
            using (ChannelManager<ISSNMService> csmgCRUD = new ChannelManager<ISSNMService>())
            {
                ISSNMService svCRUD = csmgCRUD.CreateGeneralChannel();
                svCRUD.CopyrightQues_SoftDelete(objsNeedDelete);
            }
        }

        /// <summary>
        /// Restores all listed question IDs in a single call.
        /// </summary>
        public void UndeleteCopyrightQues(List<Guid> objsNeedUndelete)
        {
            using (ChannelManager<ISSNMService> csmgCRUD = new ChannelManager<ISSNMService>())
            {
                ISSNMService svCRUD = csmgCRUD.CreateGeneralChannel();
                svCRUD.CopyrightQues_Undelete(objsNeedUndelete);
            }
        }

        public void ClearData()
        {
            _View.QuesID = Guid.Empty;
            // Status and Sequence are cleared to null rather than zero, so the search does not
            // filter on them.
            _View.Status = null;
            _View.Sequence = null;
            _View.OnlyMarkDelete = false;
        }
    }
}
