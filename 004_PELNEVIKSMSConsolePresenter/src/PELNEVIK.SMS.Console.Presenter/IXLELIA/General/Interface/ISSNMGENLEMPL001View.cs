/*
 * Declares employee fields as read-write properties: code, name, mobile, login account and email
 * strings, several int codes, Nationality and BizUnit Guids, UserType and OnlyMarkDelete.
 */
using System;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.General.Interface
{
    internal interface ISSNMGENLEMPL001View
    {
        string EmployeeCode { get; set; }

        string EmployeeName { get; set; }

        /// <summary>
        /// AgeFrom and AgeTo, like BirthdayFrom and Birthdayto, are independent int pairs, so any
        /// ordering between the two ends is left to the implementer.
        /// </summary>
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

        bool OnlyMarkDelete { get; set; }
        
        int UserType { get; set; }
    }
}
