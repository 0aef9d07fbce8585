/*
 * Extends the shared dispatch view with the current detail line and the full detail list. It also
 * adds a read-only option view of the 011 kind, which extends the same shared base.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;


namespace PELNEVIK.SMS.Console.Presenter.Document.Acd.Interface
{
    internal interface IGSMSDOCSACDP001View : IGSMSDOCSACDP000View
    {
        #region properties
        AirCargoDispashDetail WorkingAirCargoDispashDetail { get; set; }

        List<AirCargoDispashDetail> WorkingAirCargoDispashDetailList { get ; set;}

        IGSMSDOCSACDP011View ACDPOptionView { get; }

        #endregion
    }
}
