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
    class GSMSSALEQUOT014Presenter
    {
        private IGSMSSALEQUOT014View _View;

        #region Init Presenter

        /// <summary>
        /// Khởi tạo các tham số giao tiếp
        /// </summary>
        public GSMSSALEQUOT014Presenter(IGSMSSALEQUOT014View view)
        {
            // The view is stored as given, with no null check.
            this._View = view;
        }       

        #endregion       
    }    
}
