/*
 * Presenter that takes all of its input from the IGSMSDOCSBKGS002View given to its constructor and
 * works on that view's working booking, detail and cargo detail. CheckDataBeforeAdd runs
 * shipment-type-dependent required-field rules and collects one ErrorDetail per offending control
 * name. If any error is collected, it throws a PelnevikException, so true is the only value it
 * ever returns. SaveData opens a document-service channel and sends the booking ID, both detail
 * lists and the HBL container as either a continued create or an update, chosen by the view's
 * IsCreateNew flag. Neither method calls the other, so the caller decides whether validation runs
 * before saving.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.Document.Booking.Interface;
using PELNEVIK.SMS.Entity.Common;

namespace PELNEVIK.SMS.Console.Presenter.Document.Booking
{
    class GSMSDOCSBKGS002Presenter
    {
        /// <summary>
        /// Single source of every value read or sent by both methods; it is dereferenced without a
        /// null check, so it must be set and populated before either method runs.
        /// </summary>
        private IGSMSDOCSBKGS002View _View;

        public GSMSDOCSBKGS002Presenter(IGSMSDOCSBKGS002View view)
        {
            _View = view;
        }

        /// <summary>
        /// Runs only when the garbage collector finalizes the presenter, not at any fixed point in
        /// the view's lifetime.
        /// </summary>
        ~GSMSDOCSBKGS002Presenter()
        {
            _View = null;
        }

        #region [Method.BookingData]
        /// <summary>
        /// Save :ref :AN-001-2014B
        /// </summary>
        public void SaveData()
        {
            // The channel manager is disposed when the using block ends, whether the service call
            // returns or throws, so the channel is only used inside this block.
            using (var serviceClient = new ChannelManager<Services.GateWay.Schema.IDocumentService>())
            {
                var channel = serviceClient.CreateGeneralChannel();
                // IsCreateNew only picks which operation is called; both receive the same five
                // arguments, with ObjectType.BOOKING passed as an int.
                if (_View.IsCreateNew)
                {
                    channel.BookingDetail_ContinueCreateNew(_View.WorkingBooking.ID,
                        _View.BkgDetailList, _View.BkgCargoDetailList, _View.WorkingHblCont,
                        (int)ObjectType.BOOKING);
                }
                else
                {
                    channel.BookingDetail_Update(_View.WorkingBooking.ID,
                        _View.BkgDetailList, _View.BkgCargoDetailList, _View.WorkingHblCont,
                        (int)ObjectType.BOOKING);
                }
            }
        }
        #endregion [Method.BookingData]

        #region [Method.CheckData]
        /// <summary>
        ///  Checks the data.
        /// </summary>
        public bool CheckDataBeforeAdd()
        {
            // Errors are collected rather than thrown one at a time, so a single exception reports
            // every failing control together.
            List<ErrorDetail> errorDetails = new List<ErrorDetail>();
            // The single-field format string is given one label, while the double one is always
            // given four: GW, UOM, VOL and VOLTYPE.
            string strConRequired = ResManager.GetString(ResCategory.Constant, "COMMON_FIELD_REQUIRED");
            string strConRequiredDouble = ResManager.GetString(ResCategory.Constant, "COMMON_FIELD_REQUIRED_DOUBLE");

            // Checks run only for FCL, LCL and BB; for any other ShipmentType nothing is added and
            // the method returns true at once.
            if (_View.WorkingBooking.ShipmentType == (byte)DocumentShipmentType.FCL || _View.WorkingBooking.ShipmentType == (byte)DocumentShipmentType.LCL || _View.WorkingBooking.ShipmentType == (byte)DocumentShipmentType.BB)
            {
                // FCL only: the container quantity must have a value, and its error is reported
                // against txtConVolume.
                if (_View.WorkingBooking.ShipmentType == (byte)DocumentShipmentType.FCL)
                {
                    if (!_View.WorkingBkgDetail.QtyOfCtr.HasValue)
                    {
                        errorDetails.Add(new ErrorDetail
                        {
                            ControlCauseError = "txtConVolume",
                            Description =
                                string.Format(strConRequired,
                                    ResManager.GetString(ResCategory.GSMS,
                                        "GSMS_BOOKING_CARGO_VOLUME"))
                        });
                    }

                    // Container type is required whenever EmptyCtr is anything other than
                    // BoolStatus.No, which is the opposite condition to the cargo checks further
                    // down.
                    if (_View.WorkingBkgDetail.EmptyCtr !=
                        (byte)BoolStatus.No)
                    {
                        if (string.IsNullOrEmpty(_View.WorkingBkgDetail.CtrType))
                        {
                            errorDetails.Add(new ErrorDetail
                            {
                                ControlCauseError = "cboConCtrType",
                                Description =
                                    string.Format(strConRequired,
                                        ResManager.GetString(ResCategory.GSMS,
                                            "GSMS_BOOKING_CARGO_CTRTYPE"))
                            });
                        }
                    }
                }

                // Weight and its UOM must be filled together. A missing Weight is an error only
                // when UOM is set to something other than VN; for example, Weight null with UOM
                // null or VN passes this check.
                if (!_View.WorkingBkgCargoDetail.Weight.HasValue)
                {
                    if (_View.WorkingBkgCargoDetail.UOM != null && _View.WorkingBkgCargoDetail.UOM != (int)SystemUOMType.VN)
                    {
                        errorDetails.Add(new ErrorDetail
                        {
                            ControlCauseError = "txtGW",
                            Description =
                                string.Format(strConRequired,
                                    ResManager.GetString(ResCategory.GSMS,
                                        "GSMS_BOOKING_CARGO_GW"))
                        });
                    }
                }
                else
                {
                    // Weight is present but UOM is null or VN, so the error points at the UOM
                    // combo cboCargoGWType and not at the weight box.
                    if (_View.WorkingBkgCargoDetail.UOM == null || _View.WorkingBkgCargoDetail.UOM == (int)SystemUOMType.VN)
                    {
                        errorDetails.Add(new ErrorDetail
                        {
                            ControlCauseError = "cboCargoGWType",
                            Description =
                                string.Format(strConRequired,
                                    ResManager.GetString(ResCategory.GSMSHbl,
                                        "GSMS_HBL_UOM"))
                        });
                    }
                }

                // Same pairing rule for Volumn and VolType: a missing volume is flagged on txtVol,
                // and a volume without a usable type is flagged on cboCargoVolType.
                if (!_View.WorkingBkgCargoDetail.Volumn.HasValue)
                {
                    if (_View.WorkingBkgCargoDetail.VolType != null && _View.WorkingBkgCargoDetail.VolType != (int)SystemUOMType.VN)
                    {
                        errorDetails.Add(new ErrorDetail
                        {
                            ControlCauseError = "txtVol",
                            Description =
                                string.Format(strConRequired,
                                    ResManager.GetString(ResCategory.GSMS,
                                        "GSMS_BOOKING_CARGO_VOL"))
                        });
                    }
                }
                else
                {
                    if (_View.WorkingBkgCargoDetail.VolType == null || _View.WorkingBkgCargoDetail.VolType == (int)SystemUOMType.VN)
                    {
                        errorDetails.Add(new ErrorDetail
                        {
                            ControlCauseError = "cboCargoVolType",
                            Description =
                                string.Format(strConRequired,
                                    ResManager.GetString(ResCategory.GSMSHbl,
                                        "GSMS_HBL_VOLTYPE"))
                        });
                    }
                }

                // These fields are required only for a non-empty container (EmptyCtr equal to No),
                // for every one of the three shipment types.
                if (_View.WorkingBkgDetail.EmptyCtr ==
                    (byte)BoolStatus.No)
                {
                    if (string.IsNullOrEmpty(_View.WorkingBkgDetail.ServiceCode))
                    {
                        errorDetails.Add(new ErrorDetail
                        {
                            ControlCauseError = "cboConServcode",
                            Description =
                                string.Format(strConRequired,
                                    ResManager.GetString(ResCategory.GSMS,
                                        "GSMS_BOOKING_CARGO_SERVICECODE"))
                        });
                    }

                    // Commodity uses IsNullOrWhiteSpace, so whitespace-only text fails here, while
                    // service code and cargo description use IsNullOrEmpty and accept it.
                    if (string.IsNullOrWhiteSpace(_View.WorkingBkgCargoDetail.CommodityCode))
                    {
                        errorDetails.Add(new ErrorDetail
                        {
                            ControlCauseError = "cboCommodity",
                            Description =
                                string.Format(strConRequired,
                                    ResManager.GetString(ResCategory.GSMS,
                                        "GSMS_BOOKING_CARGO_COMMODITY"))
                        });
                    }

                    if (string.IsNullOrEmpty(_View.WorkingBkgCargoDetail.CargoDesc))
                    {
                        errorDetails.Add(new ErrorDetail
                        {
                            ControlCauseError = "txtCargoDesc",
                            Description =
                                string.Format(strConRequired,
                                    ResManager.GetString(ResCategory.GSMS,
                                        "GSMS_BOOKING_CARGO_CARGODESC"))
                        });
                    }

                    // For LCL and BB, at least one weight or volume field must be filled. When
                    // Weight, Volumn and both unit fields are all empty or VN, the pair checks
                    // above add nothing, so this block is the only one that catches that case.
                    if (_View.WorkingBooking.ShipmentType == (byte)DocumentShipmentType.LCL|| _View.WorkingBooking.ShipmentType == (byte)DocumentShipmentType.BB)
                    {
                        if (!_View.WorkingBkgCargoDetail.Weight.HasValue)
                        {
                            if ((!_View.WorkingBkgCargoDetail.UOM.HasValue || _View.WorkingBkgCargoDetail.UOM == (int)SystemUOMType.VN) && !_View.WorkingBkgCargoDetail.Volumn.HasValue &&
                                (!_View.WorkingBkgCargoDetail.VolType.HasValue || _View.WorkingBkgCargoDetail.VolType == (int)SystemUOMType.VN))
                            {
                                // The same combined message is added once for each of the four
                                // control names, so one missing condition produces four
                                // ErrorDetail entries.
                                errorDetails.Add(new ErrorDetail
                                {
                                    ControlCauseError = "txtGW",
                                    Description =
                                        string.Format(strConRequiredDouble,
                                            ResManager.GetString(ResCategory.GSMS,
                                                "GSMS_BOOKING_CARGO_GW"),
                                            ResManager.GetString(ResCategory.GSMSHbl,
                                                "GSMS_HBL_UOM"),
                                            ResManager.GetString(ResCategory.GSMS,
                                                "GSMS_BOOKING_CARGO_VOL"),
                                            ResManager.GetString(ResCategory.GSMSHbl,
                                                "GSMS_HBL_VOLTYPE"))
                                });
                                errorDetails.Add(new ErrorDetail
                                {
                                    ControlCauseError = "cboCargoGWType",
                                    Description =
                                        string.Format(strConRequiredDouble,
                                            ResManager.GetString(ResCategory.GSMS,
                                                "GSMS_BOOKING_CARGO_GW"),
                                            ResManager.GetString(ResCategory.GSMSHbl,
                                                "GSMS_HBL_UOM"),
                                            ResManager.GetString(ResCategory.GSMS,
                                                "GSMS_BOOKING_CARGO_VOL"),
                                            ResManager.GetString(ResCategory.GSMSHbl,
                                                "GSMS_HBL_VOLTYPE"))
                                });
                                errorDetails.Add(new ErrorDetail
                                {
                                    ControlCauseError = "txtVol",
                                    Description =
                                        string.Format(strConRequiredDouble,
                                            ResManager.GetString(ResCategory.GSMS,
                                                "GSMS_BOOKING_CARGO_GW"),
                                            ResManager.GetString(ResCategory.GSMSHbl,
                                                "GSMS_HBL_UOM"),
                                            ResManager.GetString(ResCategory.GSMS,
                                                "GSMS_BOOKING_CARGO_VOL"),
                                            ResManager.GetString(ResCategory.GSMSHbl,
                                                "GSMS_HBL_VOLTYPE"))
                                });
                                errorDetails.Add(new ErrorDetail
                                {
                                    ControlCauseError = "cboCargoVolType",
                                    Description =
                                        string.Format(strConRequiredDouble,
                                            ResManager.GetString(ResCategory.GSMS,
                                                "GSMS_BOOKING_CARGO_GW"),
                                            ResManager.GetString(ResCategory.GSMSHbl,
                                                "GSMS_HBL_UOM"),
                                            ResManager.GetString(ResCategory.GSMS,
                                                "GSMS_BOOKING_CARGO_VOL"),
                                            ResManager.GetString(ResCategory.GSMSHbl,
                                                "GSMS_HBL_VOLTYPE"))
                                });
                            }
                        }
                    }
                }
            }
      
            // Failure is signalled only by this exception, so callers detect invalid input by
            // catching PelnevikException rather than by testing the return value.
            if (errorDetails.Count > 0)
            {
                // The TransactionError pairs a general missing-data message with the full
                // per-control list built above.
                throw new PelnevikException(new TransactionError
                {
                    Description =
                        ResManager.GetString(ResCategory.Constant, "COMMON_SAVE_INPUT_MISSING_DATA"),
                    ErrorsList = errorDetails
                });
            }
            return true;
        }
        #endregion [Method.CheckData]
    }
}
