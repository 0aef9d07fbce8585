/*
 * Extends the shared dispatch view with a detail line named ACDPDetail and a working detail list.
 */
using System.Collections.Generic;
using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Console.Presenter.Document.Acd.Interface
{
    internal interface IGSMSDOCSACDP011View : IGSMSDOCSACDP000View
    {
        #region properties
        AirCargoDispashDetail ACDPDetail { get; set; }

        List<AirCargoDispashDetail> WorkingAirCargoDispashDetailList { get; set; }


        #endregion
    }
}
