/*
 * Supports the shipping order edit screen by looking up a port city by code and saving the working
 * shipping order. SaveData runs CheckDataBeforeSave first, then sends the order as JSON with the
 * IsCreateNew flag and replaces the view's WorkingShippingOrder with the order the service
 * returns. CheckDataBeforeSave collects every rule breach before throwing a single
 * PelnevikException, so the user sees all problems at once. Its rules are that certain pairs of
 * port codes must differ, each port's code and name must be filled together or left empty
 * together, and the second ETA may not fall on an earlier day than the first ETD.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.Document.Spod.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;
using PELNEVIK.Libs.Core.Common.Exceptions;

namespace PELNEVIK.SMS.Console.Presenter.Document.Spod
{
    /// <summary>
    /// Shpping order presenter
    /// </summary>
    internal class GSMSDOCSSPOD007Presenter
    {
        #region private memeber
        /// <summary>
        /// referance of shipping order view
        /// </summary>
        private IGSMSDOCSSPOD007View _View;
        #endregion

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public GSMSDOCSSPOD007Presenter(IGSMSDOCSSPOD007View view)
        {
            this._View = view;
        }

        ~GSMSDOCSSPOD007Presenter()
        {
            this._View = null;
        }

        #endregion


        /// <summary>
        /// To any method call this method, this method whil call method from Services_General 
        /// </summary>
        public PortCity GetPortCityByPortCode(string portCode)
        {
            // The moving type is fixed at 1 for every lookup and the third argument is passed as
            // null. Whatever the service returns, including null, goes back to the caller.
            byte MovingType = 1;
            PortCity portCity = null;
            using (ChannelManager<IGeneralService> cm = new ChannelManager<IGeneralService>())
            {
                IGeneralService generalService = cm.CreateGeneralChannel();
                portCity = generalService.PortCity_GetByCodeAndMovingType(portCode, MovingType, null);
            }
            return portCity;
        }

        /// <summary>
        /// Save data in current forms
        /// </summary>
        public void SaveData()
        {
            // Runs before the channel is opened, so invalid input throws without any service call
            // and the view's order is left untouched.
            CheckDataBeforeSave();
            using (ChannelManager<IDocumentService> cm = new ChannelManager<IDocumentService>())
            {
                IDocumentService documentService = cm.CreateGeneralChannel();

                ShippingOrder data = _View.WorkingShippingOrder;
                string objDataStr = JsonConvert.SerializeObject(data);
                // IsCreateNew is passed to the service rather than choosing between operations
                // here. The reply is the saved order as JSON.
                objDataStr = documentService.ShippingOrder_UpdateShippingOrderAndVessel(objDataStr, _View.IsCreateNew);

                data = JsonConvert.DeserializeObject<ShippingOrder>(objDataStr);
                // Replacing the view's object means later edits and saves start from what the
                // service returned, not from what was sent.
                _View.WorkingShippingOrder = data;
            }
        }

        /// <summary>
        /// Check data before saving
        /// </summary>
        private void CheckDataBeforeSave()
        {
            // Message templates are fetched once, and each error fills them with the resource
            // labels of the fields involved.
            List<ErrorDetail> listError = new List<ErrorDetail>();
            string errInvalidEtaEtd = ResManager.GetString(ResCategory.Common, "COMMON_FILE_INVALID_ETAETD_MUST_LESS_THAN");
            string errFieldRequired = ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED");

            //Check duplicate port
            if (!string.IsNullOrEmpty(_View.WorkingShippingOrder.PORCode) && !string.IsNullOrEmpty(_View.WorkingShippingOrder.PODCode) &&
                _View.WorkingShippingOrder.PORCode == _View.WorkingShippingOrder.PODCode)
            {
                // Four port pairs are compared: receipt against discharge, loading against
                // discharge, delivery against receipt, and delivery against loading. Comparison is
                // exact and case-sensitive, and a pair is skipped when either code is null or
                // empty. For example, PORCode ABC with PODCode ABC flags txtPlaceReCode, while abc
                // against ABC passes.
                listError.Add(new ErrorDetail
                {
                    ControlCauseError = "txtPlaceReCode",
                    Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_PORTCODE_SAME"), ResManager.GetString(ResCategory.GSMS, "GSMS_SPOD_PALCE_OF_RECEIPT_CODE"),
                                                ResManager.GetString(ResCategory.GSMS, "GSMS_SPOD_PORT_OF_DISCHARGE_CODE"))
                });
            }
            // Loading against discharge; the error is placed on the discharge code control.
            if (!string.IsNullOrEmpty(_View.WorkingShippingOrder.POLCode) && !string.IsNullOrEmpty(_View.WorkingShippingOrder.PODCode) &&
                _View.WorkingShippingOrder.POLCode == _View.WorkingShippingOrder.PODCode)
            {
                listError.Add(new ErrorDetail
                {
                    ControlCauseError = "txtPortDisCode",
                    Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_PORTCODE_SAME"), ResManager.GetString(ResCategory.GSMS, "GSMS_SPOD_PORT_OF_LOADING_CODE"),
                                                ResManager.GetString(ResCategory.GSMS, "GSMS_SPOD_PORT_OF_DISCHARGE_CODE"))
                });
            }
            // Delivery against receipt, tagged on the delivery code control.
            if (!string.IsNullOrEmpty(_View.WorkingShippingOrder.PODlvrCode) && !string.IsNullOrEmpty(_View.WorkingShippingOrder.PORCode) &&
                _View.WorkingShippingOrder.PODlvrCode == _View.WorkingShippingOrder.PORCode)
            {
                listError.Add(new ErrorDetail
                {
                    ControlCauseError = "txtPlaceDeliCode",
                    Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_PORTCODE_SAME"), ResManager.GetString(ResCategory.GSMS, "GSMS_SPOD_PALCE_OF_DELIVERY_CODE"),
                                                ResManager.GetString(ResCategory.GSMS, "GSMS_SPOD_PALCE_OF_RECEIPT_CODE"))
                });
            }
            // Delivery against loading, tagged on the loading code control.
            if (!string.IsNullOrEmpty(_View.WorkingShippingOrder.PODlvrCode) && !string.IsNullOrEmpty(_View.WorkingShippingOrder.POLCode) &&
                _View.WorkingShippingOrder.PODlvrCode == _View.WorkingShippingOrder.POLCode)
            {
                listError.Add(new ErrorDetail
                {
                    ControlCauseError = "txtPortLoadCode",
                    Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_PORTCODE_SAME"), ResManager.GetString(ResCategory.GSMS, "GSMS_SPOD_PALCE_OF_DELIVERY_CODE"),
                                                ResManager.GetString(ResCategory.GSMS, "GSMS_SPOD_PORT_OF_LOADING_CODE"))
                });
            }

            //Check code required
            if (string.IsNullOrWhiteSpace(_View.WorkingShippingOrder.PORCode) && !string.IsNullOrWhiteSpace(_View.WorkingShippingOrder.PORName))
            {
                // A name without a code is rejected: for example, PORName filled with PORCode
                // blank adds an error on txtPlaceReCode. These checks use IsNullOrWhiteSpace, so a
                // code of only spaces counts as blank here, though the duplicate checks above
                // still compare it.
                listError.Add(new ErrorDetail
                {
                    ControlCauseError = "txtPlaceReCode",
                    Description = string.Format(errFieldRequired, ResManager.GetString(ResCategory.GSMS, "GSMS_SPOD_PALCE_OF_RECEIPT_CODE"))
                });
            }
            if (string.IsNullOrWhiteSpace(_View.WorkingShippingOrder.POLCode) && !string.IsNullOrWhiteSpace(_View.WorkingShippingOrder.POLName))
            {
                listError.Add(new ErrorDetail
                {
                    ControlCauseError = "txtPortLoadCode",
                    Description = string.Format(errFieldRequired, ResManager.GetString(ResCategory.GSMS, "GSMS_SPOD_PORT_OF_LOADING_CODE"))
                });
            }
            if (string.IsNullOrWhiteSpace(_View.WorkingShippingOrder.PODCode) && !string.IsNullOrWhiteSpace(_View.WorkingShippingOrder.PODName))
            {
                listError.Add(new ErrorDetail
                {
                    ControlCauseError = "txtPortDisCode",
                    Description = string.Format(errFieldRequired, ResManager.GetString(ResCategory.GSMS, "GSMS_SPOD_PORT_OF_DISCHARGE_CODE"))
                });
            }
            if (string.IsNullOrWhiteSpace(_View.WorkingShippingOrder.PODlvrCode) && !string.IsNullOrWhiteSpace(_View.WorkingShippingOrder.PODlvrName))
            {
                listError.Add(new ErrorDetail
                {
                    ControlCauseError = "txtPlaceDeliCode",
                    Description = string.Format(errFieldRequired, ResManager.GetString(ResCategory.GSMS, "GSMS_SPOD_PALCE_OF_DELIVERY_CODE"))
                });
            }

            //Check name required
            if (!string.IsNullOrWhiteSpace(_View.WorkingShippingOrder.PORCode) && string.IsNullOrWhiteSpace(_View.WorkingShippingOrder.PORName))
            {
                // The reverse case rejects a code without a name. Together with the checks above,
                // each port's code and name must both be filled or both be blank, and both blank
                // adds no error.
                listError.Add(new ErrorDetail
                {
                    ControlCauseError = "txtPlaceReName",
                    Description = string.Format(errFieldRequired, ResManager.GetString(ResCategory.GSMS, "GSMS_SPOD_PLACE_OF_RECEIPT_NAME"))
                });
            }
            if (!string.IsNullOrWhiteSpace(_View.WorkingShippingOrder.POLCode) && string.IsNullOrWhiteSpace(_View.WorkingShippingOrder.POLName))
            {
                listError.Add(new ErrorDetail
                {
                    ControlCauseError = "txtPortLoadName",
                    Description = string.Format(errFieldRequired, ResManager.GetString(ResCategory.GSMS, "GSMS_SPOD_PORT_OF_LOADING_NAME"))
                });
            }
            if (!string.IsNullOrWhiteSpace(_View.WorkingShippingOrder.PODCode) && string.IsNullOrWhiteSpace(_View.WorkingShippingOrder.PODName))
            {
                listError.Add(new ErrorDetail
                {
                    ControlCauseError = "txtPortDisName",
                    Description = string.Format(errFieldRequired, ResManager.GetString(ResCategory.GSMS, "GSMS_SPOD_PORT_OF_DISCHARGE_NAME"))
                });
            }
            if (!string.IsNullOrWhiteSpace(_View.WorkingShippingOrder.PODlvrCode) && string.IsNullOrWhiteSpace(_View.WorkingShippingOrder.PODlvrName))
            {
                listError.Add(new ErrorDetail
                {
                    ControlCauseError = "txtPlaceDeliName",
                    Description = string.Format(errFieldRequired, ResManager.GetString(ResCategory.GSMS, "GSMS_SPOD_PLACE_OF_DELIVERY_NAME"))
                });
            }

            //Check ETA/ETD
            if (_View.WorkingShippingOrder.ETD1 != null && _View.WorkingShippingOrder.ETA2 != null)
            {
                // Only the date parts are compared, so times on the same day never fail: ETD1 at
                // 18:00 and ETA2 at 08:00 on the same day pass, while ETA2 a day earlier adds an
                // error on dtETD1st. If either value is null the check is skipped.
                if (_View.WorkingShippingOrder.ETA2.Value.Date < _View.WorkingShippingOrder.ETD1.Value.Date)
                {
                    listError.Add(new ErrorDetail
                    {
                        ControlCauseError = "dtETD1st",
                        Description = string.Format(errInvalidEtaEtd, "ETD", "ETA")
                    });
                }
            }
            // One exception carries all collected errors in ErrorsList, under the common
            // missing-data description.
            if (listError.Count > 0)
            {
                throw new PelnevikException(new TransactionError
                {
                    Description = ResManager.GetString(ResCategory.Common, "COMMON_SAVE_INPUT_MISSING_DATA"),
                    ErrorsList = listError
                });
            }
        }
    }
}
