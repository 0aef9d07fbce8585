/*
 * Serializable user record on EntityBase with code, names, company and account Guids, password and
 * salt text, and status fields. Flag-like members such as IsLocked and isAdmin are bytes, not
 * bools, and unlike ProfileConfigBase these auto-properties raise no change notification.
 */
using System;

namespace PELNEVIK.Libs.Entity
{
    [Serializable()]
    public class UserBase : EntityBase
    {
        public virtual string UserCode { get; set; }
        public virtual string FullName { get; set; }
        public virtual Guid HeadID { get; set; }
        public virtual Guid ComID { get; set; }
        public virtual string Title { get; set; }
        public virtual byte UserType { get; set; }
        public virtual byte Status { get; set; }
        public virtual byte IsLocked { get; set; }
        public virtual byte ForceChangePassword { get; set; }
        public virtual string Password { get; set; }
        public virtual string SaltTxt { get; set; }
        public virtual Guid AccountID { get; set; }
        public virtual byte isAdmin { get; set; }
    }
}
