/*
 * Presenter for a bill-of-lading screen that calls the document service through a ChannelManager
 * channel, which each method opens and disposes on its own. It reads and writes through the shared
 * _View held by the base presenter. The lookups return service results directly, while LoadCargo
 * writes the auto-loaded cargo data onto the view's working properties. UpdateIsPosting sends the
 * posting flag of the view's WorkingHBL to the service. CheckDataBeforeSave checks the
 * prepaid-freight required fields, collects every missing one and throws them together in a single
 * PelnevikException.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;


namespace PELNEVIK.SMS.Console.Presenter.Document.Bill
{
    using File = PELNEVIK.SMS.Entity.GSMS.File;
    internal class GSMSDOCSDOSF001Presenter : GSMSDOCSDOSF000Presenter
    {
        /// <param name="view"></param>
        public GSMSDOCSDOSF001Presenter(IGSMSDOCSDOSF001View view) : base(view) { }
        ~GSMSDOCSDOSF001Presenter()
        {
            _View = null;
        }

        /// <summary>
        /// Typed access to the shared _View. The as cast gives null instead of throwing when the
        /// view is not an IGSMSDOCSDOSF001View, so the first member read through View would then
        /// fail with a NullReferenceException.
        /// </summary>
        private IGSMSDOCSDOSF001View View
        {
            get { return _View as IGSMSDOCSDOSF001View; }
        }

        /// <summary>
        /// Fetches the file record that the working HBL points to. FileID is nullable and is read
        /// with .Value, so it must be set first or an InvalidOperationException is thrown before
        /// any service call.
        /// </summary>
        public File GetFileByFileID()
        {
            // The using block disposes the manager when the method leaves, both on the return
            // inside it and when the service call throws.
            using (var manager = new ChannelManager<IDocumentService>())
            {
                IDocumentService channel = manager.CreateGeneralChannel();
                var file = channel.File_GetById(_View.WorkingHBL.FileID.Value);
                return file;
            }
        }

        /// <summary>
        /// Asks the service to build cargo data for the given HBL and writes the detail, cargo
        /// detail and container detail lists and the container onto the view, replacing what it
        /// held. The view is only touched after the call returns, so a failing call leaves it as it
        /// was.
        /// </summary>
        public void LoadCargo(Guid hblID)
        {
            using (ChannelManager<IDocumentService> manager = new ChannelManager<IDocumentService>())
            {
                IDocumentService channel = manager.CreateGeneralChannel();
                List<HBLDetail> hblDetailList;
                List<HBLCargoDetail> hblCargoDetailList;
                List<HBLContDetail> hblContDetailList;
                List<HBLFrtShow> hblFrtShow;
                HBLCont cont;

                // All five results come back as out parameters of this one call.
                channel.HBL_AutoLoadCargo(hblID
                    , out hblDetailList, out hblCargoDetailList, out hblContDetailList, out hblFrtShow, out cont);
                View.WorkingHBLDetailList = hblDetailList;
                View.WorkingHBLCargoDetailList = hblCargoDetailList;
                View.WorkingHBLContDetailList = hblContDetailList;
                View.WorkingHBLCont = cont;
            }
        }

        /// <summary>
        /// Returns the freight billing rows stored against a document ID, exactly as the service
        /// sends them.
        /// </summary>
        public List<FreightBilling> FreightBilling_GetByDocID(Guid docID)
        {
            using (var manager = new ChannelManager<IDocumentService>())
            {
                var channel = manager.CreateGeneralChannel();
                return channel.FreightBilling_GetByDocID(docID);
            }
        }

        #region Override function

        /// <summary>
        /// Validation for prepaid freight; for any other FreightTerm no check runs and nothing is
        /// thrown. Errors are gathered in errorList so every missing field is reported at once,
        /// each tagged with the name of the control to highlight.
        /// </summary>
        protected override void CheckDataBeforeSave()
        {
            var errorList = new List<ErrorDetail>();
            // Shared format for each required-field message; the localized field caption is its
            // argument.
            var requiredFormat = ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED");

            // A prepaid HBL must have a charge code.
            if (_View.WorkingHBL.FreightTerm == (byte)DocumentFreightTerm.Prepaid)
            {
                //check cost
                if (string.IsNullOrEmpty(_View.WorkingHBL.ChargeCode))
                {
                    errorList.Add(new ErrorDetail()
                    {
                        ControlCauseError = "cboChargeCost",
                        Description = string.Format(requiredFormat
                        , ResManager.GetString(ResCategory.GSMS, "GSMS_DO_CHARGE_COST"))
                    });
                }
            }

            // When there is no CC amount, the amount itself is reported, and pay-to-agent and
            // currency are also checked.
            if (_View.WorkingHBL.FreightTerm == (byte)DocumentFreightTerm.Prepaid)
            {
                //check CC amount
                if (!_View.WorkingHBL.AmountCC.HasValue)
                {
                    errorList.Add(new ErrorDetail()
                    {
                        ControlCauseError = "txtCCAmount",
                        Description = string.Format(requiredFormat
                        , ResManager.GetString(ResCategory.GSMS, "GSMS_DO_CC_AMOUNT"))
                    });

                    //check pay agreement 
                    if (!_View.WorkingHBL.PayToAgent.HasValue)
                    {
                        errorList.Add(new ErrorDetail()
                        {
                            ControlCauseError = "txtPayToAgent",
                            Description = string.Format(requiredFormat
                            , ResManager.GetString(ResCategory.GSMS, "GSMS_DO_PAY_AGENT"))
                        });
                    }

                    //check currency
                    if (string.IsNullOrEmpty(_View.WorkingHBL.CurrencyCode))
                    {
                        errorList.Add(new ErrorDetail()
                        {
                            ControlCauseError = "cboCurrency",
                            Description = string.Format(requiredFormat
                            , ResManager.GetString(ResCategory.GSMS, "GSMS_DOCS_CURRENCY"))
                        });
                    }

                }
            }

            // When a CC amount is present, pay-to-agent and currency are still required. Together
            // with the block above, a prepaid HBL needs PayToAgent and CurrencyCode either way.
            // Example: prepaid, ChargeCode set, AmountCC 100, PayToAgent null and CurrencyCode
            // empty give two errors, txtPayToAgent and cboCurrency.
            if (_View.WorkingHBL.FreightTerm == (byte)DocumentFreightTerm.Prepaid)
            {
                //check CC amount
                if (_View.WorkingHBL.AmountCC.HasValue)
                {

                    //check pay agreement 
                    if (!_View.WorkingHBL.PayToAgent.HasValue)
                    {
                        errorList.Add(new ErrorDetail()
                        {
                            ControlCauseError = "txtPayToAgent",
                            Description = string.Format(requiredFormat
                            , ResManager.GetString(ResCategory.GSMS, "GSMS_DO_PAY_AGENT"))
                        });
                    }

                    //check currency
                    if (string.IsNullOrEmpty(_View.WorkingHBL.CurrencyCode))
                    {
                        errorList.Add(new ErrorDetail()
                        {
                            ControlCauseError = "cboCurrency",
                            Description = string.Format(requiredFormat
                            , ResManager.GetString(ResCategory.GSMS, "GSMS_DOCS_CURRENCY"))
                        });
                    }
                }
            }


            // One exception carries the whole list under the common save-failed description.
            if (errorList.Count > 0)
            {
                throw new PelnevikException(
                    new TransactionError
                    {
                        Description = ResManager.GetString(ResCategory.Common, "COMMON_SAVE_FAIL"),
                        ErrorsList = errorList
                    });
            }

        }

        /// <summary>
        /// Writes only the posting flag of the working HBL, keyed by its ID. isPosting is nullable
        /// and is read with .Value, so it must hold a value first.
        /// </summary>
        internal void UpdateIsPosting()
        {
            using (ChannelManager<IDocumentService> manager = new ChannelManager<IDocumentService>())
            {
                IDocumentService channel = manager.CreateGeneralChannel();
                channel.DocumentHeader_UpdateIsPosting(_View.WorkingHBL.isPosting.Value, _View.WorkingHBL.ID);
            }
        }

        /// <summary>
        /// Returns the service's answer on whether the working HBL's ID is found in freight
        /// billing.
        /// </summary>
        public bool CheckPaymentStatus()
        {
            using (var manager = new ChannelManager<IDocumentService>())
            {
                var channel = manager.CreateGeneralChannel();
                return channel.FreightBilling_CheckDocInFreightBilling(_View.WorkingHBL.ID);
            }
        }

        #endregion Override function
    }


}
