/*
 * Extends the base file view with read-only attachment, history, vendor and option child views. It
 * adds a working FileCont, DataTables for the document header and HBL detail, and a RestoreData
 * method.
 */
using System;
using PELNEVIK.SMS.Entity.GSMS;
using System.Data;

namespace PELNEVIK.SMS.Console.Presenter.Document.File.Interface
{
    internal interface IGSMSDOCSFILE001View : IGSMSDOCSFILE000View
    {
        IGSMSDOCSFILE002View AttachmentView { get; }
        IGSMSDOCSFILE004View HistoryView { get; }
        IGSMSDOCSFILE029View VendorView { get; }
        IGSMSDOCSFILE039View OptionView { get; }

        FileCont WorkingFileCont { get; set; }

        DataTable docHeaderDataTable { get; set; }
        DataTable hblDetailDataTable { get; set; }
        DataTable hblDetail1 { get; set; }

        DataTable hblDetail2 { get; set; }

        DataTable hblDetail3 { get; set; }

        void RestoreData();
    }

}
