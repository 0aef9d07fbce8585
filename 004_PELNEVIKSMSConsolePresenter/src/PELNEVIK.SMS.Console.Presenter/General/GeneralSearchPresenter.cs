/*
 * Runs a lookup for a shared search dialog. The view's FormName picks which master list to query,
 * its SearchType and SearchValue become code and name filters, and the deserialized result is
 * written back to the view's GridDataSource. Most lists come through an IGeneralService channel;
 * Employee is served by a second ISSNMService channel opened afterwards. A FormName matching no
 * branch leaves GridDataSource unchanged.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;

namespace PELNEVIK.SMS.Console.Presenter.General
{
    class GeneralSearchPresenter
    {
        #region Propertys
        private IGeneralSearch _View;
        #endregion
        public GeneralSearchPresenter(IGeneralSearch view)
        {
            _View = view;
        }
        ~GeneralSearchPresenter()
        {
            _View = null;
        }

        public void GetData()
        {
            bool isOutOfLimit = false;
            byte? byteIsAir = null;
            byte? byteIsSea = null;
            // With SearchType "Code" the value filters by code only; with an empty SearchType and
            // a non-empty value it filters both code and name; otherwise the filter is null.
            // Example: type "Name" and value "HAN" give isEmp null and, on the next line, isName
            // "HAN".
            string isEmp = (_View.SearchType.Equals("Code") ? _View.SearchValue : (string.IsNullOrEmpty(_View.SearchType) && !string.IsNullOrEmpty(_View.SearchValue)) ? _View.SearchValue : null);
            string isName = (_View.SearchType.Equals("Name") ? _View.SearchValue : (string.IsNullOrEmpty(_View.SearchType) && !string.IsNullOrEmpty(_View.SearchValue)) ? _View.SearchValue : null);
            using (var channel = new ChannelManager<IGeneralService>())
            {
                IGeneralService Service = channel.CreateGeneralChannel();

                if (_View.FormName.Equals("PortCity"))
                {
                    // Each flag is set to 1 only when PortSeaAir matches that enum name; otherwise
                    // it is sent as null.
                    if (_View.PortSeaAir == FileMovementType.SeaFreight.ToString())
                    {
                        byteIsSea = 1;
                    }

                    if (_View.PortSeaAir == FileMovementType.AirFreight.ToString())
                    {
                        byteIsAir = 1;
                    }

                    _View.GridDataSource = JsonConvert.DeserializeObject<List<PortCity>>(Service.PortCity_GetListForGeneralSearch(isEmp, isName, byteIsAir, byteIsSea, false, ref isOutOfLimit));
                }
                else if (_View.FormName.Equals("Country"))
                {
                    _View.GridDataSource = JsonConvert.DeserializeObject<List<Country>>(Service.Country_GetListForGeneralSearch(isEmp, isName, false, ref isOutOfLimit));
                }
                else if (_View.FormName.Equals("Contact"))
                {
                    _View.GridDataSource = JsonConvert.DeserializeObject<List<Contact>>(Service.Contact_GetContactListForGeneralSearch(isEmp, isName, out isOutOfLimit));
                }
                else if (_View.FormName.Equals("Transaction"))
                {
                    // Transaction, Vessel and ChargeCost deserialize to IList while the others use
                    // List, and the Vessel call passes only the code filter.
                    _View.GridDataSource = JsonConvert.DeserializeObject<IList<Transaction>>(Service.Transaction_GetList(
                        isEmp, isName, null, false, out isOutOfLimit));
                }
                else if (_View.FormName.Equals("Vessel"))
                {
                    _View.GridDataSource = JsonConvert.DeserializeObject<IList<Vessel>>(Service.Vessel_GetList(
                        isEmp, null, null, null, null, null, null, null, null, null, false, out isOutOfLimit));
                }
                else if (_View.FormName.Equals("Chargeper"))
                {
                    _View.GridDataSource = JsonConvert.DeserializeObject<IList<ChargeCost>>(Service.ChargeCost_GetList(
                        isEmp, isName, null, null, null, false, out isOutOfLimit));
                }
            }

            using (var channel = new ChannelManager<ISSNMService>())
            {
                ISSNMService Service = channel.CreateGeneralChannel();

                // The general channel above is still opened and closed for Employee searches, even
                // though no branch there matches.
                if (_View.FormName.Equals("Employee"))
                {
                    _View.GridDataSource = JsonConvert.DeserializeObject<List<SEmployee>>(Service.SEmployee_GetListForGeneralSearch(isEmp, isName, out isOutOfLimit));
                }
            }
        }
    }
}
