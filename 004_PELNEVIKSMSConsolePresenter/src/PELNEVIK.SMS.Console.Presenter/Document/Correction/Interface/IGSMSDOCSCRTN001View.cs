/*
 * Extends the base correction view with the detail row being edited, the HBL detail and cargo
 * lists, and a read-only option view.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Console.Presenter.Document.Correction.Interface
{
    internal interface IGSMSDOCSCRTN001View : IGSMSDOCSCRTN000View
    {
        CorrectionDetail WorkingCorrectionDetail { get; set; }
        List<HBLDetail> HBLDetailList { get; set; }
        List<HBLCargoDetail> HBLCargoDetailList { get; set; }

        IGSMSDOCSCRTN002View OptionView { get; }
    }
}
