/*
 * Presenter for a Sales screen that only stores the view it is given and defines no other members.
 */
using System;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.Sales.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PELNEVIK.SMS.Console.Presenter.Sales
{
    class GSMSSALEQUOT011Presenter
    {
        private IGSMSSALEQUOT011View _View;

        #region Init Presenter

        /// <summary>
        /// Init params
        /// </summary>
        public GSMSSALEQUOT011Presenter(IGSMSSALEQUOT011View view)
        {
            // The view is stored as given, with no null check.
            this._View = view;
        } 
      
        #endregion       
    }      
}
