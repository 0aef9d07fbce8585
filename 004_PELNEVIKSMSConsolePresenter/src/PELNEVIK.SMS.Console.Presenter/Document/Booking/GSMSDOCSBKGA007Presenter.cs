/*
 * Validates and saves the route and schedule of an air-sea booking. SaveData first runs
 * CheckDataBeforeSave, which reads the view's WorkingBooking, gathers every rule it breaks into
 * one list and throws a single PelnevikException carrying that list. Nothing is sent to the
 * service while any rule fails. When validation passes, the booking goes to the document service
 * as JSON, and the booking the service sends back replaces the one in the view. LoadPortCity is a
 * separate lookup of a port by code through the general service.
 */
using System;
using System.Collections.Generic;
using System.Text;
using PELNEVIK.SMS.Console.Presenter.Document.Booking.Interface;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.SMS.Entity.GSMS;
using Newtonsoft.Json;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Core.Common.Exceptions;


namespace PELNEVIK.SMS.Console.Presenter.Document.Booking
{
    class GSMSDOCSBKGA007Presenter
    {
        #region DECLARATION INTERFACE VIEW
        IGSMSDOCSBKGA007View _View;
        #endregion

        #region CONSTRUCTOR
        public GSMSDOCSBKGA007Presenter(IGSMSDOCSBKGA007View view)
        {
            this._View = view;
        }

        ~GSMSDOCSBKGA007Presenter()
        {
            _View = null;
        }

        #endregion

        #region BLOCK METHODS
        public PortCity LoadPortCity(string portCode)
        {
            // This value is passed as the last argument of the port lookup; the middle argument is
            // sent as null.
            byte airPort = 1;
            PortCity portCity;
            
            // The result is stored in a local and returned after the using block, so the channel
            // manager is disposed before the caller gets the port.
            using (var channelFactory = new ChannelManager<IGeneralService>())
            {
                IGeneralService iPortService = channelFactory.CreateGeneralChannel();
                portCity = iPortService.PortCity_GetByCodeAndMovingType(portCode, null, airPort);
            }
            return portCity;
        }

        public void SaveData()
        {
            // Validation runs before any channel is opened, so a failed check throws without
            // contacting the service.
            CheckDataBeforeSave();

            using (var channelFactory = new ChannelManager<IDocumentService>())
            {
                IDocumentService iDocumentService = channelFactory.CreateGeneralChannel();

                PELNEVIK.SMS.Entity.GSMS.Booking booking = _View.WorkingBooking;
                string bookingString = JsonConvert.SerializeObject(booking);
                // The booking travels as a JSON string together with the view's IsCreateNew flag
                // and the BOOKING_AIRSEA object type, and the service answers with a booking as
                // JSON.
                bookingString = iDocumentService.Booking_UpdateBookingAndVessel(bookingString, _View.IsCreateNew, ObjectType.BOOKING_AIRSEA.GetHashCode());
                booking = JsonConvert.DeserializeObject<PELNEVIK.SMS.Entity.GSMS.Booking>(bookingString);
                // The view's WorkingBooking is replaced with the object deserialized from the
                // reply, not updated in place. References to the old object held elsewhere
                // therefore do not see the service's values.
                _View.WorkingBooking = booking;
            }
        }

        /// <summary>
        /// Checks run in a fixed order, and each failing one adds an ErrorDetail naming the control
        /// to highlight. Nothing returns early, so one save attempt reports every problem at once.
        /// </summary>
        public void CheckDataBeforeSave()
        {
            List<ErrorDetail> listMessageError = new List<ErrorDetail>();
            // This message takes two field names, the earlier field first, while the
            // required-field message takes one caption. Both are loaded once and reused by every
            // check below.
            string messageExceedValidValue = ResManager.GetString(ResCategory.COMMON_MESSAGE, "COMMON_FILE_INVALID_ETAETD_MUST_LESS_THAN");
            string messageControlIsRequired = ResManager.GetString(ResCategory.COMMON_MESSAGE, "COMMON_FIELD_REQUIRED");

            // The same-port check applies only when both codes are filled, and it uses exact
            // string equality, so codes that differ only in letter case pass. The later
            // missing-destination-code check needs a blank code, so the two errors tagged txtDest
            // never fire together.
            if (!string.IsNullOrWhiteSpace(_View.WorkingBooking.PORACode) && !string.IsNullOrWhiteSpace(_View.WorkingBooking.FDestACode)
                && _View.WorkingBooking.PORACode == _View.WorkingBooking.FDestACode)
            {
                listMessageError.Add(new ErrorDetail()
                {
                    ControlCauseError = "txtDest",
                    Description = string.Format(ResManager.GetString(ResCategory.COMMON_MESSAGE, "COMMON_PORTCODE_SAME"),
                                                    ResManager.GetString(ResCategory.GSMS_CAPTION, "GSMS_BOOKING_ORIGIN_CODE"),
                                                    ResManager.GetString(ResCategory.GSMS_CAPTION, "GSMS_BOOKING_DEST_CODE"))
                });
            }

            //Check if Origin Code is blank
            if (string.IsNullOrWhiteSpace(_View.WorkingBooking.PORACode) && !string.IsNullOrWhiteSpace(_View.WorkingBooking.PORAName))
            {
                // Each code and name pair is checked both ways: a code without a name, or a name
                // without a code, is an error. A pair left fully blank passes, so a route end can
                // be omitted entirely.
                listMessageError.Add(new ErrorDetail()
                {
                    ControlCauseError = "txtOriginCode",
                    Description = string.Format(messageControlIsRequired, ResManager.GetString(ResCategory.GSMS_CAPTION, "GSMS_BOOKING_ORIGIN_CODE"))
                });
            }
            //Check if Destination Code is blank
            if (string.IsNullOrWhiteSpace(_View.WorkingBooking.FDestACode) && !string.IsNullOrWhiteSpace(_View.WorkingBooking.FDestAName))
            {
                listMessageError.Add(new ErrorDetail()
                {
                    ControlCauseError = "txtDest",
                    Description = string.Format(messageControlIsRequired, ResManager.GetString(ResCategory.GSMS_CAPTION, "GSMS_BOOKING_DEST_CODE"))
                });
            }
            //Check if Origin Name is blank
            if (!string.IsNullOrWhiteSpace(_View.WorkingBooking.PORACode) && string.IsNullOrWhiteSpace(_View.WorkingBooking.PORAName))
            {
                listMessageError.Add(new ErrorDetail()
                {
                    ControlCauseError = "txtOriginName",
                    Description = string.Format(messageControlIsRequired, ResManager.GetString(ResCategory.GSMS_CAPTION, "GSMS_BOOKING_ORIGIN_NAME"))
                });
            }
            //Check if Destination Name is blank
            if (!string.IsNullOrWhiteSpace(_View.WorkingBooking.FDestACode) && string.IsNullOrWhiteSpace(_View.WorkingBooking.FDestAName))
            {
                listMessageError.Add(new ErrorDetail()
                {
                    ControlCauseError = "txtDestName",
                    Description = string.Format(messageControlIsRequired, ResManager.GetString(ResCategory.GSMS_CAPTION, "GSMS_BOOKING_DEST_NAME"))
                });
            }

            //ETD1 must less than eqal ETA1, ETD2, ETA2, ETD3, ETA3
            if (_View.WorkingBooking.Etd1 != null)
            {
                // Dates are compared by calendar day through .Date, so the time of day is ignored
                // and equal days pass. For example, ETD1 at 14:00 and ETA1 at 08:00 on the same
                // day raise nothing, while ETA1 one day before ETD1 adds an error on dtETD1. A
                // pair is compared only when both dates are set.
                if (_View.WorkingBooking.ETA1 != null && _View.WorkingBooking.ETA1.Value.Date < _View.WorkingBooking.Etd1.Value.Date)
                {
                    listMessageError.Add(new ErrorDetail()
                    {
                        ControlCauseError = "dtETD1",
                        Description = string.Format(messageExceedValidValue, "ETD1", "ETA1")
                    });
                }
                // Each later date that falls on a day before ETD1 adds its own error against
                // dtETD1. An ETD1 later than all five other dates therefore puts five entries in
                // the list.
                if (_View.WorkingBooking.Etd2 != null && _View.WorkingBooking.Etd2.Value.Date < _View.WorkingBooking.Etd1.Value.Date)
                {
                    listMessageError.Add(new ErrorDetail()
                    {
                        ControlCauseError = "dtETD1",
                        Description = string.Format(messageExceedValidValue, "ETD1", "ETD2"),
                    });
                }
                if (_View.WorkingBooking.ETA2 != null && _View.WorkingBooking.ETA2.Value.Date < _View.WorkingBooking.Etd1.Value.Date)
                {
                    listMessageError.Add(new ErrorDetail()
                    {
                        ControlCauseError = "dtETD1",
                        Description = string.Format(messageExceedValidValue, "ETD1", "ETA2"),
                    });
                }
                if (_View.WorkingBooking.Etd3 != null && _View.WorkingBooking.Etd3.Value.Date < _View.WorkingBooking.Etd1.Value.Date)
                {
                    listMessageError.Add(new ErrorDetail()
                    {
                        ControlCauseError = "dtETD1",
                        Description = string.Format(messageExceedValidValue, "ETD1", "ETD3"),
                    });
                }
                if (_View.WorkingBooking.ETA3 != null && _View.WorkingBooking.ETA3.Value.Date < _View.WorkingBooking.Etd1.Value.Date)
                {
                    listMessageError.Add(new ErrorDetail()
                    {
                        ControlCauseError = "dtETD1",
                        Description = string.Format(messageExceedValidValue, "ETD1", "ETA3"),
                    });
                }
            }

            //ETA1 must less than ETD2, ETA2, ETD3, ETA3
            if (_View.WorkingBooking.ETA1 != null)
            {
                //ETD2
                if (_View.WorkingBooking.Etd2 != null && _View.WorkingBooking.Etd2.Value.Date < _View.WorkingBooking.ETA1.Value.Date)
                {
                    // The same rule moved up one step: ETD2, ETA2, ETD3 and ETA3 must each not
                    // fall on a day before ETA1, and any breach is tagged dtETA1.
                    listMessageError.Add(new ErrorDetail()
                    {
                        ControlCauseError = "dtETA1",
                        Description = string.Format(messageExceedValidValue, "ETA1", "ETD2"),
                    });
                }
                if (_View.WorkingBooking.ETA2 != null && _View.WorkingBooking.ETA2.Value.Date < _View.WorkingBooking.ETA1.Value.Date)
                {
                    listMessageError.Add(new ErrorDetail()
                    {
                        ControlCauseError = "dtETA1",
                        Description = string.Format(messageExceedValidValue, "ETA1", "ETA2"),
                    });
                }
                if (_View.WorkingBooking.Etd3 != null && _View.WorkingBooking.Etd3.Value.Date < _View.WorkingBooking.ETA1.Value.Date)
                {
                    listMessageError.Add(new ErrorDetail()
                    {
                        ControlCauseError = "dtETA1",
                        Description = string.Format(messageExceedValidValue, "ETA1", "ETD3"),
                    });
                }
                if (_View.WorkingBooking.ETA3 != null && _View.WorkingBooking.ETA3.Value.Date < _View.WorkingBooking.ETA1.Value.Date)
                {
                    listMessageError.Add(new ErrorDetail()
                    {
                        ControlCauseError = "dtETA1",
                        Description = string.Format(messageExceedValidValue, "ETA1", "ETA3"),
                    });
                }
            }


            // ETD2 must less than ETA2, ETD3, ETA3
            if (_View.WorkingBooking.Etd2 != null)
            {
                // ETD2 is compared with ETA2, ETD3 and ETA3. The ETD2 against ETA1 pair is already
                // covered by the ETA1 block above.
                if (_View.WorkingBooking.ETA2 != null && _View.WorkingBooking.ETA2.Value.Date < _View.WorkingBooking.Etd2.Value.Date)
                {
                    listMessageError.Add(new ErrorDetail()
                    {
                        ControlCauseError = "dtETD2",
                        Description = string.Format(messageExceedValidValue, "ETD2", "ETA2"),
                    });
                }
                if (_View.WorkingBooking.Etd3 != null && _View.WorkingBooking.Etd3.Value.Date < _View.WorkingBooking.Etd2.Value.Date)
                {
                    listMessageError.Add(new ErrorDetail()
                    {
                        ControlCauseError = "dtETD2",
                        Description = string.Format(messageExceedValidValue, "ETD2", "ETD3"),
                    });
                }
                if (_View.WorkingBooking.ETA3 != null && _View.WorkingBooking.ETA3.Value.Date < _View.WorkingBooking.Etd2.Value.Date)
                {
                    listMessageError.Add(new ErrorDetail()
                    {
                        ControlCauseError = "dtETD2",
                        Description = string.Format(messageExceedValidValue, "ETD2", "ETA3"),
                    });
                }
            }

            //ETA2 must less than ETD3, ETA3
            if (_View.WorkingBooking.ETA2 != null)
            {
                // ETA2 is compared with both third-leg dates, ETD3 and ETA3, and breaches are
                // tagged dtETA2.
                if (_View.WorkingBooking.Etd3 != null && _View.WorkingBooking.Etd3.Value.Date < _View.WorkingBooking.ETA2.Value.Date)
                {
                    listMessageError.Add(new ErrorDetail()
                    {
                        ControlCauseError = "dtETA2",
                        Description = string.Format(messageExceedValidValue, "ETA2", "ETD3"),
                    });
                }
                if (_View.WorkingBooking.ETA3 != null && _View.WorkingBooking.ETA3.Value.Date < _View.WorkingBooking.ETA2.Value.Date)
                {
                    listMessageError.Add(new ErrorDetail()
                    {
                        ControlCauseError = "dtETA2",
                        Description = string.Format(messageExceedValidValue, "ETA2", "ETA3"),
                    });
                }
            }

            //ETA3 must less than ETD3
            if (_View.WorkingBooking.ETA3 != null)
            {
                // Here an error is raised when ETD3 falls on a day before ETA3. The error is
                // tagged dtETD3, and the message names ETD3 first.
                if (_View.WorkingBooking.Etd3 != null && _View.WorkingBooking.Etd3.Value.Date < _View.WorkingBooking.ETA3.Value.Date)
                {
                    listMessageError.Add(new ErrorDetail()
                    {
                        ControlCauseError = "dtETD3",
                        Description = string.Format(messageExceedValidValue, "ETD3", "ETA3"),
                    });
                }
            }

            // All errors are raised together: a TransactionError with the localized missing-data
            // summary carries the full list, and the exception stops SaveData before its service
            // call.
            if (listMessageError.Count > 0)
            {

                TransactionError transactionError = new TransactionError()
                {
                    Description = ResManager.GetString(ResCategory.COMMON_MESSAGE, "COMMON_SAVE_INPUT_MISSING_DATA"),
                    ErrorsList = listMessageError
                };
                throw new PelnevikException(transactionError);
            }
        }
        #endregion
    }
}
