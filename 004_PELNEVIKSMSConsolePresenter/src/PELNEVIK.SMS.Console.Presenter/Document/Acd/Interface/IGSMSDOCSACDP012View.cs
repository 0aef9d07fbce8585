/*
 * Declares a standalone view that exposes just one settable list of Hawb records as its data
 * source.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Entity.GSMS;


namespace PELNEVIK.SMS.Console.Presenter.Document.Acd.Interface
{
    internal interface IGSMSDOCSACDP012View
    {
        #region properties
        List<Hawb> DataSource
        {
            get; set;
        }
        #endregion
    }
}
