/*
 * Extends the AMS base view with a nullable copy ID, an HBL to auto-fill from, and a non-nullable
 * HBL ID.
 */
using System;
using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Console.Presenter.Document.Ams.Interface
{
    internal interface IGSMSDOCSAMSF003View : IGSMSDOCSAMSF000View
    {
        #region properties
        Guid? amsIDCopy
        {
            get;
            set;
        }

        HBL AutoFillHBL { get; set; }

        Guid HBLID { get; set; }

        #endregion
    }
}
