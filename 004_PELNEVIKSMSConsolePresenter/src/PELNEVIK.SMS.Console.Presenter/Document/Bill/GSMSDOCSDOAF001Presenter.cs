/*
 * Presenter for the concrete DOAF form, built on the DOAF base presenter: it adds loads of
 * shipment history, cargo, freight billing and the linked file, plus the posting flag and a
 * payment check, each as one document-service call. It overrides the pre-save hook so the base
 * SaveData throws a single exception listing every missing field when a prepaid HAWB lacks its
 * charge code, CC amount or currency. AutoLoadCargo writes its results back into the view, while
 * the other loads return their data to the caller.
 */
#region Using Directives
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
using System.Linq;
#endregion


namespace PELNEVIK.SMS.Console.Presenter.Document.Bill
{
    using File = PELNEVIK.SMS.Entity.GSMS.File;
    internal class GSMSDOCSDOAF001Presenter : GSMSDOCSDOAF000Presenter
    {
        public GSMSDOCSDOAF001Presenter(IGSMSDOCSDOAF001View view) : base(view)
        { }

        /// <summary>
        /// The constructor only accepts IGSMSDOCSDOAF001View, so this cast succeeds unless _View
        /// has later been replaced or set to null.
        /// </summary>
        private IGSMSDOCSDOAF001View View { get { return _View as IGSMSDOCSDOAF001View; } }

        #region Deconstructor
        ~GSMSDOCSDOAF001Presenter()
        {
            _View = null;
        }
        #endregion

        public IList<HawbHistory> LoadShipmentHistory()
        {
            using (var servicesChannel = new ChannelManager<IDocumentService>())
            {
                IDocumentService serviceGeneral = servicesChannel.CreateGeneralChannel();
                // History arrives as JSON and is deserialized into a list for the working HAWB.
                return JsonConvert.DeserializeObject<List<HawbHistory>>(serviceGeneral.HawbHistory_AutoLoad(_View.WorkingHAWB.ID));
            }
        }

        #region AutoLoadCargo (HAWBDETAIL + HBLCONT)
        public void AutoLoadCargo()
        {
            using (var servicesChannel = new ChannelManager<IDocumentService>())
            {
                IDocumentService serviceGeneral = servicesChannel.CreateGeneralChannel();
                List<HawbDetail> hawbDetail;
                HBLCont hblCont;
                // Both results come back through out parameters from one call, so the details and
                // the container info stay in step.
                serviceGeneral.Hawb_AutoLoadCargo(_View.WorkingHAWB.ID, out hawbDetail, out hblCont);
                // Sorted by PrintNo in ascending order; OrderBy is stable, so rows with equal
                // PrintNo keep the order the service gave.
                View.HawbDetailList = hawbDetail.OrderBy(r => r.PrintNo).ToList();
                View.WorkingHBLCont = hblCont;
            }
        }
        #endregion

        #region FreightBilling

        /// <summary>
        /// Keyed by the docID passed in, not by the view's working HAWB.
        /// </summary>
        public List<FreightBilling> FreightBilling_GetByDocID(Guid docID)
        {
            using (var servicesChannel = new ChannelManager<IDocumentService>())
            {
                IDocumentService serviceGeneral = servicesChannel.CreateGeneralChannel();
                return serviceGeneral.FreightBilling_GetByDocID(docID);
            }
        }
        #endregion

        public File GetFileByFileID()
        {
            using (var servicesChannel = new ChannelManager<IDocumentService>())
            {
                IDocumentService docSrv = servicesChannel.CreateGeneralChannel();
                // The cast requires the working HAWB's FileID to hold a value when this is called.
                File file = docSrv.File_GetById((Guid)_View.WorkingHAWB.FileID);
                return file;
            }
        }

        /// <summary>
        /// Errors are collected rather than thrown one at a time, so the user sees every missing
        /// field in one exception. Each ErrorDetail names the control to highlight. Only prepaid
        /// freight terms are checked; any other term saves with no error.
        /// </summary>
        protected override void CheckDataBeforeSave()
        {
            List<ErrorDetail> errorsList = new List<ErrorDetail>();

            // The format string receives each field's label, which is read from the GSMS resource
            // category.
            string msgRequired = ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED");

            if (_View.WorkingHAWB.FrtTerm == (byte)DocumentFreightTerm.Prepaid)
            {
                if (string.IsNullOrEmpty(_View.WorkingHAWB.ChargeCode))
                    errorsList.Add(new ErrorDetail()
                    {
                        ControlCauseError = "cboChargeCost",
                        Description = string.Format(msgRequired, ResManager.GetString(ResCategory.GSMS, "GSMS_HAWB_DOAF_CHARGE_COST"))
                    });

                // Only a missing CC amount fails this check; zero counts as entered.
                if (!_View.WorkingHAWB.CCAmount.HasValue)
                    errorsList.Add(new ErrorDetail()
                    {
                        ControlCauseError = "txtCCAmount",
                        Description = string.Format(msgRequired, ResManager.GetString(ResCategory.GSMS, "GSMS_HAWB_DOAF_CC_AMOUNT")
                )
                    });

                if (string.IsNullOrEmpty(_View.WorkingHAWB.CurrencyCode))
                    errorsList.Add(new ErrorDetail()
                    {
                        ControlCauseError = "cboCurrency",
                        Description = string.Format(msgRequired, ResManager.GetString(ResCategory.GSMS, "GSMS_DOCS_CURRENCY"))
                    });

            }

            // For example, a prepaid HAWB with an empty ChargeCode and no currency yields two
            // errors, for cboChargeCost and cboCurrency, wrapped with the save-failed message.
            if (errorsList.Count > 0)
            {
                throw new PelnevikException(new TransactionError()
                {
                    Description = ResManager.GetString(ResCategory.Common, "COMMON_SAVE_FAIL"),
                    ErrorsList = errorsList
                });
            }


        }

        internal void UpdateIsPosting()
        {
            using (var servicesChannel = new ChannelManager<IDocumentService>())
            {
                IDocumentService serviceGeneral = servicesChannel.CreateGeneralChannel();

                // Sends the view's current posting flag; the cast requires isPosting to hold a
                // value.
                serviceGeneral.DocumentHeader_UpdateIsPosting((bool)_View.WorkingHAWB.isPosting, _View.WorkingHAWB.ID);
            }
        }

        /// <summary>
        ///     CheckPaymentStatus
        /// </summary>
        public bool CheckPaymentStatus()
        {
            // Returns the service's answer as to whether the working HAWB is already in freight
            // billing.
            using (var servicesChannel = new ChannelManager<IDocumentService>())
            {
                var serviceGeneral = servicesChannel.CreateGeneralChannel();
                return serviceGeneral.FreightBilling_CheckDocInFreightBilling(_View.WorkingHAWB.ID);

            }
        }
    }
}
