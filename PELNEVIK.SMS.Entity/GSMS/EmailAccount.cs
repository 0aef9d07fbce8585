/*
 * Holds one mail account's settings as a serializable entity whose setters report changes. Each
 * setter compares the stored and new value with Equals and returns early when they match.
 * Otherwise it stores the value and calls OnPropertyChanged from EntityBase with the property's
 * name.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.GSMS
{
    [Serializable]
    [DataContract]
    public class EmailAccount : EntityBase
    {
        private string _EmailAddress;
        [DataMember] public string EmailAddress { get { return _EmailAddress; } set { if (Equals(_EmailAddress, value)) return; _EmailAddress = value; OnPropertyChanged("EmailAddress"); } }
        private string _Host;
        [DataMember] public string Host { get { return _Host; } set { if (Equals(_Host, value)) return; _Host = value; OnPropertyChanged("Host"); } }
        private string _Password;
        [DataMember] public string Password { get { return _Password; } set { if (Equals(_Password, value)) return; _Password = value; OnPropertyChanged("Password"); } }
        /// <summary>
        /// Port is a plain int, so a new instance reads 0. Assigning 0 before any other value
        /// counts as no change and raises nothing.
        /// </summary>
        private int _Port;
        [DataMember] public int Port { get { return _Port; } set { if (Equals(_Port, value)) return; _Port = value; OnPropertyChanged("Port"); } }
        private string _Username;
        [DataMember] public string Username { get { return _Username; } set { if (Equals(_Username, value)) return; _Username = value; OnPropertyChanged("Username"); } }
    }
}
