/*
 * Backs a flight-schedule list screen over the IGeneralService channel. The search methods read
 * the view's filters (From, carrier, flight, origin, destination, deleted-only) and turn the
 * service's serialized reply into a DataTable through DeserializeToDataTable. Soft-delete and
 * undelete pass lists of IDs through to the service. Two lookups resolve a carrier contact and a
 * port city by code. DaysOffSet is plain date arithmetic and uses neither the view nor the
 * service.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.Libs.Core.Common;
using PELNEVIK.Libs.Core.Common.Helper;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.Sales.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;
using System.Data;


namespace PELNEVIK.SMS.Console.Presenter.Sales
{
    /// <summary>
    /// IGSMSSALEFLTS001View  presenter
    /// </summary>
    internal class GSMSSALEFLTS001Presenter
    {
        private IGSMSSALEFLTS001View _View;

        /// <summary>
        /// Contruct
        /// </summary>
        /// <param name="view">interface view</param>
        public GSMSSALEFLTS001Presenter(IGSMSSALEFLTS001View view)
        {
            _View = view;
        }

        ~GSMSSALEFLTS001Presenter()
        {
            _View = null;
        }

        /// <summary>
        /// Returns the number of days to add to dt to reach the Monday of its week, with Monday as
        /// the first day. DayOfWeek runs from Sunday = 0 to Saturday = 6, so Wednesday (3) gives 1
        /// - 3 = -2 and Monday gives 0. Sunday would give +1, so it is replaced by -6 to go back to
        /// the previous Monday instead of forward.
        /// </summary>
        public int DaysOffSet(DateTime dt)
        {
            int days = 1 - (int)dt.DayOfWeek;
            if (days == 1)
            {
                return  - 6;
            }
            else
            {
                return days;
            }

        }
        /// <summary>
        /// Get FlightSchedule
        /// </summary>
        /// <param name="hasMoreResult"></param>
        /// <returns></returns>
        public DataTable GetFlightScheduleList(out bool hasMoreResult)
        {
            DataTable lst;
            using (var helper = new ChannelManager<IGeneralService>())
            {
                IGeneralService chanel = helper.CreateGeneralChannel();
                // From is sent as text through ToString(), and the service call sets
                // hasMoreResult. The table is built while the channel is open and returned after
                // the using block disposes it.
                lst = chanel.FlightSchedule_GetList(_View.From.ToString(),_View.CarrierID, _View.Flight, _View.Origin,_View.DestPort,_View.OnlyMarkDelete,out hasMoreResult).DeserializeToDataTable();
            }
            return lst;
        }
        /// <summary>
        /// Get flight schedule list for auto load
        /// </summary>
        /// <returns></returns>
        public DataTable GetFlightScheduleListForAutoLoad()
        {
            DataTable lst;
            using (var helper = new ChannelManager<IGeneralService>())
            {
                IGeneralService chanel = helper.CreateGeneralChannel();
                // Sends only the From filter, unlike GetFlightScheduleList.
                lst = chanel.FlightSchedule_GetListForAutoLoad(_View.From.ToString()).DeserializeToDataTable();
            }
            return lst;
        }
        /// <summary>
        /// Delete flight schedule
        /// </summary>
        public void DeleteFlightSchedule(List<System.Guid> objNeedDelete)
        {
            using (var helper = new ChannelManager<IGeneralService>())
            {
                IGeneralService chanel = helper.CreateGeneralChannel();
                chanel.FlightSchedule_SoftDelete( objNeedDelete);
            }
        }
        /// <summary>
        /// Undelete flight schedule
        /// </summary>
        public void UnDeleteFlightSchedule(List<System.Guid> objNeedUnDelete)
        {
            using (var helper = new ChannelManager<IGeneralService>())
            {
                IGeneralService chanel = helper.CreateGeneralChannel();
                chanel.FlightSchedule_Undelete(objNeedUnDelete);
            }
        }

        /// <summary>
        /// Load carrier by code
        /// </summary>
        /// <param name="carrierCode"></param>
        /// <returns></returns>
        public Contact CheckCarrierByCode(string carrierCode)
        {
            using (var helper = new ChannelManager<IGeneralService>())
            {
                IGeneralService chanel = helper.CreateGeneralChannel();
                // The service returns the contact as JSON, which is deserialized here; a null
                // result is passed on to the caller as null.
                var org = JsonConvert.DeserializeObject<Contact>(chanel.Contact_GetByCode(carrierCode));
                if (org == null)
                {
                    return null;
                }
                return org;
            }
        }

        /// <summary>
        /// Load portcity by code
        /// </summary>
        /// <param name="portCode"></param>
        /// <returns></returns>
        public PortCity CheckPortCityByCode(string portCode)
        {
            using (var helper = new ChannelManager<IGeneralService>())
            {
                IGeneralService chanel = helper.CreateGeneralChannel();
                // Unlike the carrier lookup, this call returns a PortCity object directly. It
                // passes null and 1 as the second and third arguments, and a null result is
                // returned as null.
                var portCity = chanel.PortCity_GetByCodeAndMovingType(portCode, null, 1);
                if (portCity == null)
                {
                    return null;
                }
                return portCity;
            }
        }
    }
}
