/*
 * Derived SOA presenter that adds only a typed accessor over the base class's view.
 */
using System;
using PELNEVIK.SMS.Console.Presenter.Sales.Interface;

namespace PELNEVIK.SMS.Console.Presenter.Sales
{
    class GSMSSALESOAX003Presenter : GSMSSALESOAX000Presenter
    {
        #region Init Presenter

        private IGSMSSALESOAX003View View
        {
            get
            {
                // This is an explicit cast, so it throws InvalidCastException if the view passed
                // to the constructor does not implement IGSMSSALESOAX003View.
                return (IGSMSSALESOAX003View)this._View;
            }
        }

        /// <summary>
        /// init params
        /// </summary>
        public GSMSSALESOAX003Presenter(IGSMSSALESOAX000View view)
            : base(view)            
        {
        }        

        #endregion       
    }
}
