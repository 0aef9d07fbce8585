/*
 * Holds the view for a report screen. It has no members beyond the constructor, so it makes no
 * service calls.
 */
using System;
using PELNEVIK.SMS.Console.Presenter.Reports.Interface;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.SMS.Entity.Common;

namespace PELNEVIK.SMS.Console.Presenter.Reports
{
    class GSMSDOCSRPRT016Presenter
    {
        private IGSMSDOCSRPRT016View _View;

        #region Init Presenter
        /// <summary>
        /// Init Presenter
        /// </summary>
        public GSMSDOCSRPRT016Presenter(IGSMSDOCSRPRT016View view)
        {
            _View = view;
        }

        #endregion       
    }            
}
