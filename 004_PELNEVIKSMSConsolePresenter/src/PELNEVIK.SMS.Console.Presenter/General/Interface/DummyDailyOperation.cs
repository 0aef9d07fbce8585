/*
 * A plain record for one daily-operation row: activity, document type and number, action date, the
 * entering and releasing users, and notes.
 */
using System;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Console.Presenter.General.Interface
{
    class DummyDailyOperation
    {
        public string OperationActivity { get; set; }
        public string DocumentType { get; set; }
        public string DocNo { get; set; }
        public DateTime ActionDate { get; set; }
        public string UserEntry { get; set; }
        public string UserRelease { get; set; }
        public string Notes { get; set; }
    }
}
