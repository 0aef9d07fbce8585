/*
 * Report screen presenter that only stores the view given to its constructor and defines no other
 * members.
 */
using System;
using PELNEVIK.SMS.Console.Presenter.Reports.Interface;

namespace PELNEVIK.SMS.Console.Presenter.Reports
{
    class GSMSDOCSRPRT013Presenter
    {
        private IGSMSDOCSRPRT013View _View;

        #region Init Presenter
        /// <summary>
        /// Init Presenter
        /// </summary>
        public GSMSDOCSRPRT013Presenter(IGSMSDOCSRPRT013View view)
        {
            _View = view;
        }

        #endregion       
    }            
}
