/*
 * Base correction view contract. It holds the working correction, its detail list, a DataTable of
 * bills, new-record and changed flags, the current running number, and the related HBL and Hawb
 * records.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Entity.GSMS;
using System.Data;

namespace PELNEVIK.SMS.Console.Presenter.Document.Correction.Interface
{
    internal interface IGSMSDOCSCRTN000View
    {
        Entity.GSMS.Correction WorkingCorrection { get; set; }
        List<CorrectionDetail> CorrectionDetailList { get; set; }
        DataTable dataTableBill { get; set; }
        bool IsCreateNew { get; set; }
        bool DataChanged { get; set; }
        Entity.GSMS.RunningNumber CurrentRunningNo { get; set; }
        Entity.GSMS.HBL Hbl { get; set; }
        Entity.GSMS.Hawb Hawb { get; set; }
    }
}
