/*
 * Exposes a company user for data-contract serialization by overriding UserBase's virtual
 * properties and marking each with [DataMember]. The overrides keep no storage of their own. Each
 * getter reads the base property, and each setter compares with the base value, writes through to
 * base, and then calls OnPropertyChanged with the property's name. Below them the class adds its
 * own backed fields for an isDelete flag and create/update audit data, which follow the plain
 * field pattern of the other entities.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.IXLELIA
{
    [Serializable]
    [DataContract]
    public class CompanyUser : UserBase
    {
        /// <summary>
        /// The override only adds [DataMember] and the notification. The value itself is kept by
        /// the UserBase implementation that is reached through base.
        /// </summary>
        [DataMember] public override string UserCode { get { return base.UserCode; } set { if (Equals(base.UserCode, value)) return; base.UserCode = value; OnPropertyChanged("UserCode"); } }
        [DataMember] public override string FullName { get { return base.FullName; } set { if (Equals(base.FullName, value)) return; base.FullName = value; OnPropertyChanged("FullName"); } }
        /// <summary>
        /// HeadID, ComID and AccountID are non-nullable Guid overrides, so the data contract always
        /// carries a value for them.
        /// </summary>
        [DataMember] public override Guid HeadID { get { return base.HeadID; } set { if (Equals(base.HeadID, value)) return; base.HeadID = value; OnPropertyChanged("HeadID"); } }
        [DataMember] public override Guid ComID { get { return base.ComID; } set { if (Equals(base.ComID, value)) return; base.ComID = value; OnPropertyChanged("ComID"); } }
        [DataMember] public override string Title { get { return base.Title; } set { if (Equals(base.Title, value)) return; base.Title = value; OnPropertyChanged("Title"); } }
        /// <summary>
        /// UserType, Status, IsLocked, ForceChangePassword and isAdmin are bytes passed through as
        /// they are; no value is checked or mapped here.
        /// </summary>
        [DataMember] public override byte UserType { get { return base.UserType; } set { if (Equals(base.UserType, value)) return; base.UserType = value; OnPropertyChanged("UserType"); } }
        [DataMember] public override byte Status { get { return base.Status; } set { if (Equals(base.Status, value)) return; base.Status = value; OnPropertyChanged("Status"); } }
        [DataMember] public override byte IsLocked { get { return base.IsLocked; } set { if (Equals(base.IsLocked, value)) return; base.IsLocked = value; OnPropertyChanged("IsLocked"); } }
        [DataMember] public override byte ForceChangePassword { get { return base.ForceChangePassword; } set { if (Equals(base.ForceChangePassword, value)) return; base.ForceChangePassword = value; OnPropertyChanged("ForceChangePassword"); } }
        [DataMember] public override string Password { get { return base.Password; } set { if (Equals(base.Password, value)) return; base.Password = value; OnPropertyChanged("Password"); } }
        [DataMember] public override string SaltTxt { get { return base.SaltTxt; } set { if (Equals(base.SaltTxt, value)) return; base.SaltTxt = value; OnPropertyChanged("SaltTxt"); } }
        [DataMember] public override Guid AccountID { get { return base.AccountID; } set { if (Equals(base.AccountID, value)) return; base.AccountID = value; OnPropertyChanged("AccountID"); } }
        [DataMember] public override byte isAdmin { get { return base.isAdmin; } set { if (Equals(base.isAdmin, value)) return; base.isAdmin = value; OnPropertyChanged("isAdmin"); } }
        /// <summary>
        /// These members exist only in this class, so unlike the overridden ones they are stored in
        /// fields here and not in UserBase.
        /// </summary>
        private byte _isDelete;
        [DataMember] public byte isDelete { get { return _isDelete; } set { if (Equals(_isDelete, value)) return; _isDelete = value; OnPropertyChanged("isDelete"); } }
        private string _UserCreate;
        [DataMember] public string UserCreate { get { return _UserCreate; } set { if (Equals(_UserCreate, value)) return; _UserCreate = value; OnPropertyChanged("UserCreate"); } }
        private string _UserUpdate;
        [DataMember] public string UserUpdate { get { return _UserUpdate; } set { if (Equals(_UserUpdate, value)) return; _UserUpdate = value; OnPropertyChanged("UserUpdate"); } }
        private DateTime? _DateCreate;
        [DataMember] public DateTime? DateCreate { get { return _DateCreate; } set { if (Equals(_DateCreate, value)) return; _DateCreate = value; OnPropertyChanged("DateCreate"); } }
        private DateTime? _DateUpdate;
        [DataMember] public DateTime? DateUpdate { get { return _DateUpdate; } set { if (Equals(_DateUpdate, value)) return; _DateUpdate = value; OnPropertyChanged("DateUpdate"); } }
    }
}
