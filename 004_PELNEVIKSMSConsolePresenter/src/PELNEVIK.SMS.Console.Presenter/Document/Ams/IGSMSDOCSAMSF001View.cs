/*
 * Extends the AMS base view, which holds WorkingAMS, IsCreateNew and DataChanged. It adds a
 * nullable copy ID, two read-only sub-views for parties and options, and settable lists for
 * detail, cargo detail and cargo sub-detail rows.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Console.Presenter.Document.Ams.Interface;
using PELNEVIK.SMS.Entity.GSMS;


namespace PELNEVIK.SMS.Console.Presenter.Document.Ams
{
    internal interface IGSMSDOCSAMSF001View : IGSMSDOCSAMSF000View
    {
        #region properties
        Guid? amsIDCopy { get; set; }

        IGSMSDOCSAMSF007View PartiesView { get; }

        IGSMSDOCSAMSF010View OptionsView { get; }

        List<AMSDetail> AMSDetailList { get; set; }

        List<AMSCargoDetail> AMSCargoDetailList { get; set; }

        List<AMSCargoSubDetail> AMSCargoSubDetailList { get; set; }

        #endregion
    }
}
