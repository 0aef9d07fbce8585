/*
 * Vendor child view of a file, exposed as VendorView by IGSMSDOCSFILE001View. It holds the working
 * file and vendor, defined and undefined DataTables, read-only contact code and name, and edit
 * flags.
 */
using System;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Entity.IXLELIA;
using System.Data;
using PELNEVIK.SMS.Entity.Common;

namespace PELNEVIK.SMS.Console.Presenter.Document.File.Interface
{
    internal interface IGSMSDOCSFILE029View
    {

        PELNEVIK.SMS.Entity.GSMS.File WorkingFile { get; set; }
        FileVendor WorkingFileVendor { get; set; }        
        DataTable DefinedData { get; set; }
        DataTable UnDefinedData { get; set; }
        string ContactCode { get; }
        string ContactName { get; }
        bool isCreateNew { get; set; }
        bool DataChanged { get; set; }

    }
}
