/*
 * Employee search criteria. The age and birthday bounds, gender, working and login status, and
 * user type are plain ints, and Nationality and BizUnit are plain Guids, so none of these can be
 * null.
 */
using System;
using PELNEVIK.SMS.Entity.IXLELIA;

namespace PELNEVIK.SMS.Console.Presenter.General.Interface
{
    interface IGSMSGENLEMPL002View
    {
        string EmployeeCode { get; set; }
        string EmployeeName { get; set; }

        int AgeFrom { get; set; }
        int AgeTo { get; set; }
        int Gender { get; set; }
        Guid Nationality { get; set; }
        int WorkingStatus { get; set; }
        string EmployeeMobile { get; set; }
        int LoginStatus { get; set; }
        Guid BizUnit { get; set; }
        int BirthdayFrom { get; set; }
        int Birthdayto { get; set; }
        string LoginAccount { get; set; }
        string Email { get; set; }
        int UserType { get; set; }
        bool OnlyMarkDelete { get; set; }
    }
}
