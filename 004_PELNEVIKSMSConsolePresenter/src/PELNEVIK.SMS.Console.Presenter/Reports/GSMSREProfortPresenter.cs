/*
 * Contains a report presenter that only stores its view reference, plus ReportFiles, a plain name
 * and path pair. Neither class touches the file system here.
 */
using System;
using PELNEVIK.SMS.Console.Presenter.Reports.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.Libs.Entity;
using Newtonsoft.Json;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.Libs.Core.Common;
using System.IO;


namespace PELNEVIK.SMS.Console.Presenter.Reports
{
    class GSMSREPORTPresenter
    {
        #region Construction Functions

        private IGSMSREPORTView _View;
        public GSMSREPORTPresenter(IGSMSREPORTView view)
        {
            _View = view;
        }

        /// <summary>
        /// The parameterless constructor leaves _View null.
        /// </summary>
        public GSMSREPORTPresenter()
        {}

        ~GSMSREPORTPresenter()
        {
            _View = null;
        }

        #endregion
    }
    class ReportFiles
    {
        private string _Name;

        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        private string _Path;

        public string Path
        {
            get { return _Path; }
            set { _Path = value; }
        }

        /// <summary>
        /// Values are assigned through the properties without validation, so null or empty names
        /// and paths are accepted.
        /// </summary>
        public ReportFiles(string name, string path)
        {
            Name = name;
            Path = path;
        }
    }
}
