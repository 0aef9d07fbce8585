/*
 * Extends the shared dispatch view with the current detail line and the detail list. It has the
 * same two members as the 001 view, but no option view.
 */
using System.Collections.Generic;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Entity.Common;

namespace PELNEVIK.SMS.Console.Presenter.Document.Acd.Interface
{
    internal interface IGSMSDOCSACDP003View : IGSMSDOCSACDP000View
    {
        #region properties
        AirCargoDispashDetail WorkingAirCargoDispashDetail { get; set; }

        List<AirCargoDispashDetail> WorkingAirCargoDispashDetailList { get; set; }

        #endregion
    }
}
