/*
 * Keeps a reference to the IGSMSSALEQUOT016View given to its constructor and declares no actions
 * or service calls.
 */
using System;
using PELNEVIK.SMS.Console.Presenter.Sales.Interface;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.Libs.Entity;
using Newtonsoft.Json;

namespace PELNEVIK.SMS.Console.Presenter.Sales
{
    class GSMSSALEQUOT016Presenter
    {
        #region Attributes
        private IGSMSSALEQUOT016View _View;
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public GSMSSALEQUOT016Presenter(IGSMSSALEQUOT016View view)
        {
            _View = view;
        }
        #endregion      
    }
}
