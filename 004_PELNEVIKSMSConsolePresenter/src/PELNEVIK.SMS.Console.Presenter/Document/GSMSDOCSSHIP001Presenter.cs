using System;
using Newtonsoft.Json;
using PELNEVIK.Permission.Entity;
using PELNEVIK.SMS.Console.Presenter.Document.Interface;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Services.GateWay.Schema;

namespace PELNEVIK.SMS.Console.Presenter.Document
{
    /// <summary>
    /// Presenter for the IGSMSDOCSSHIP001View screen. It only keeps the view passed in and defines
    /// no operations on it.
    /// </summary>
    internal class GSMSDOCSSHIP001Presenter
    {
        #region Private Members
        /// <summary>
        /// Initialize a reference to the View interface to present
        /// </summary>
        private IGSMSDOCSSHIP001View _View;
        #endregion

        #region Public Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="GSMSDOCSSHIP001Presenter"/> class.
        /// </summary>
        /// <param name="view">The view.</param>
        public GSMSDOCSSHIP001Presenter(IGSMSDOCSSHIP001View view)
        {
            this._View = view;
        }
        #endregion
    }
}
