/*
 * Adds one write-only OriginFav string to the shared dispatch view, so a presenter can push it but
 * not read it back.
 */
using System;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;


namespace PELNEVIK.SMS.Console.Presenter.Document.Acd.Interface
{
    internal interface IGSMSDOCSACDP007View : IGSMSDOCSACDP000View
    {

        #region properties

        string OriginFav { set; }
        #endregion
    }
}
