/*
 * Extends the base Hawb presenter with calls tied to the current WorkingHAWB: its file, cargo
 * details, freight-show list, status, posting flag and billing check. Every method reads the Hawb
 * ID or FileID from the shared view and opens its own document-service channel. The View property
 * re-types the shared view as IGSMSDOCSHAWB001View. That lets AutoLoadCargo write the cargo list
 * and HBLCont back to the view, and lets SaveHawbFrtShowData read the freight-show list from it.
 * CheckDataBeforeSave is overridden empty, so SaveData runs no client checks for this view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Core.Common;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.SMS.Entity.Common;
using Newtonsoft.Json;
using System.Data;

namespace PELNEVIK.SMS.Console.Presenter.Document.Bill
{
    using File = PELNEVIK.SMS.Entity.GSMS.File;

    class GSMSDOCSHAWB001Presenter : GSMSDOCSHAWB000Presenter
     {
        #region Private Properties
        private new IGSMSDOCSHAWB001View View
        {
            // The as-cast yields null, rather than throwing, when the view does not implement the
            // derived interface.
            get { return _View as IGSMSDOCSHAWB001View; }
        }
        #endregion

        #region Construction Functions

        public GSMSDOCSHAWB001Presenter(IGSMSDOCSHAWB001View view)
            : base(view)
        {
        }

        ~GSMSDOCSHAWB001Presenter()
        {
            _View = null;
        }

        #endregion

        #region Public Methods

        public File GetFileByFileID()
        {
            using (ChannelManager<IDocumentService> svcManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService svc = svcManager.CreateGeneralChannel();
                // FileID is nullable, and .Value throws InvalidOperationException when the Hawb
                // has no file, so a FileID must be set first.
                File result = svc.File_GetById(_View.WorkingHAWB.FileID.Value);
                return result;
            }
        }

        public void AutoLoadCargo()
        {
            using (ChannelManager<IDocumentService> svcManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService svc = svcManager.CreateGeneralChannel();
                List<HawbDetail> whpDetailList;
                HBLCont hblCont = null;
                // The service fills both the detail list and the HBLCont through out parameters.
                svc.Hawb_AutoLoadCargo(_View.WorkingHAWB.ID, out whpDetailList, out hblCont);
                // Details are sorted ascending by PrintNo before reaching the view. For example,
                // PrintNo 3, 1, 2 arrives as 1, 2, 3, and OrderBy keeps ties in service order.
                View.WorkingHawbDetailList = whpDetailList.OrderBy(r => r.PrintNo).ToList();
                View.WorkingHBLCont = hblCont;
            }
        }

        public List<HawbFrtShow> GetHawbFrtShowList()
        {
            using (ChannelManager<IDocumentService> svcManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService svc = svcManager.CreateGeneralChannel();
                return svc.HawbFrtShow_GetListByHawbID(_View.WorkingHAWB.ID);
            }
        }

        public void SaveHawbFrtShowData()
        {
            using (ChannelManager<IDocumentService> svcManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService svc = svcManager.CreateGeneralChannel();
                // The whole list currently held by the view is sent and saved against the current
                // Hawb ID.
                svc.HawbFrtShow_SaveHawbFrtShowList(View.WorkingHawbFrtShowList, _View.WorkingHAWB.ID);
            }
        }


        public List<InstantData> LoadInstantDataList()
        {
            using (ChannelManager<IDocumentService> svcManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService svc = svcManager.CreateGeneralChannel();
                // The service answers with a JSON array, which is turned into InstantData objects.
                return JsonConvert.DeserializeObject<List<InstantData>>(svc.InstantData_GetAllForBooking());
            }
        }

        public byte? GetHawbStatusByHawbID()
        {
            using (ChannelManager<IDocumentService> svcManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService svc = svcManager.CreateGeneralChannel();
                // The status is a nullable byte, so callers must handle a null answer.
                return svc.Hawb_GetHawbStatusByHawbID(_View.WorkingHAWB.ID);
            }
        }
        #endregion

        #region Protected Methods
        /// <summary>
        /// Left empty, which means no client-side checks run before SaveData calls the service.
        /// </summary>
        protected override void CheckDataBeforeSave()
        {
        }

        #endregion

        #region Rules

        #endregion


        internal void UpdateIsPosting()
        {
            using (ChannelManager<IDocumentService> svcManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService svc = svcManager.CreateGeneralChannel();
                // isPosting is nullable, and .Value throws when it is unset, so the view must set
                // it before this call.
                svc.DocumentHeader_UpdateIsPosting(_View.WorkingHAWB.isPosting.Value, _View.WorkingHAWB.ID);
            }
        }
        public bool CheckPaymentStatus()
        {
            using (ChannelManager<IDocumentService> svcManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService svc = svcManager.CreateGeneralChannel();
                // Passes the current Hawb ID to the freight-billing check and returns its bool
                // unchanged.
                return svc.FreightBilling_CheckDocInFreightBilling(_View.WorkingHAWB.ID);
            }
        }   
    }
}
