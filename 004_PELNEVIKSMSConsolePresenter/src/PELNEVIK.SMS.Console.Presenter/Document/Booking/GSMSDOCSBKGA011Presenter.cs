/*
 * Presenter for a booking screen that extends the shared booking presenter. It adds a package-type
 * lookup, a reset of the booking fields the view binds to, and a file lookup by ID. The view is
 * held by the base class. The View property casts it to this screen's interface, while ClearData
 * writes through the base _View directly. Each service call opens and disposes its own channel
 * manager.
 */
#region USING DIRECTIVES

using System;
using System.Collections.Generic;

using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;

using PELNEVIK.SMS.Entity.Common;

#region JsonConvert
using Newtonsoft.Json;
#endregion

using PELNEVIK.SMS.Services.GateWay.Schema;

#region USER DEFINED
using PELNEVIK.SMS.Console.Presenter.Document.Booking.Interface;
using PELNEVIK.Libs.Core.Common.Exceptions;
#endregion

using PELNEVIK.SMS.Entity.GSMS;

#endregion

namespace PELNEVIK.SMS.Console.Presenter.Document.Booking
{
    using File = PELNEVIK.SMS.Entity.GSMS.File;
    internal class GSMSDOCSBKGA011Presenter
        : GSMSDOCSBKGA000Presenter
    {
        #region AUTO INIT

        /// <summary>
        /// The cast succeeds only because the constructor passes an IGSMSDOCSBKGA011View to the
        /// base. If the base field is set to any other view type, reading this property throws
        /// InvalidCastException.
        /// </summary>
        private IGSMSDOCSBKGA011View View
        {
            get
            {
                return (IGSMSDOCSBKGA011View)base._View;
            }
        }

        public GSMSDOCSBKGA011Presenter(IGSMSDOCSBKGA011View view)
            : base(view) { }

        /// <summary>
        /// Clears the base class's view reference when this object is finalized.
        /// </summary>
        ~GSMSDOCSBKGA011Presenter()
        {
            this._View = null;
        }
        #endregion


        #region Methods


        /// <summary>
        /// Package_AutoLoad returns JSON text, which is deserialized into a list of Package
        /// entities for the package-type selector.
        /// </summary>
        public IList<Package> AutoLoadPkgType()
        {
            using (ChannelManager<IGeneralService> objService = new ChannelManager<IGeneralService>())
            {
                var serviceChannel = objService.CreateGeneralChannel();

                return JsonConvert.DeserializeObject<IList<Package>>(
                    serviceChannel.Package_AutoLoad());

            }
        }


        /// <summary>
        /// Xóa dữ liệu trên khung điều khiển đã được View coi là Mapping đối với Entity File
        /// </summary>
        public void ClearData()
        {
            // Resets the working booking in place rather than replacing it, so the view's
            // WorkingBooking must be non-null. Text fields become empty strings, and date-like
            // fields become null.
            _View.WorkingBooking.PickUpContact = string.Empty;
            _View.WorkingBooking.PickUpCargo = string.Empty;
            _View.WorkingBooking.PickUpPhone = string.Empty;
            _View.WorkingBooking.PickUpDate = null;
            _View.WorkingBooking.PickUpTime = string.Empty;

            _View.WorkingBooking.DeliveryAddress= string.Empty;
            _View.WorkingBooking.DeliveryContact = string.Empty;
            _View.WorkingBooking.DeliveryPhone = string.Empty;
            _View.WorkingBooking.RequirePackage= string.Empty;
            _View.WorkingBooking.ETABefore=null;

            _View.WorkingBooking.Remark = string.Empty;
            // Access and Publish are stored as bytes, so the SystemCode.None enum value is cast to
            // byte to fit the field.
            _View.WorkingBooking.Access = (byte)SystemCode.None;
            _View.WorkingBooking.Publish = (byte)SystemCode.None;

            // These option flags are set to null rather than false, so after a clear they are left
            // unset instead of being turned off.
            _View.WorkingBooking.PrintBkgInfor = null;
            _View.WorkingBooking.PrintBkgRequest = null;
            _View.WorkingBooking.WebBkgInfor = null;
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
        /// Lấy dữ liệu từ Database theo ID truyền vào
        /// </summary>
        /// <param name="fileID">ID của File</param>
        /// <returns>File Entity</returns>
        public File GetFileByID(Guid fileID)
        {
            // Returns whatever File_GetById gives back, including null, with no existence check.
            // Callers must handle a missing file themselves.
            using (ChannelManager<IDocumentService> objService = new ChannelManager<IDocumentService>())
            {
                var serviceChannel = objService.CreateGeneralChannel();

                File result = serviceChannel.File_GetById(fileID);

                return result;
            }
        }



        #endregion
    }
}
