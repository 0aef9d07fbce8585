/*
 * Holds an announcement: link, date, descriptions, an email-sending flag kept as a string, an int
 * OnOff, an order number, a short description and a title. Setters store changed values and call
 * OnPropertyChanged with the property name.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.IXLELIA
{
    [Serializable]
    [DataContract]
    public class Announcement : EntityBase
    {
        private string _AnnounLink;
        [DataMember] public string AnnounLink { get { return _AnnounLink; } set { if (Equals(_AnnounLink, value)) return; _AnnounLink = value; OnPropertyChanged("AnnounLink"); } }
        private DateTime? _DateAnnoun;
        [DataMember] public DateTime? DateAnnoun { get { return _DateAnnoun; } set { if (Equals(_DateAnnoun, value)) return; _DateAnnoun = value; OnPropertyChanged("DateAnnoun"); } }
        private string _Descriptions;
        [DataMember] public string Descriptions { get { return _Descriptions; } set { if (Equals(_Descriptions, value)) return; _Descriptions = value; OnPropertyChanged("Descriptions"); } }
        private string _FlagsendEmail;
        [DataMember] public string FlagsendEmail { get { return _FlagsendEmail; } set { if (Equals(_FlagsendEmail, value)) return; _FlagsendEmail = value; OnPropertyChanged("FlagsendEmail"); } }
        /// <summary>
        /// OnOff is an int here while other classes in this namespace use byte, so copying this
        /// value into their OnOff needs an explicit cast.
        /// </summary>
        private int _OnOff;
        [DataMember] public int OnOff { get { return _OnOff; } set { if (Equals(_OnOff, value)) return; _OnOff = value; OnPropertyChanged("OnOff"); } }
        /// <summary>
        /// OrderNumber is a string, so ordering by it is textual: "10" sorts before "9".
        /// </summary>
        private string _OrderNumber;
        [DataMember] public string OrderNumber { get { return _OrderNumber; } set { if (Equals(_OrderNumber, value)) return; _OrderNumber = value; OnPropertyChanged("OrderNumber"); } }
        private string _ShortDesc;
        [DataMember] public string ShortDesc { get { return _ShortDesc; } set { if (Equals(_ShortDesc, value)) return; _ShortDesc = value; OnPropertyChanged("ShortDesc"); } }
        private string _Title;
        [DataMember] public string Title { get { return _Title; } set { if (Equals(_Title, value)) return; _Title = value; OnPropertyChanged("Title"); } }
    }
}
