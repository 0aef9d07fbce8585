/*
 * Declares a standalone dispatch view that does not extend the 000 base. It redeclares the
 * dispatch record, detail line, detail list and the changed and new flags, some of them under its
 * own names.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Entity.GSMS;


namespace PELNEVIK.SMS.Console.Presenter.Document.Acd.Interface
{
    internal interface IGSMSDOCSACDP009View
    {

        #region properties

        AirCargoDispashDetail WorkingAirCargoDispashDetail
        {
            get;
            set;
        }

        List<AirCargoDispashDetail> AirCargoDispashDetailList
        {
            get;
            set;
        }

        /// <summary>
        /// Corresponds to WorkingACDP on the 000 base, but is a separate member because this
        /// interface does not inherit it.
        /// </summary>
        AirCargoDispash WorkingAirCargoDispash
        {
            get;
            set;
        }
        bool DataChanged
        {
            get;
            set;
        }

        bool IsCreateNew
        {
            get;
            set;
        }

        #endregion
    }
}
