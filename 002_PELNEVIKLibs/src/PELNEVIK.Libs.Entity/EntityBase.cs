/*
 * Supplies the Guid key and the PropertyChanged event that derived entities raise from their
 * setters.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace PELNEVIK.Libs.Entity
{
    /// <summary>
    /// Base of every entity: a Guid key and property change notification.
    /// </summary>
    [Serializable()]
    [DataContract]
    public class EntityBase : INotifyPropertyChanged
    {
        #region . Props .

        [DataMember]
        public virtual Guid ID { get; set; }

        #endregion

        #region . Events .

        /// <summary>
        /// Keeps the event's subscribers out of binary serialization, so only the entity's data is
        /// written.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Copying the handler to a local means a handler removed between the check and the
            // call cannot cause a null call.
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
