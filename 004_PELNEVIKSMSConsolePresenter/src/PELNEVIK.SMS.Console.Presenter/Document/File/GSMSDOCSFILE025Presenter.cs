/*
 * Looks up contacts through the general service for the view held by the base presenter. One
 * method tests whether any contact matches a carrier code, and the other fetches a single contact
 * by its code. Each method opens its own service channel inside a using block and disposes it
 * before returning, so calls share nothing beyond the view reference.
 */
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.Document.File.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.Permission.Entity;
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using PELNEVIK.Libs.Core.Common.Exceptions;

namespace PELNEVIK.SMS.Console.Presenter.Document.File
{
    internal class GSMSDOCSFILE025Presenter : GSMSDOCSFILE000Presenter
    {
        /// <summary>
        /// Casts the base class's view field to this screen's interface on every access; if the
        /// base holds a view of another type, the cast throws InvalidCastException.
        /// </summary>
        private IGSMSDOCSFILE025View View { get { return (IGSMSDOCSFILE025View)_View; } }

        public GSMSDOCSFILE025Presenter(IGSMSDOCSFILE025View view)
            : base(view)
        {

        }



        ~GSMSDOCSFILE025Presenter()
        {
            _View = null;
        }

        #region Method

        public bool CheckCarrierID(string carrierID)
        {

            using (ChannelManager<IGeneralService> factory = new ChannelManager<IGeneralService>())
            {
                IGeneralService proxy = factory.CreateGeneralChannel();
                bool hasMoreResult = false;
                // Only carrierID narrows the search. Every other criterion is blank, Guid.Empty,
                // SystemCode.All or false, and the more-results flag is never read, since only
                // whether the list is empty matters.
                List<Contact> contact = JsonConvert.DeserializeObject<IList<Contact>>(proxy.Contact_GetList(carrierID, "", "", "", "", Guid.Empty, (byte)SystemCode.All, (byte)SystemCode.All, false, false, false, false, false, false, false, false, "", (byte)SystemCode.All, "", "", false, out hasMoreResult)).ToList();
                // Example: a carrier code with no matching contact gives an empty list and false;
                // one or more matches give true.
                if (contact.Count == 0)
                {
                    return false;
                }
                return true;
            }
        }

        public Contact GetContact(string contactCode)
        {
            using (ChannelManager<IGeneralService> factory = new ChannelManager<IGeneralService>())
            {
                IGeneralService proxy = factory.CreateGeneralChannel();

                // Returns whatever the service's JSON deserializes to; a JSON null becomes a null
                // Contact rather than an exception.
                return JsonConvert.DeserializeObject<Contact>(proxy.Contact_GetByCode(contactCode));
            }
        }
        #endregion
    }
}
