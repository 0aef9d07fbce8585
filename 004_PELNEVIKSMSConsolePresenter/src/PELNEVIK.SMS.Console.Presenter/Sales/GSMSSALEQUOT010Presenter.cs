/*
 * Holds the IGSMSSALEQUOT010View passed to its constructor and defines no actions, so it makes no
 * service calls.
 */
using System;
using PELNEVIK.SMS.Console.Presenter.Sales.Interface;
using PELNEVIK.SMS.Services.GateWay.Schema;

namespace PELNEVIK.SMS.Console.Presenter.Sales
{
    class GSMSSALEQUOT010Presenter
    {
        #region Attributes
        private IGSMSSALEQUOT010View _View;
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public GSMSSALEQUOT010Presenter(IGSMSSALEQUOT010View view)
        {
            _View = view;
        }
        #endregion

    }
}
