/*
 * User group employee list: the working UserGroup, DataChanged, an untyped GridDataSource, and
 * string employee code and name, UserID, UserCode and GroupID.
 */
using PELNEVIK.Permission.Entity;

namespace PELNEVIK.SMS.Console.Presenter.PRMS.Interface
{

    interface IPRMS_EmpListView
    {
        UserGroup WorkingUserGroup { get; set; }
        bool DataChanged { get; set; }
        object GridDataSource { get; set; }
        string EmployeeCode { get; set; }
        string EmployeeName { get; set; }
        string UserID { get; set; }
        string UserCode { get; set; }
        string GroupID { get; set; }
    }
}
