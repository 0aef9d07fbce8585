/*
 * Supports a booking screen. It loads the package types, clears the pickup, delivery and
 * service-option fields of the view's working booking, and fetches a file by ID. ClearData makes
 * no service call. It changes the view's WorkingBooking object in place. Each service method opens
 * and disposes its own channel.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.Document.Booking.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;

namespace PELNEVIK.SMS.Console.Presenter.Document.Booking
{
    using File = PELNEVIK.SMS.Entity.GSMS.File;
    class GSMSDOCSBKGS007Presenter : GSMSDOCSBKGS000Presenter
    {
        public GSMSDOCSBKGS007Presenter(IGSMSDOCSBKGS007View view)
            : base(view)
        {

        }

        ~GSMSDOCSBKGS007Presenter()
        {
            _View = null;
        }

        /// <summary>
        /// Returns the package list deserialized from the service's JSON.
        /// </summary>
        public IList<Package> AutoLoadPkgType()
        {
            using (ChannelManager<IGeneralService> _Channel = new ChannelManager<IGeneralService>())
            {
                IGeneralService _ChanelClient = _Channel.CreateGeneralChannel();
                return JsonConvert.DeserializeObject<IList<Package>>(_ChanelClient.Package_AutoLoad());
            }
        }
        /// <summary>
        /// Text fields are set to empty strings, dates and the option flags to null, and Access and
        /// Publish to Nosetting. Fields this method does not list, such as BkgNo and BookingType,
        /// keep their values.
        /// </summary>
        public void ClearData()
        {
            _View.WorkingBooking.PickUpContact = String.Empty;
            _View.WorkingBooking.PickUpCargo = String.Empty;
            _View.WorkingBooking.PickUpPhone = String.Empty;
            _View.WorkingBooking.PickUpDate = null;
            _View.WorkingBooking.PickUpTime = String.Empty;
            _View.WorkingBooking.DeliveryAddress = String.Empty;
            _View.WorkingBooking.DeliveryContact = String.Empty;
            _View.WorkingBooking.DeliveryPhone = String.Empty;
            _View.WorkingBooking.RequirePackage = String.Empty;
            _View.WorkingBooking.ETABefore = null;
            _View.WorkingBooking.Remark = String.Empty;
            _View.WorkingBooking.Access = (byte)SystemCode.Nosetting;
            _View.WorkingBooking.Publish = (byte)SystemCode.Nosetting;
            _View.WorkingBooking.ReportName = null;
            _View.WorkingBooking.TemplateWeb = null;
            _View.WorkingBooking.BuyInsurrance = null;
            _View.WorkingBooking.ObtainOfOrigin = null;
            _View.WorkingBooking.CargoSurvey = null;
            _View.WorkingBooking.CulturalCensoring = null;
            _View.WorkingBooking.PhyCetificate = null;
            _View.WorkingBooking.HealthCert = null;
            _View.WorkingBooking.BondedWarehouse = null;
            _View.WorkingBooking.CustomService = null;
            _View.WorkingBooking.Furmigation = null;
        }

        /// <summary>
        /// The service returns a File directly, without JSON, and it is passed on without a
        /// not-found check.
        /// </summary>
        public File GetFileByID(Guid fileID)
        {
            using (ChannelManager<IDocumentService> _Channel = new ChannelManager<IDocumentService>())
            {
                IDocumentService _ChannelClient = _Channel.CreateGeneralChannel();
                File item = _ChannelClient.File_GetById(fileID);
                return item;
            }
        }
    }
}
