/*
 * Activity log filters in which document type and activity are untyped objects and both action
 * dates are required, non-nullable values.
 */
using System;
namespace PELNEVIK.SMS.Console.Presenter.General.Interface
{
    interface IGSMSDOCSRPRT002View
    {
        object DocumentType { get; set; }
        object OperationActivity { get; set; }
        string UserEntry { get; set; }
        string UserRelease {get;set;}
        DateTime ActionDateFm { get; set; }
        DateTime ActionDateTo { get; set; }
        string Notes { get; set; }
    }
}
