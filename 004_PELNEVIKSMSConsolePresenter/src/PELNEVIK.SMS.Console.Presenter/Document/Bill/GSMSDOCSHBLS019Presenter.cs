/*
 * Backs the screen that edits the freight lines shown on a house bill. It loads lookup lists for
 * charge descriptions, currencies and charge-per choices from the general service, and reads,
 * validates and saves the bill's freight-show rows through the document service. Every input is
 * read from the view when a call runs, and WorkingHBL must be set before the save, load,
 * charge-per and quantity calls because each one uses its ID or shipment type. Each service call
 * opens its own channel inside a using block, so no channel is held between calls.
 */
using PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.SMS.Entity.Common;
using Newtonsoft.Json;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using SystemCode = PELNEVIK.SMS.Entity.IXLELIA.SystemCode;

namespace PELNEVIK.SMS.Console.Presenter.Document.Bill
{
    internal class GSMSDOCSHBLS019Presenter
    {
        /// <summary>
        /// Supplies every input at call time: WorkingHBL, WorkingHBLFrtShow, HBLFrtShowList and
        /// ChargePer are read from it, so each result reflects the view's current state.
        /// </summary>
        private IGSMSDOCSHBLS019View _View;

        public GSMSDOCSHBLS019Presenter(IGSMSDOCSHBLS019View view)
        {
            _View = view;
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~GSMSDOCSHBLS019Presenter()
        {
            _View = null;
        }

        /// <summary>
        /// Get all description in the charge cost table
        /// </summary>
        /// <returns></returns>
        public List<ChargeCost> GetDescriptionList()
        {
            // Passes null for the first five arguments and false for the last input, then
            // deserializes the JSON reply into ChargeCost items; the out flag isIncludedDetail is
            // not read.
            using (ChannelManager<IGeneralService> channel = new ChannelManager<IGeneralService>())
            {
                bool isIncludedDetail;
                IGeneralService serviceProxy = channel.CreateGeneralChannel();
                return JsonConvert.DeserializeObject<List<ChargeCost>>(serviceProxy.ChargeCost_GetList(null, null, null, null, null, false, out isIncludedDetail));
            }
        }

        /// <summary>
        /// Get all currencies
        /// </summary>
        /// <returns></returns>
        public List<PELNEVIK.SMS.Entity.GSMS.Currency> GetCurrencyList()
        {
            using (ChannelManager<IGeneralService> channel = new ChannelManager<IGeneralService>())
            {
                bool isIncludedDetail;
                IGeneralService serviceProxy = channel.CreateGeneralChannel();
                // ActiveStatus.Nothing is cast to byte for the status argument, and the JSON
                // string reply becomes a typed Currency list.
                return JsonConvert.DeserializeObject<List<PELNEVIK.SMS.Entity.GSMS.Currency>>(serviceProxy.Currency_GetList(null, null, null, (byte)ActiveStatus.Nothing, false, out isIncludedDetail));
            }
        }

        public void SaveData()
        {
            using (ChannelManager<IDocumentService> channel = new ChannelManager<IDocumentService>())
            {
                IDocumentService serviceProxy = channel.CreateGeneralChannel();
                // Sends the view's whole freight-show list in one call, keyed by the working
                // bill's ID; a null WorkingHBL throws NullReferenceException before the service is
                // reached.
                serviceProxy.HBLFrtShow_SaveListForHBL(_View.HBLFrtShowList, _View.WorkingHBL.ID);
            }
        }

        public List<HBLFrtShow> GetHBLFrtShowList()
        {
            using (ChannelManager<IDocumentService> channel = new ChannelManager<IDocumentService>())
            {
                IDocumentService serviceProxy = channel.CreateGeneralChannel();
                return serviceProxy.HBLFrtShow_GetListForHBL(_View.WorkingHBL.ID);
            }
            
        }

        public void CheckFreightShowData()
        {
            // Errors are collected first and thrown together, so one failed check reports every
            // missing field at once.
            string requiredMsg = ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED");
            List<ErrorDetail> errorDetails = new List<ErrorDetail>();
            // The fee code is required in every case, and an empty string counts as missing.
            if (string.IsNullOrEmpty(_View.WorkingHBLFrtShow.FeeCode))
            {
                errorDetails.Add(new ErrorDetail()
                {
                    ControlCauseError = "cboDescription",
                    Description = string.Format(requiredMsg, ResManager.GetString(ResCategory.GSMS, "GSMS_HBL_FREIGHT_SHOW_DESC"))
                });
            }
            // Price, currency, charge basis and quantity are required only when isShow is anything
            // other than BoolStatus.Yes, so a row flagged Yes may leave them blank.
            if (_View.WorkingHBLFrtShow.isShow != (byte)BoolStatus.Yes)
            {
                if (_View.WorkingHBLFrtShow.UnitPrice == null)
                {
                    errorDetails.Add(new ErrorDetail()
                    {
                        ControlCauseError = "txtUnitPrice",
                        Description = string.Format(requiredMsg, ResManager.GetString(ResCategory.GSMS, "GSMS_HBL_FREIGHT_SHOW_UNIT_PRICE"))
                    });
                }
                if (string.IsNullOrEmpty(_View.WorkingHBLFrtShow.CurrCode))
                {
                    errorDetails.Add(new ErrorDetail()
                    {
                        ControlCauseError = "cboCurrency",
                        Description = string.Format(requiredMsg, ResManager.GetString(ResCategory.GSMS, "GSMS_DOCS_CURRENCY"))
                    });
                }
                if (string.IsNullOrEmpty(_View.WorkingHBLFrtShow.ChargePer))
                {
                    errorDetails.Add(new ErrorDetail()
                    {
                        ControlCauseError = "cboChargePer",
                        Description = string.Format(requiredMsg, ResManager.GetString(ResCategory.GSMS, "GSMS_HBL_FREIGHT_SHOW_CHARGE_PER"))
                    });
                }
                if (_View.WorkingHBLFrtShow.Quantites == null)
                {
                    errorDetails.Add(new ErrorDetail()
                    {
                        ControlCauseError = "txtQty",
                        Description = string.Format(requiredMsg, ResManager.GetString(ResCategory.GSMS, "GSMS_HBL_FREIGHT_SHOW_QTY"))
                    });
                }
            }
            // The freight term is required whatever isShow holds, and both null and
            // DocumentFreightTerm.Nothing count as unset.
            if (_View.WorkingHBLFrtShow.FrtTerm == null
                || _View.WorkingHBLFrtShow.FrtTerm == (byte)DocumentFreightTerm.Nothing)
            {
                errorDetails.Add(new ErrorDetail()
                {
                    ControlCauseError = "cboTerm",
                    Description = string.Format(requiredMsg, ResManager.GetString(ResCategory.GSMS, "GSMS_HBL_FREIGHT_TERM"))
                });
            }
            // A row with an empty FeeCode and a null FrtTerm yields two entries, cboDescription
            // and cboTerm. With no entries the method returns normally.
            if (errorDetails.Count > 0)
            {
                throw new PELNEVIK.Libs.Core.Common.Exceptions.PelnevikException(new TransactionError()
                {
                    Description = ResManager.GetString(ResCategory.Common, "COMMON_INPUTDATA_INVALID"),
                    ErrorsList = errorDetails
                });
            }
        }

        public List<SystemCode> GetChargeperList()
        {
            using (ChannelManager<IGeneralService> channel = new ChannelManager<IGeneralService>())
            {
                IGeneralService serviceProxy = channel.CreateGeneralChannel();
                bool isIncludedDetail;
                
                // Fetches all CHARGE_PER system codes for the current system and culture once,
                // then narrows them by the working bill's shipment type.
                List<SystemCode> lstSystemCode = JsonConvert.DeserializeObject<List<SystemCode>>(serviceProxy
                                    .SystemCode_GetList((int)PELNEVIK.SMS.Entity.Common.SystemCode.CHARGE_PER, UtilityHelper.SystemId, UtilityHelper.CurrentCulture.Name));
                List<SystemCode> listChargePer;
                //send
                if (_View.WorkingHBL.ShippmentType == (byte)DocumentShipmentType.ExportAir || _View.WorkingHBL.ShippmentType == (byte)DocumentShipmentType.ExportSea)
                {
                    // Export air and sea keep codes 1 through 20: Code 20 stays and Code 21 is
                    // dropped.
                    listChargePer = lstSystemCode.Where(r => r.Code > 0 && r.Code < 21).ToList();
                }
                //receive
                else if (_View.WorkingHBL.ShippmentType == (byte)DocumentShipmentType.ImportAir)
                {
                    var listAir =
                        JsonConvert.DeserializeObject<List<Contsize>>(serviceProxy
                                        .Contsize_GetList(null, null, (byte)ActiveStatus.Nothing, null,false, out isIncludedDetail));
                    // Keeps codes above 40 except HBL_ChargePer.OtherCountry, then appends one
                    // entry for each container size, sorted by ContSizeCode. These entries set
                    // only Name and a new random ID, so their ID changes on every call and their
                    // Code keeps its default value.
                    listChargePer = lstSystemCode.Where(r => r.Code > 40 && r.Code != (int)HBL_ChargePer.OtherCountry).Concat(listAir.OrderBy(c=>c.ContSizeCode).Select(c => new SystemCode() 
                    {
                        Name = c.ContSizeCode,
                        ID =  Guid.NewGuid(),
                    }).ToList()).ToList();

                }
                else {
                    // Any other shipment type, including one that matches none of the named types,
                    // keeps codes 21 through 40.
                    listChargePer = lstSystemCode.Where(r => r.Code > 20 && r.Code < 41).ToList();

                }
                return listChargePer;
            }
        }

        public decimal? CalculateQtyByChargePer()
        {
            using (ChannelManager<IDocumentService> channel = new ChannelManager<IDocumentService>())
            {
                IDocumentService serviceProxy = channel.CreateGeneralChannel();
                // The charge basis comes from the view's ChargePer property and not from
                // WorkingHBLFrtShow. The service computes the quantity from the bill's ID, shipper
                // code and MBL, and the nullable result may come back null.
                return serviceProxy.HBLFrtShow_CalculateFrtQuantityByChargePer(_View.WorkingHBL.ID, _View.ChargePer,
                    _View.WorkingHBL.ShipperCode, _View.WorkingHBL.MBL);
            }
        }
    }
}
