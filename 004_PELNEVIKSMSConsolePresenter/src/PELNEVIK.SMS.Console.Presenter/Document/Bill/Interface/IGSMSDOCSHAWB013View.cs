/*
 * Declares a view contract whose only member is the Hawb being worked on, which the presenter can
 * read and replace.
 */
using System;
using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface
{
    /// <summary>
    /// Does not inherit IGSMSDOCSHAWB000View, so implementers expose no RunningNumber, IsCreateNew
    /// or DataChanged.
    /// </summary>
    internal interface IGSMSDOCSHAWB013View
    {
        #region properties
        /// <summary>
        /// HAWB đang làm
        /// </summary>
        Hawb WorkingHAWB { get; set; }
        #endregion
    }
}
