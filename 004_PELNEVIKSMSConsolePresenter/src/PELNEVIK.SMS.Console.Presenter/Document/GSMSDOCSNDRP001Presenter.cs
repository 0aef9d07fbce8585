/*
 * Supplies data for a non-delivery report screen. Each method opens its own service channel and
 * deserializes a JSON reply into entity lists. GetDataNonDelivery is the main path. It reads the
 * current time in the time zone named by the profile configuration and fetches the raw
 * unclaimed-shipment rows. It then merges rows that share an ID into one row each and computes how
 * many days each shipment has been pending since its ETA.
 */
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.Document.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Services.GateWay.Schema;
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using System.ServiceModel;
namespace PELNEVIK.SMS.Console.Presenter.Document
{
    class GSMSDOCSNDRP001Presenter
    {
        #region contructor & other

        private IGSMSDOCSNDRP001View _View;

        public GSMSDOCSNDRP001Presenter(IGSMSDOCSNDRP001View view)
        {
            _View = view;
        }

        ~GSMSDOCSNDRP001Presenter()
        {
            _View = null;
        }
        #endregion

        #region Load
        public List<InstantData> LoadTerminalInstantData()
        {
            using (ChannelManager<IDocumentService> cha = new ChannelManager<IDocumentService>())
            {
                var channel = cha.CreateGeneralChannel();
                // The instant-data type is sent as its byte value, selecting the terminal entries.
                string strResult = channel.InstantData_GetByType((byte)InstantData_InstantType.TERMINAL_DATA);

               return JsonConvert.DeserializeObject<List<InstantData>>(strResult);
            }
        }

        /// <summary>
        /// Uses the general service rather than the document service, in a channel of its own.
        /// </summary>
        public List<PortCity> GetFavouritePortCityList()
        {
            using (ChannelManager<IGeneralService> cha = new ChannelManager<IGeneralService>())
            {
                var data = cha.CreateGeneralChannel().PortCity_GetFavouriteListForCombo();
                return JsonConvert.DeserializeObject<List<PortCity>>(data);
            }
        }

        public List<DummyUnclaimedShipment> GetUnclaimData() 
        {
            using (ChannelManager<IDocumentService> cha = new ChannelManager<IDocumentService>())
            {
                // Rows come back as the service sends them, without removing repeated IDs. That is
                // done later by ProcessReturnList in GetDataNonDelivery.
                var data = cha.CreateGeneralChannel().DocumentHeader_GetDocumentForNonDeliveryReport();
                return JsonConvert.DeserializeObject<List<DummyUnclaimedShipment>>(data);
            }
        }

        public List<DummyUnclaimedShipment> GetDataNonDelivery()
        {
            DateTime currentDate;
            using (ChannelManager<ISSNMService> cha = new ChannelManager<ISSNMService>())
            {
                var channel = cha.CreateGeneralChannel();
                // Converting DateTime.Now to the configured zone makes PendingBy count days on
                // that zone's clock rather than the local machine's. FindSystemTimeZoneById throws
                // TimeZoneNotFoundException if the configured ID is not known to the system.
                TimeZoneInfo cstZone = TimeZoneInfo.FindSystemTimeZoneById(channel.ProfileConfig_GetTimeZoneId());
                currentDate = TimeZoneInfo.ConvertTime(DateTime.Now, cstZone);
            }

            // The time is captured before the shipment rows are fetched, and that one value is
            // used for every row.
            List<DummyUnclaimedShipment> unclaimList = GetUnclaimData();
            unclaimList = ProcessReturnList(unclaimList, currentDate);
            return unclaimList.OrderByDescending(r => r.DateCreate).ToList();
        }

        private List<DummyUnclaimedShipment> ProcessReturnList(List<DummyUnclaimedShipment> manifestBillList, DateTime currentDate)
        {
            // Keeps one row per distinct ID, taking the first row found with that ID, and rebuilds
            // it as a new object with the same field values.
            var listUniqueId = manifestBillList.Select(r => r.ID).Distinct();
            // PendingBy is the whole-day part of (currentDate plus one day minus ETA1), so an ETA
            // earlier today counts as one day. For example, currentDate 10 March 15:00 and ETA1 8
            // March 00:00 give 3 days 15 hours, so PendingBy is 3. It is null when ETA1 has no
            // value. Future ETAs give 0 or negative values, because TimeSpan.Days truncates toward
            // zero.
            return listUniqueId.Select(id1 => manifestBillList.Where(r => r.ID == id1).FirstOrDefault())
                .Select(dataFilter => new DummyUnclaimedShipment
                {
                    ID = dataFilter.ID,
                    HandlingAgentID = dataFilter.HandlingAgentID,
                    HandlingAgentCode = dataFilter.HandlingAgentCode,
                    HandlingAgentName = dataFilter.HandlingAgentName,
                    FileID = dataFilter.FileID,
                    FileNo = dataFilter.FileNo,
                    HBLHawbNo = dataFilter.HBLHawbNo,
                    CneeID = dataFilter.CneeID,
                    CneeCode = dataFilter.CneeCode,
                    CneeName = dataFilter.CneeName,
                    CneeAddress = dataFilter.CneeAddress,
                    ShipperID = dataFilter.ShipperID,
                    ShipperCode = dataFilter.ShipperCode,
                    ShipperName = dataFilter.ShipperName,
                    ShipperAddress = dataFilter.ShipperAddress,
                    VesselVoyFlight = dataFilter.VesselVoyFlight,
                    DischargingPortId = dataFilter.DischargingPortId,
                    DischargingPort = dataFilter.DischargingPort,
                    CFSTerminal = dataFilter.CFSTerminal,
                    ETA1 = dataFilter.ETA1,
                    Pkgs = dataFilter.Pkgs,
                    Wgt = dataFilter.Wgt,
                    Meas = dataFilter.Meas,
                    ServiceCode = dataFilter.ServiceCode,
                    ServiceName = dataFilter.ServiceName,
                    FreightTerm = dataFilter.FreightTerm,
                    ShipmentType = dataFilter.ShipmentType,
                    PendingBy = dataFilter.ETA1.HasValue ? (int?)(currentDate.AddDays(1) - dataFilter.ETA1.Value).Days : null,
                    DocType = dataFilter.DocType,
                }).ToList();

        }
        #endregion
    }
}
