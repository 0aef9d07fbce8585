/*
 * Wraps a single GuidelineContents string. An ordinally equal string is skipped, and any other
 * value, null included, is stored and announced by name.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.GSMS
{
    [Serializable]
    [DataContract]
    public class Guideline : EntityBase
    {
        private string _GuidelineContents;
        [DataMember] public string GuidelineContents { get { return _GuidelineContents; } set { if (Equals(_GuidelineContents, value)) return; _GuidelineContents = value; OnPropertyChanged("GuidelineContents"); } }
    }
}
