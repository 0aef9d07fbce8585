/*
 * Holds the view for a report screen. It has no members beyond the constructor, so it makes no
 * service calls.
 */
using System;
using PELNEVIK.SMS.Console.Presenter.Reports.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Services.GateWay.Schema;

namespace PELNEVIK.SMS.Console.Presenter.Reports
{
    class GSMSDOCSRPRT006Presenter
    {
        private IGSMSDOCSRPRT006View _View;

        #region Init Presenter
        /// <summary>
        /// Init Presenter
        /// </summary>
        public GSMSDOCSRPRT006Presenter(IGSMSDOCSRPRT006View view)
        {
            _View = view;
        }
        #endregion       
    }        
}
