/*
 * Validates View.WorkingShippingOrder before saving by overriding the base presenter's
 * CheckDataBeforeSave, and looks up a PortCity by port code through the general service. The check
 * treats each party block (carrier, shipper, Cnee, notify party, FW agent) as optional. A block
 * whose watched fields are all empty is skipped. Once any of them is filled, the block's name
 * becomes required, and its code too unless the matching NonReg flag is set. All failures are
 * gathered into one list and thrown together in a single PelnevikException.
 */
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.SMS.Console.Presenter.Document.Spod.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;
using System.Collections.Generic;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Console.Presenter.Document.Spod
{
    /// <summary>
    /// Class Presenter cho màn hình GSMSDOCSSPOD005.
    /// </summary>
    internal class GSMSDOCSSPOD005Presenter : GSMSDOCSSPOD000Presenter
    {
        #region Properties

        /// <summary>
        /// Lấy View GSMSDOCSSPOD005.
        /// </summary>
        private IGSMSDOCSSPOD005View View
        {
            // Typed view over the base class's _View field. The constructor only accepts an
            // IGSMSDOCSSPOD005View, so the as cast succeeds while _View is set.
            get { return _View as IGSMSDOCSSPOD005View; }
        }
        #endregion

        #region Contructors

        /// <summary>
        /// Contructor nhận vào View.
        /// </summary>
        /// <param name="view">Màn hình truyền vào.</param>
        public GSMSDOCSSPOD005Presenter(IGSMSDOCSSPOD005View view)
            : base(view)
        {

        }

        /// <summary>
        /// Finalizer that drops the presenter's reference to the view when the garbage collector
        /// finalizes the presenter.
        /// </summary>
        ~GSMSDOCSSPOD005Presenter()
        {
            _View = null;
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Kiểm tra port code có tồn tại hay không.
        /// </summary>
        /// <param name="portCode">Mã port code.</param>
        /// <returns>Port code.</returns>
        public PortCity LoadPortCity(string portCode)
        {
            // The channel manager lives only for this call and is disposed by the using block,
            // even if the service call or JSON parsing throws.
            using (var channelManager = new ChannelManager<IGeneralService>())
            {
                IGeneralService channel = channelManager.CreateGeneralChannel();
                // PortCity_GetByPortCode returns JSON text, which Json.NET turns into the PortCity
                // handed back to the caller.
                var data = channel.PortCity_GetByPortCode(portCode);
                PortCity port = JsonConvert.DeserializeObject<PortCity>(data);
                return port;
            }
        }
        #endregion

        #region Protected methods

        /// <summary>
        /// Kiểm tra dữ liệu trước khi lưu.
        /// </summary>
        protected override void CheckDataBeforeSave()
        {
            List<ErrorDetail> errors = new List<ErrorDetail>();
            // Loaded once and formatted with the localized field label for each required-field
            // error.
            string fieldRequiredTemplate = ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED");

            // Copying runs first, so the notify party holds the Cnee's ID, code, name and address
            // before any check. This replaces whatever notify party was entered.
            if (View.SameCnee)
            {
                View.WorkingShippingOrder.NotifyPartyID = View.WorkingShippingOrder.CneeID;
                View.WorkingShippingOrder.NotifyPartyCode = View.WorkingShippingOrder.CneeCode;
                View.WorkingShippingOrder.NotifyPartyName = View.WorkingShippingOrder.CneeName;
                View.WorkingShippingOrder.NotifyPartyAddress = View.WorkingShippingOrder.CneeAddress;
            }
            // The carrier block is triggered only by code or name, not by an address. Example:
            // CarrierName filled, CarrierCode empty and NonRegCarrier false give one error on
            // txtCarrierCode. With NonRegCarrier true there is no error.
            if (!string.IsNullOrEmpty(View.WorkingShippingOrder.CarrierCode) || !string.IsNullOrEmpty(View.WorkingShippingOrder.CarrierName))
            {
                if (string.IsNullOrEmpty(View.WorkingShippingOrder.CarrierCode) && !View.NonRegCarrier)
                {
                    errors.Add(new ErrorDetail
                              {
                                  ControlCauseError = "txtCarrierCode",
                                  Description = string.Format(fieldRequiredTemplate, ResManager.GetString(ResCategory.SPOD, "GSMS_SPOD_CARRIER_CODE"))
                              });
                }

                if (string.IsNullOrEmpty(View.WorkingShippingOrder.CarrierName))
                {
                    errors.Add(new ErrorDetail
                              {
                                  ControlCauseError = "txtCarrierName",
                                  Description = string.Format(fieldRequiredTemplate, ResManager.GetString(ResCategory.SPOD, "GSMS_SPOD_CARRIER_NAME"))
                              });
                }
            }
            // The shipper block is also triggered by the address alone. Example: with only
            // ShipperAddress filled and NonRegShipper false, it adds two errors, on txtShipperCode
            // and txtShipperName.
            if (!string.IsNullOrEmpty(View.WorkingShippingOrder.ShipperCode) || !string.IsNullOrEmpty(View.WorkingShippingOrder.ShipperName) || !string.IsNullOrEmpty(View.WorkingShippingOrder.ShipperAddress))
            {
                if (string.IsNullOrEmpty(View.WorkingShippingOrder.ShipperCode) && !View.NonRegShipper)
                {
                    errors.Add(new ErrorDetail
                              {
                                  ControlCauseError = "txtShipperCode",
                                  Description = string.Format(fieldRequiredTemplate, ResManager.GetString(ResCategory.SPOD, "GSMS_SPOD_SHIPPER_CODE"))
                              });
                }

                if (string.IsNullOrEmpty(View.WorkingShippingOrder.ShipperName))
                {
                    errors.Add(new ErrorDetail
                              {
                                  ControlCauseError = "txtShipperName",
                                  Description = string.Format(fieldRequiredTemplate, ResManager.GetString(ResCategory.SPOD, "GSMS_SPOD_SHIPPER_NAME"))
                              });
                }
            }

            // The Cnee block follows the shipper rule, with NonRegCnee exempting the code.
            if (!string.IsNullOrEmpty(View.WorkingShippingOrder.CneeCode) || !string.IsNullOrEmpty(View.WorkingShippingOrder.CneeName) || !string.IsNullOrEmpty(View.WorkingShippingOrder.CneeAddress))
            {
                if (string.IsNullOrEmpty(View.WorkingShippingOrder.CneeCode) && !View.NonRegCnee)
                {
                    errors.Add(new ErrorDetail
                              {
                                  ControlCauseError = "txtCneeCode",
                                  Description = string.Format(fieldRequiredTemplate, ResManager.GetString(ResCategory.SPOD, "GSMS_SPOD_CNEE_CODE"))
                              });
                }

                if (string.IsNullOrEmpty(View.WorkingShippingOrder.CneeName))
                {
                    errors.Add(new ErrorDetail
                              {
                                  ControlCauseError = "txtCneeName",
                                  Description = string.Format(fieldRequiredTemplate, ResManager.GetString(ResCategory.SPOD, "GSMS_SPOD_CNEE_NAME"))
                              });
                }
            }

            // The notify party is skipped when SameCnee is set, since its fields were just copied
            // from the Cnee and the Cnee block above has already judged them.
            if (!View.SameCnee)
            {
                if (!string.IsNullOrEmpty(View.WorkingShippingOrder.NotifyPartyName) || !string.IsNullOrEmpty(View.WorkingShippingOrder.NotifyPartyAddress) || !string.IsNullOrEmpty(View.WorkingShippingOrder.NotifyPartyCode))
                {
                    // NonRegParty exempts the notify party code. The name stays required once any
                    // of name, address or code is filled.
                    if (string.IsNullOrEmpty(View.WorkingShippingOrder.NotifyPartyCode) && !View.NonRegParty)
                    {
                        errors.Add(new ErrorDetail
                                  {
                                      ControlCauseError = "txtNotifyPartyCode",
                                      Description = string.Format(fieldRequiredTemplate, ResManager.GetString(ResCategory.SPOD, "GSMS_SPOD_NOTIFY_PARTY_CODE"))
                                  });
                    }

                    if (string.IsNullOrEmpty(View.WorkingShippingOrder.NotifyPartyName))
                    {
                        errors.Add(new ErrorDetail
                                  {
                                      ControlCauseError = "txtNotifyPartyName",
                                      Description = string.Format(fieldRequiredTemplate, ResManager.GetString(ResCategory.SPOD, "GSMS_SPOD_NOTIFY_PARTY_NAME"))
                                  });
                    }
                }
            }

            // The FW agent block, like the carrier block, is triggered by code or name only, and
            // NonRegAgent exempts the code.
            if (!string.IsNullOrEmpty(View.WorkingShippingOrder.FWAgentCode) || !string.IsNullOrEmpty(View.WorkingShippingOrder.FWAgentName))
            {
                if (string.IsNullOrEmpty(View.WorkingShippingOrder.FWAgentCode) && !View.NonRegAgent)
                {
                    errors.Add(new ErrorDetail
                              {
                                  ControlCauseError = "txtForwAgentCode",
                                  Description = string.Format(fieldRequiredTemplate, ResManager.GetString(ResCategory.SPOD, "GSMS_SPOD_FORWARDING_AGENT_CODE"))
                              });
                }

                if (string.IsNullOrEmpty(View.WorkingShippingOrder.FWAgentName))
                {
                    errors.Add(new ErrorDetail
                              {
                                  ControlCauseError = "txtForwAgentName",
                                  Description = string.Format(fieldRequiredTemplate, ResManager.GetString(ResCategory.SPOD, "GSMS_SPOD_FORWARDING_AGENT_NAME"))
                              });
                }
            }

            // One throw covers all blocks, carrying the COMMON_SAVE_FAIL summary and every
            // collected error. An empty list lets the method return normally.
            if (errors.Count > 0)
            {
                throw new PelnevikException(new TransactionError
                {
                    Description = ResManager.GetString(ResCategory.Common, "COMMON_SAVE_FAIL"),
                    ErrorsList = errors
                });
            }
        }
        #endregion
    }
}
