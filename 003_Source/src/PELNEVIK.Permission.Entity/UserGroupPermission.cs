/*
 * Holds one permission row that ties an object ID and a group ID to twenty nullable byte values,
 * F1 through F20. The class is marked for data-contract serialization, and ID, inherited from
 * EntityBase, is its key. Every setter stores the new value and raises OnPropertyChanged with the
 * property name only when the value differs, so assigning the current value is silent. Equality
 * and hashing both go through ID alone, so two instances with the same ID compare equal whatever
 * their other fields hold.
 */
using System;
using System.Data.Services.Common;
using PELNEVIK.Libs.Entity;

using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.Permission.Entity
{
    /// <summary>
    /// Serializable allows binary serialization, and DataServiceKey("ID") makes a data service
    /// address rows by the ID property that EntityBase supplies.
    /// </summary>
    [Serializable]
    [DataServiceKey("ID")]
    public class UserGroupPermission : EntityBase
	{
		#region Public Properties 
		/// <summary>
		/// Guid is a value type, so a new instance starts at Guid.Empty and assigning Guid.Empty
		/// first raises no change event.
		/// </summary>
		private Guid _ObjectID;
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual Guid ObjectID
		{
			get { return _ObjectID; }
			// The event fires after the field is assigned, so handlers that read ObjectID already
			// see the new value.
			set { if (_ObjectID != value) { _ObjectID = value; OnPropertyChanged("ObjectID"); } }
		}
		
		/// <summary>
		/// The comparison in each nullable setter is lifted. Null against null counts as equal and
		/// raises nothing, while null against 0 counts as different, so setting F1 from null to 0
		/// fires OnPropertyChanged("F1").
		/// </summary>
		private byte? _F1;
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual byte? F1
		{
			get { return _F1; }
			set { if (_F1 != value) { _F1 = value; OnPropertyChanged("F1"); } }
		}
		
		private byte? _F2;
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual byte? F2
		{
			get { return _F2; }
			set { if (_F2 != value) { _F2 = value; OnPropertyChanged("F2"); } }
		}
		
		private byte? _F3;
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual byte? F3
		{
			get { return _F3; }
			set { if (_F3 != value) { _F3 = value; OnPropertyChanged("F3"); } }
		}
		
		private byte? _F4;
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual byte? F4
		{
			get { return _F4; }
			set { if (_F4 != value) { _F4 = value; OnPropertyChanged("F4"); } }
		}
		
		private byte? _F5;
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual byte? F5
		{
			get { return _F5; }
			set { if (_F5 != value) { _F5 = value; OnPropertyChanged("F5"); } }
		}
		
		private byte? _F6;
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual byte? F6
		{
			get { return _F6; }
			set { if (_F6 != value) { _F6 = value; OnPropertyChanged("F6"); } }
		}
		
		private byte? _F7;
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual byte? F7
		{
			get { return _F7; }
			set { if (_F7 != value) { _F7 = value; OnPropertyChanged("F7"); } }
		}
		
		private byte? _F8;
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual byte? F8
		{
			get { return _F8; }
			set { if (_F8 != value) { _F8 = value; OnPropertyChanged("F8"); } }
		}
		
		private byte? _F9;
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual byte? F9
		{
			get { return _F9; }
			set { if (_F9 != value) { _F9 = value; OnPropertyChanged("F9"); } }
		}
		
		private byte? _F10;
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual byte? F10
		{
			get { return _F10; }
			set { if (_F10 != value) { _F10 = value; OnPropertyChanged("F10"); } }
		}
		
		private byte? _F11;
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual byte? F11
		{
			get { return _F11; }
			set { if (_F11 != value) { _F11 = value; OnPropertyChanged("F11"); } }
		}
		
		private byte? _F12;
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual byte? F12
		{
			get { return _F12; }
			set { if (_F12 != value) { _F12 = value; OnPropertyChanged("F12"); } }
		}
		
		private byte? _F13;
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual byte? F13
		{
			get { return _F13; }
			set { if (_F13 != value) { _F13 = value; OnPropertyChanged("F13"); } }
		}
		
		private byte? _F14;
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual byte? F14
		{
			get { return _F14; }
			set { if (_F14 != value) { _F14 = value; OnPropertyChanged("F14"); } }
		}
		
		private byte? _F15;
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual byte? F15
		{
			get { return _F15; }
			set { if (_F15 != value) { _F15 = value; OnPropertyChanged("F15"); } }
		}
		
		private byte? _F16;
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual byte? F16
		{
			get { return _F16; }
			set { if (_F16 != value) { _F16 = value; OnPropertyChanged("F16"); } }
		}
		
		private byte? _F17;
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual byte? F17
		{
			get { return _F17; }
			set { if (_F17 != value) { _F17 = value; OnPropertyChanged("F17"); } }
		}
		
		private byte? _F18;
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual byte? F18
		{
			get { return _F18; }
			set { if (_F18 != value) { _F18 = value; OnPropertyChanged("F18"); } }
		}
		
		private byte? _F19;
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual byte? F19
		{
			get { return _F19; }
			set { if (_F19 != value) { _F19 = value; OnPropertyChanged("F19"); } }
		}
		
		private byte? _F20;
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual byte? F20
		{
			get { return _F20; }
			set { if (_F20 != value) { _F20 = value; OnPropertyChanged("F20"); } }
		}
		
		/// <summary>
		/// Follows the same set-then-notify rule as ObjectID; the two Guids together give the
		/// object and group the row links.
		/// </summary>
		private Guid _GroupID;
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual Guid GroupID
		{
			get { return _GroupID; }
			set { if (_GroupID != value) { _GroupID = value; OnPropertyChanged("GroupID"); } }
		}
		#endregion
		/// <summary>
		/// Compares by ID only. The is check also accepts subclasses, so a subclass instance with
		/// the same ID equals this one.
		/// </summary>
		public override bool Equals(object obj)
        {
            // Reference shortcut: the same instance is equal without reading ID.
            if (obj == this)
                return true;

            // Null is never equal to an existing instance.
            if (obj == null)
                return false;

            if (obj is UserGroupPermission)
            {
                return this.ID == ((UserGroupPermission)obj).ID;
            }

            // Objects of any other type are unequal even if they carry an ID of the same value.
            return false;
        }

        public override int GetHashCode()
        {
            // Hashing the same ID that Equals compares keeps equal instances in the same hash
            // bucket, as dictionaries and hash sets require.
            return this.ID.GetHashCode();
        }
	}
}
