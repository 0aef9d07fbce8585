/*
 * Presenter for a house bill of lading screen; it moves data between an IGSMSDOCSHBLS001View and
 * the document service. Each method opens its own ChannelManager in a using block, makes one or
 * more service calls and disposes the channel when the block ends, so no channel is kept between
 * calls. Loaders write their results into view properties, and the save, delete, posting and
 * status calls read the current bill from _View.WorkingHBL. Clause templates come from the
 * guideline list and cargo data from the service's auto-load. Saving is split between a first
 * create and an update by the view's IsCreateNew flag.
 */
using PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PELNEVIK.SMS.Console.Presenter.Document.Bill
{
    using File = PELNEVIK.SMS.Entity.GSMS.File;
    /// <summary>
    /// Extends GSMSDOCSHBLS000Presenter, which holds the _View field used here both as the base
    /// view type and, through View, as the bill-specific view.
    /// </summary>
    class GSMSDOCSHBLS001Presenter : GSMSDOCSHBLS000Presenter
    {
        /// <summary>
        /// Casts the inherited _View on every access, so the view passed in must implement
        /// IGSMSDOCSHBLS001View or the cast throws InvalidCastException.
        /// </summary>
        private IGSMSDOCSHBLS001View View { get { return (IGSMSDOCSHBLS001View)_View; } }
        /// <summary>
        /// Hands the view to the base constructor, which stores it in the shared _View field.
        /// </summary>
        public GSMSDOCSHBLS001Presenter(PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface.IGSMSDOCSHBLS001View view)
            : base(view)
        { }

        ~GSMSDOCSHBLS001Presenter()
        {
            // Drops the view reference when the presenter is finalized.
            _View = null;
        }

        public void LoadClauseTemplate()
        {
            // Loads both clause texts one after the other, each through its own service channel.
            LoadClause1Template();
            LoadClause2Template();
        }

        public void LoadClause1Template()
        {
            using (ChannelManager<IDocumentService> ch = new ChannelManager<IDocumentService>())
            {
                IDocumentService channelGeneral = ch.CreateGeneralChannel();
                // Asks for "Clause1" guidelines of type HBLClause and parses the JSON list the
                // service returns.
                List<Guideline> gls = JsonConvert.DeserializeObject<List<Guideline>>(channelGeneral.Guideline_GetList("Clause1", (int)PELNEVIK.SMS.Entity.Common.GuidelineType.HBLClause));
                //logic Lay 1 dong du lieu dau tien
                if (gls.Count > 0)
                {
                    // Uses only the first guideline's contents; with an empty list Clause1Template
                    // keeps whatever value it had.
                    View.Clause1Template = gls.First().GuidelineContents;
                }
            }
        }

        public void LoadClause2Template()
        {
            using (ChannelManager<IDocumentService> ch = new ChannelManager<IDocumentService>())
            {
                IDocumentService channelGeneral = ch.CreateGeneralChannel();
                // Same steps as clause 1, but with the name "Clause2" and the HBLIncotermClause
                // guideline type.
                List<Guideline> gls = JsonConvert.DeserializeObject<List<Guideline>>(channelGeneral.Guideline_GetList("Clause2", (int)PELNEVIK.SMS.Entity.Common.GuidelineType.HBLIncotermClause));
                //logic Lay 1 dong du lieu dau tien
                if (gls.Count > 0)
                {
                    View.Clause2Template = gls.First().GuidelineContents;
                }
            }
        }

        public void LoadCargo(Guid hblID)
        {
            using (ChannelManager<IDocumentService> ch = new ChannelManager<IDocumentService>())
            {
                IDocumentService channelGeneral = ch.CreateGeneralChannel();
                // One service call returns all cargo pieces for the bill through out parameters.
                channelGeneral.HBL_AutoLoadCargo(hblID, out List<HBLDetail> hblDetail,
                    out List<HBLCargoDetail> hblCargoDetail,
                    out List<HBLContDetail> hblContDetail,
                    out List<HBLFrtShow> hblFrtShowList,
                    out HBLCont hblCont);
                // Pushes detail, cargo detail, container detail and container header into the view
                // as the working set that SaveCargoAfterFilledFromBooking later sends back.
                View.WorkingHBLDetailList = hblDetail;
                View.WorkingHBLCargoDetailList = hblCargoDetail;
                View.WorkingHBLContDetailList = hblContDetail;
                View.WorkingHBLCont = hblCont;
            }
        }

        public void SaveCargoAfterFilledFromBooking()
        {
            using (ChannelManager<IDocumentService> ch = new ChannelManager<IDocumentService>())
            {
                IDocumentService channelDocument = ch.CreateGeneralChannel();
                // IsCreateNew chooses the service call: a bill still being created goes to
                // HBLDetail_ContinueCreateNew and an existing one to HBLDetail_Update, both with
                // the same arguments.
                if (_View.IsCreateNew)
                {
                    channelDocument.HBLDetail_ContinueCreateNew(_View.WorkingHBL.ID, View.WorkingHBLDetailList,
                        View.WorkingHBLCargoDetailList, View.WorkingHBLCont, View.WorkingHBLContDetailList, View.WorkingHBLContTypeList);
                }
                else
                {
                    channelDocument.HBLDetail_Update(_View.WorkingHBL.ID, View.WorkingHBLDetailList,
                        View.WorkingHBLCargoDetailList, View.WorkingHBLCont, View.WorkingHBLContDetailList, View.WorkingHBLContTypeList);
                }
            }
        }

        public void LoadHBLCont(Guid hblID)
        {
            using (ChannelManager<IDocumentService> ch = new ChannelManager<IDocumentService>())
            {
                IDocumentService channelGeneral = ch.CreateGeneralChannel();
                // Replaces the view's working container with the one the service finds for the
                // given bill ID.
                View.WorkingHBLCont = channelGeneral.HBLCont_GetHBLContListByHblID(hblID);
            }
        }

        public List<HBLFrtShow> GetFrtShowList()
        {
            using (ChannelManager<IDocumentService> ch = new ChannelManager<IDocumentService>())
            {
                IDocumentService channelDocument = ch.CreateGeneralChannel();
                // Returns the freight-show list for the bill currently open in the view.
                return channelDocument.HBLFrtShow_GetListForHBL(_View.WorkingHBL.ID);
            }
        }

        public File GetFileByFileID()
        {
            using (ChannelManager<IDocumentService> ch = new ChannelManager<IDocumentService>())
            {
                IDocumentService channelDocument = ch.CreateGeneralChannel();
                // Needs WorkingHBL.FileID to have a value; reading .Value on an empty nullable
                // throws InvalidOperationException before any service call.
                return channelDocument.File_GetById(_View.WorkingHBL.FileID.Value);
            }
        }

        public byte? GetHBLStatusByHBLID()
        {
            using (ChannelManager<IDocumentService> ch = new ChannelManager<IDocumentService>())
            {
                IDocumentService channelDocument = ch.CreateGeneralChannel();
                // Returns the status as a nullable byte, just as the service gives it.
                return channelDocument.HBL_GetHBLStatusByHBLID(_View.WorkingHBL.ID);
            }
        }

        /// <summary>
        /// Overrides the base pre-save hook with no checks.
        /// </summary>
        protected override void CheckBeforeSave()
        {
        }

        public void DeleteHBL()
        {
            using (ChannelManager<IDocumentService> ch = new ChannelManager<IDocumentService>())
            {
                IDocumentService channelDocument = ch.CreateGeneralChannel();
                // Soft-deletes only the current bill, sent as a one-item ID list tagged with the
                // HouseBill object type.
                channelDocument.DocumentHeader_SoftDelete(new List<Guid> { _View.WorkingHBL.ID }, (int)PELNEVIK.SMS.Entity.Common.ObjectType.HouseBill);
            }
        }

        public List<Tuple<Guid, string>> GetEmailByContactIDList(List<Guid> contactIDList, int movementType, int routingType)
        {
            // Unlike the other methods here, this one goes through the general service rather than
            // the document service.
            using (ChannelManager<IGeneralService> ch = new ChannelManager<IGeneralService>())
            {
                IGeneralService channelGeneral = ch.CreateGeneralChannel();
                // Each returned tuple pairs a Guid with an email string, filtered by the movement
                // and routing types passed in.
                return channelGeneral.Contact_GetEmailByContactIDList(contactIDList, movementType, routingType);
            }
        }

        internal void UpdateIsPosting()
        {
            using (ChannelManager<IDocumentService> ch = new ChannelManager<IDocumentService>())
            {
                IDocumentService channelDocument = ch.CreateGeneralChannel();
                // Sends the bill's isPosting flag; it must have a value, because .Value on a null
                // nullable throws.
                channelDocument.DocumentHeader_UpdateIsPosting(_View.WorkingHBL.isPosting.Value, _View.WorkingHBL.ID);
            }
        }

        public bool CheckPaymentStatus()
        {
            using (ChannelManager<IDocumentService> ch = new ChannelManager<IDocumentService>())
            {
                IDocumentService channelDocument = ch.CreateGeneralChannel();
                // The result is true or false according to whether the freight billing check finds
                // this bill.
                return channelDocument.FreightBilling_CheckDocInFreightBilling(_View.WorkingHBL.ID);
            }
        }
    }
}
