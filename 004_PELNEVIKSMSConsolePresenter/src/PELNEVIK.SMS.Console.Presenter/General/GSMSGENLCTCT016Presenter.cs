using System;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.SMS.Entity.GSMS;
using Newtonsoft.Json;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.Common.Exceptions;

namespace PELNEVIK.SMS.Console.Presenter.General
{
    /// <summary>
    /// GSMSGENLCTCT016Presenter
    /// </summary>
    class GSMSGENLCTCT016Presenter
    {
        /// <summary>
        /// The reference of a real view in GUI.
        /// </summary>
        IGSMSGENLCTCT016View _View;

        /// <summary>
        /// Create new instance of GSMSGENLCTCT016Presenter.
        /// </summary>
        /// <param name="view"></param>
        public GSMSGENLCTCT016Presenter(IGSMSGENLCTCT016View view)
        {
            // The view reference is kept for the presenter's lifetime and is stored as given, with
            // no null check.
            _View = view;
        }
    }
}
