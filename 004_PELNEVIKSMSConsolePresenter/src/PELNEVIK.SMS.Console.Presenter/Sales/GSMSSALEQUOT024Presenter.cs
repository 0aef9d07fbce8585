/*
 * Supplies employee and company-user data to a quote screen and pushes quote header changes. Grid
 * data, non-admin employee IDs and company users by account ID come straight from the SSNM service
 * as typed lists. UpdateDataToQuote sends the view's working quote to the document service.
 * GetListForGeneralSearch first filters the grid the view already holds, and it asks the server
 * only when that filter finds nothing. Every call opens a fresh channel that its using block
 * disposes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Console.Presenter.Sales.Interface;
using PELNEVIK.SMS.Entity.Common;
using Newtonsoft.Json;

namespace PELNEVIK.SMS.Console.Presenter.Sales
{
    class GSMSSALEQUOT024Presenter
    {
        private IGSMSSALEQUOT024View _View;

        public GSMSSALEQUOT024Presenter(IGSMSSALEQUOT024View view)
        {
            _View = view;
        }        

        /// <summary>
        /// Get Data For Covering Group Grid
        /// </summary>
        /// <returns></returns>
        public List<SEmployee> GetDataForGird()
        {
            using (ChannelManager<ISSNMService> channelManager = new ChannelManager<ISSNMService>())
            {
                ISSNMService proxy = channelManager.CreateGeneralChannel();
                // The service returns a typed list, so no JSON step is needed here, unlike the
                // search below.
                return proxy.SEmployee_AutoLoad();
            }
        }

        /// <summary>
        /// Get non admin AccountIDList
        /// </summary>
        /// <returns></returns>
        public List<Guid> GetNonAdminEmployeeIDList()
        {
            using (ChannelManager<ISSNMService> channelManager = new ChannelManager<ISSNMService>())
            {
                ISSNMService proxy = channelManager.CreateGeneralChannel();
                return proxy.CompanyUser_GetNonAdminEmployeeIDList();
            }
        }

        /// <summary>
        /// Get Company User
        /// </summary>
        /// <returns></returns>
        public List<CompanyUser> GetCompanyUserListByAccountID(List<Guid> guidList)
        {
            using (ChannelManager<ISSNMService> channelManager = new ChannelManager<ISSNMService>())
            {
                ISSNMService proxy = channelManager.CreateGeneralChannel();
                return proxy.CompanyUser_GetListByAccountIDList(guidList);
            }
        }

        /// <summary>
        /// Update Data Only To Quote , not details 
        /// </summary>
        public void UpdateDataToQuote()
        {
            using (ChannelManager<IDocumentService> channelManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService proxy = channelManager.CreateGeneralChannel();
                // The view's WorkingQuote object is passed directly rather than serialized to
                // JSON.
                proxy.Quote_UpdateNonDetailList(_View.WorkingQuote);
            }
        }

        public List<SEmployee> GetListForGeneralSearch()
        {
            // An empty or null search returns the view's own grid list instance unchanged.
            if (String.IsNullOrEmpty(_View.SearchValue))
            {
                return _View.GridDatasource;
            }

            // The match is a case-insensitive substring test on EmployeeCode; for example, "ab"
            // matches "XAB01". Every row needs a non-null EmployeeCode.
            var dataSource = _View.GridDatasource.Where(r => r.EmployeeCode.ToLower().Contains(_View.SearchValue.ToLower()));
            // The server is asked only when nothing matches locally. It gets the search text as
            // typed, not lowered, and null as its second argument.
            if (dataSource.ToList().Count == 0)
            {
                // The out flag is required by the service call; this method returns only the list.
                bool hasMoreResult = false;
                using (ChannelManager<ISSNMService> channelManager = new ChannelManager<ISSNMService>())
                {
                    ISSNMService proxy = channelManager.CreateGeneralChannel();
                    return JsonConvert.DeserializeObject<List<SEmployee>>(proxy.SEmployee_GetListForGeneralSearch(_View.SearchValue, null, out hasMoreResult));
                }
            }
            else return dataSource.ToList();
        }
    }
}
