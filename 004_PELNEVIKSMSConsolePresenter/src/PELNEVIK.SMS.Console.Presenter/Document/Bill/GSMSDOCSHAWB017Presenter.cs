/*
 * Backs the HAWB freight-show screen. It fetches the lookup lists the screen needs (charge
 * descriptions, currencies and charge-per codes), reads and saves the HAWB's freight-show lines,
 * asks the document service for a quantity, and validates the line being edited. Every service
 * method opens its own ChannelManager in a using block, so the channel is disposed when the call
 * returns or throws. Results arrive either as JSON strings deserialized with Newtonsoft.Json or as
 * typed lists, depending on the service method. The working HAWB and working freight-show line are
 * read from the view at call time, so the view must have them set before the save, quantity, list
 * or check methods run.
 */
#region System namespace
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
#endregion

#region Third party Namespace
using Newtonsoft.Json;
#endregion

#region PELNEVIK.SMS namespace
using PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Services.GateWay.Schema;
using SystemCode = PELNEVIK.SMS.Entity.IXLELIA.SystemCode;
#endregion

#region PELNEVIK.Libs Namespce
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
#endregion

namespace PELNEVIK.SMS.Console.Presenter.Document.Bill
{
    /// <summary>
    /// Presenter use for view Freight and show
    /// </summary>
    internal class GSMSDOCSHAWB017Presenter
    {
        #region Declare
        /// <summary>
        /// The only state; every method reads its working records from this view.
        /// </summary>
        private IGSMSDOCSHAWB017View _View;
        #endregion

        #region "Property"

        #endregion

        #region "Constructor"
        /// <summary>
        /// Initializes a new instance of the <see cref="GSMSDOCSHAWB017Presenter"/> class.
        /// </summary>
        /// <param name="view">The view.</param>
        public GSMSDOCSHAWB017Presenter(IGSMSDOCSHAWB017View view)
        {
            _View = view;
        }
        /// <summary> 
        /// Finalizes an instance of the <see cref="GSMSDOCSHAWB017Presenter"/> class. 
        /// </summary>
        ~GSMSDOCSHAWB017Presenter()
        {
            _View = null;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Loads the desc cost list.
        /// </summary>
        /// <returns></returns>
        public List<ChargeCost> GetDescriptionList()
        {
            using (ChannelManager<IGeneralService> chanel = new ChannelManager<IGeneralService>())
            {
                IGeneralService generalService = chanel.CreateGeneralChannel();

                // Passes null for every filter argument and false for the flag; the isModified out
                // value is discarded and the JSON string result is deserialized into ChargeCost
                // objects.
                return JsonConvert.DeserializeObject<List<ChargeCost>>(generalService.ChargeCost_GetList(null, null, null, null, null, false, out bool isModified));
            }
        }
        /// <summary>
        /// Loads the currency list.
        /// </summary>
        /// <returns></returns>
        public List<Currency> GetCurrencyList()
        {
            using (ChannelManager<IGeneralService> chanel = new ChannelManager<IGeneralService>())
            {
                IGeneralService generalService = chanel.CreateGeneralChannel();

                // Same pattern for currencies; the isModified out value is ignored here too.
                return JsonConvert.DeserializeObject<List<Currency>>(generalService.Currency_GetList(null, null, null, (byte)255, false, out bool isModified));
            }
        }
        /// <summary>
        /// Saves the data.
        /// </summary>
        public void SaveData()
        {
            using (ChannelManager<IDocumentService> chanel = new ChannelManager<IDocumentService>())
            {
                IDocumentService documentService = chanel.CreateGeneralChannel();

                // Sends the view's whole freight-show list together with the working HAWB ID in a
                // single call.
                documentService.HawbFrtShow_SaveHawbFrtShowList(_View.HawbFrtShowList, _View.WorkingHawb.ID);
            }
        }
        /// <summary>
        /// Calculates the qty by charge per.
        /// </summary>
        /// <returns></returns>
        public decimal? CalculateQtyByChargePer()
        {
            using (ChannelManager<IDocumentService> chanel = new ChannelManager<IDocumentService>())
            {
                IDocumentService documentService = chanel.CreateGeneralChannel();
                // The quantity comes from the service, keyed by the working HAWB and the edited
                // line's ChargePerCode and FeeCode; the result is nullable, so callers must handle
                // a null.
                return documentService.HawbFrtShow_CalculateFrtQuantityByChargePer(_View.WorkingHawb.ID, _View.WorkingHawbFrtShow.ChargePerCode, _View.WorkingHawbFrtShow.FeeCode);
            }
        }
        /// <summary>
        /// Gets the HBL freight show list.
        /// </summary>
        /// <returns></returns>
        public List<HBLFrtShow> GetHBLFrtShowList()
        {
            using (ChannelManager<IDocumentService> chanel = new ChannelManager<IDocumentService>())
            {
                IDocumentService documentService = chanel.CreateGeneralChannel();
                // Unlike the lookups, this service method returns typed HBLFrtShow objects, so no
                // JSON step is needed.
                return documentService.HBLFrtShow_GetListForHBL(_View.WorkingHawb.ID);
            }
        }
        /// <summary>
        /// Loads the ChargePer.
        /// </summary>
        /// <returns></returns>
        public List<SystemCode> GetChargeperList()
        {
            List<SystemCode> sysCodeList;
            using (ChannelManager<IGeneralService> chanel = new ChannelManager<IGeneralService>())
            {
                IGeneralService generalService = chanel.CreateGeneralChannel();

                // The plain SystemCode name is aliased to the IXLELIA entity, so the category enum
                // is spelled out in full; the system ID and current culture name are passed
                // alongside it.
                sysCodeList = JsonConvert.DeserializeObject<List<SystemCode>>(generalService.SystemCode_GetList((int)PELNEVIK.SMS.Entity.Common.SystemCode.CHARGEPER, UtilityHelper.SystemId, UtilityHelper.CurrentCulture.Name));
            }
            // Sorting by Name happens on the client after the channel has been disposed.
            return sysCodeList.OrderBy(r => r.Name).ToList();
        }
        /// <summary>
        /// Checks the freight show data.
        /// </summary>
        public void CheckFreightShowData()
        {
            // The required-field text is formatted with each field's localized label below.
            string fieldRequired = ResManager.GetString(ResCategory.COMMON, "COMMON_FIELD_REQUIRED");
            List<ErrorDetail> lstError = new List<ErrorDetail>();

            // Classification counts as missing when it is null or equal to 255; the same pair of
            // tests is used for FrtTerm.
            if (_View.WorkingHawbFrtShow.Classifiction == null || _View.WorkingHawbFrtShow.Classifiction == 255)
            {
                lstError.Add(new ErrorDetail { ControlCauseError = "cboClassification", Description = string.Format(fieldRequired, ResManager.GetString(ResCategory.GSMS, "GSMS_HAWB_CLASSIFICATION")) });
            }
            if (_View.WorkingHawbFrtShow.FrtTerm == null || _View.WorkingHawbFrtShow.FrtTerm == 255)
            {
                lstError.Add(new ErrorDetail { ControlCauseError = "cboTerm", Description = string.Format(fieldRequired, ResManager.GetString(ResCategory.GSMS, "GSMS_HBL_FREIGHT_SHOW_TERM")) });
            }
            if (string.IsNullOrEmpty(_View.WorkingHawbFrtShow.FeeCode)) 
            {
                lstError.Add(new ErrorDetail { ControlCauseError = "cboDescription", Description = string.Format(fieldRequired, ResManager.GetString(ResCategory.GSMS, "GSMS_HBL_FREIGHT_SHOW_DESC")) });
            }
            // For the numeric fields only null fails, so a zero unit price, quantity or amount is
            // accepted.
            if (_View.WorkingHawbFrtShow.UnitPrice == null)
            {
                lstError.Add(new ErrorDetail { ControlCauseError = "txtUnitPrice", Description = string.Format(fieldRequired, ResManager.GetString(ResCategory.GSMS, "GSMS_HBL_FREIGHT_SHOW_UNIT_PRICE")) });
            }
            if (string.IsNullOrEmpty(_View.WorkingHawbFrtShow.CurrCode))
            {
                lstError.Add(new ErrorDetail { ControlCauseError = "cboCurrency", Description = string.Format(fieldRequired, ResManager.GetString(ResCategory.GSMS, "GSMS_DOCS_CURRENCY")) });
            }
            if (string.IsNullOrEmpty(_View.WorkingHawbFrtShow.ChargePer))
            {
                lstError.Add(new ErrorDetail { ControlCauseError = "cboChargePer", Description = string.Format(fieldRequired, ResManager.GetString(ResCategory.GSMS, "GSMS_HBL_FREIGHT_SHOW_CHARGE_PER")) });
            }
            if (_View.WorkingHawbFrtShow.Quantites == null)
            {
                lstError.Add(new ErrorDetail { ControlCauseError = "txtQty", Description = string.Format(fieldRequired, ResManager.GetString(ResCategory.GSMS, "GSMS_HBL_FREIGHT_SHOW_QTY")) });
            }
            if (_View.WorkingHawbFrtShow.Amount == null)
            {
                lstError.Add(new ErrorDetail { ControlCauseError = "txtTotal", Description = string.Format(fieldRequired, ResManager.GetString(ResCategory.GSMS, "GSMS_HBL_FREIGHT_SHOW_TOTAL")) });
            }

            // All eight checks run before this point, so one exception lists every missing field
            // with the control to highlight, under the COMMON_INPUTDATA_INVALID summary.
            if (lstError.Count > 0)
            {
                throw new PelnevikException(new TransactionError() { Description = ResManager.GetString(ResCategory.COMMON, "COMMON_INPUTDATA_INVALID"), ErrorsList = lstError });
            }
        }
        #endregion
    }
}
