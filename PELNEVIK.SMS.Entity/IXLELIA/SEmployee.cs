/*
 * Holds one employee record as a serializable data-contract entity. It carries identity and job
 * fields, contact numbers, personal details, an address, a binary image, a delete marker, audit
 * fields, and company and head ids. Every property is a DataMember backed by a private field, so
 * DataContractSerializer carries the properties, while serializers that honour Serializable work
 * on the fields. Each setter compares the old and new value with Equals and returns when they
 * match. Only a real change is stored and reported through OnPropertyChanged, inherited from
 * EntityBase, with the property name given as a string.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.IXLELIA
{
    [Serializable]
    [DataContract]
    public class SEmployee : EntityBase
    {
        private string _EmployeeCode;
        /// <summary>
        /// The string passed to OnPropertyChanged is kept equal to the property name by hand, so
        /// renaming EmployeeCode without the string would report changes under the old name.
        /// Strings compare by content, so setting "E01" over "E01" returns early and raises
        /// nothing.
        /// </summary>
        [DataMember] public string EmployeeCode { get { return _EmployeeCode; } set { if (Equals(_EmployeeCode, value)) return; _EmployeeCode = value; OnPropertyChanged("EmployeeCode"); } }
        private string _FullName;
        [DataMember] public string FullName { get { return _FullName; } set { if (Equals(_FullName, value)) return; _FullName = value; OnPropertyChanged("FullName"); } }
        private string _JobTitle;
        [DataMember] public string JobTitle { get { return _JobTitle; } set { if (Equals(_JobTitle, value)) return; _JobTitle = value; OnPropertyChanged("JobTitle"); } }
        private string _Dept;
        [DataMember] public string Dept { get { return _Dept; } set { if (Equals(_Dept, value)) return; _Dept = value; OnPropertyChanged("Dept"); } }
        private Guid _BizUnit;
        /// <summary>
        /// BizUnit, like ComID and HeadID, is a non-nullable Guid, so a serialized employee always
        /// carries a value for it. Nationality and CountryID are Guid? and may be null.
        /// </summary>
        [DataMember] public Guid BizUnit { get { return _BizUnit; } set { if (Equals(_BizUnit, value)) return; _BizUnit = value; OnPropertyChanged("BizUnit"); } }
        private string _Email;
        [DataMember] public string Email { get { return _Email; } set { if (Equals(_Email, value)) return; _Email = value; OnPropertyChanged("Email"); } }
        private string _Mobile;
        [DataMember] public string Mobile { get { return _Mobile; } set { if (Equals(_Mobile, value)) return; _Mobile = value; OnPropertyChanged("Mobile"); } }
        private string _Officetel;
        [DataMember] public string Officetel { get { return _Officetel; } set { if (Equals(_Officetel, value)) return; _Officetel = value; OnPropertyChanged("Officetel"); } }
        private string _Hometel;
        [DataMember] public string Hometel { get { return _Hometel; } set { if (Equals(_Hometel, value)) return; _Hometel = value; OnPropertyChanged("Hometel"); } }
        private string _IMAddress;
        [DataMember] public string IMAddress { get { return _IMAddress; } set { if (Equals(_IMAddress, value)) return; _IMAddress = value; OnPropertyChanged("IMAddress"); } }
        private string _IDCard;
        [DataMember] public string IDCard { get { return _IDCard; } set { if (Equals(_IDCard, value)) return; _IDCard = value; OnPropertyChanged("IDCard"); } }
        private Guid? _Nationality;
        [DataMember] public Guid? Nationality { get { return _Nationality; } set { if (Equals(_Nationality, value)) return; _Nationality = value; OnPropertyChanged("Nationality"); } }
        private byte? _Sex;
        /// <summary>
        /// Sex and Maritalstatus are nullable bytes, so they hold 0 to 255 or null. Null stays
        /// distinct from 0, and assigning null over null counts as no change.
        /// </summary>
        [DataMember] public byte? Sex { get { return _Sex; } set { if (Equals(_Sex, value)) return; _Sex = value; OnPropertyChanged("Sex"); } }
        private byte? _Maritalstatus;
        [DataMember] public byte? Maritalstatus { get { return _Maritalstatus; } set { if (Equals(_Maritalstatus, value)) return; _Maritalstatus = value; OnPropertyChanged("Maritalstatus"); } }
        private DateTime? _Dateofbirth;
        /// <summary>
        /// Dateofbirth, StartWorkingDate and ResignationDate are independent nullable values; the
        /// setters store each one without relating it to the others.
        /// </summary>
        [DataMember] public DateTime? Dateofbirth { get { return _Dateofbirth; } set { if (Equals(_Dateofbirth, value)) return; _Dateofbirth = value; OnPropertyChanged("Dateofbirth"); } }
        private DateTime? _StartWorkingDate;
        [DataMember] public DateTime? StartWorkingDate { get { return _StartWorkingDate; } set { if (Equals(_StartWorkingDate, value)) return; _StartWorkingDate = value; OnPropertyChanged("StartWorkingDate"); } }
        private DateTime? _ResignationDate;
        [DataMember] public DateTime? ResignationDate { get { return _ResignationDate; } set { if (Equals(_ResignationDate, value)) return; _ResignationDate = value; OnPropertyChanged("ResignationDate"); } }
        private byte _WorkingStatus;
        /// <summary>
        /// Unlike the optional byte fields above, WorkingStatus is a plain byte and always carries
        /// a value.
        /// </summary>
        [DataMember] public byte WorkingStatus { get { return _WorkingStatus; } set { if (Equals(_WorkingStatus, value)) return; _WorkingStatus = value; OnPropertyChanged("WorkingStatus"); } }
        private byte[] _Images;
        /// <summary>
        /// Arrays do not override Equals, so a new array holding the same bytes still counts as a
        /// change and is reported. Editing the stored array in place reports nothing. The getter
        /// hands back the stored array itself, so a caller that changes its bytes changes the
        /// entity's data.
        /// </summary>
        [DataMember] public byte[] Images { get { return _Images; } set { if (Equals(_Images, value)) return; _Images = value; OnPropertyChanged("Images"); } }
        private string _Street;
        [DataMember] public string Street { get { return _Street; } set { if (Equals(_Street, value)) return; _Street = value; OnPropertyChanged("Street"); } }
        private string _City;
        [DataMember] public string City { get { return _City; } set { if (Equals(_City, value)) return; _City = value; OnPropertyChanged("City"); } }
        private string _State;
        [DataMember] public string State { get { return _State; } set { if (Equals(_State, value)) return; _State = value; OnPropertyChanged("State"); } }
        private string _ZipCode;
        [DataMember] public string ZipCode { get { return _ZipCode; } set { if (Equals(_ZipCode, value)) return; _ZipCode = value; OnPropertyChanged("ZipCode"); } }
        private Guid? _CountryID;
        [DataMember] public Guid? CountryID { get { return _CountryID; } set { if (Equals(_CountryID, value)) return; _CountryID = value; OnPropertyChanged("CountryID"); } }
        private string _Note;
        [DataMember] public string Note { get { return _Note; } set { if (Equals(_Note, value)) return; _Note = value; OnPropertyChanged("Note"); } }
        private byte _isDelete;
        /// <summary>
        /// isDelete is a byte, not a bool. It keeps its lower-case name in the property, in the
        /// data contract, and in the string passed to OnPropertyChanged.
        /// </summary>
        [DataMember] public byte isDelete { get { return _isDelete; } set { if (Equals(_isDelete, value)) return; _isDelete = value; OnPropertyChanged("isDelete"); } }
        private string _UserCreate;
        [DataMember] public string UserCreate { get { return _UserCreate; } set { if (Equals(_UserCreate, value)) return; _UserCreate = value; OnPropertyChanged("UserCreate"); } }
        private string _UserUpdate;
        [DataMember] public string UserUpdate { get { return _UserUpdate; } set { if (Equals(_UserUpdate, value)) return; _UserUpdate = value; OnPropertyChanged("UserUpdate"); } }
        private DateTime? _DateCreate;
        /// <summary>
        /// DateCreate, DateUpdate, UserCreate and UserUpdate are filled only by whoever assigns
        /// them; the class sets none of them itself.
        /// </summary>
        [DataMember] public DateTime? DateCreate { get { return _DateCreate; } set { if (Equals(_DateCreate, value)) return; _DateCreate = value; OnPropertyChanged("DateCreate"); } }
        private DateTime? _DateUpdate;
        [DataMember] public DateTime? DateUpdate { get { return _DateUpdate; } set { if (Equals(_DateUpdate, value)) return; _DateUpdate = value; OnPropertyChanged("DateUpdate"); } }
        private Guid _ComID;
        [DataMember] public Guid ComID { get { return _ComID; } set { if (Equals(_ComID, value)) return; _ComID = value; OnPropertyChanged("ComID"); } }
        private Guid _HeadID;
        [DataMember] public Guid HeadID { get { return _HeadID; } set { if (Equals(_HeadID, value)) return; _HeadID = value; OnPropertyChanged("HeadID"); } }
    }
}
