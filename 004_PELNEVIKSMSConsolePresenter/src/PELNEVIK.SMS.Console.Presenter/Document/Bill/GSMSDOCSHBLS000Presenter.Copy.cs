/*
 * Declares the HBL base presenter in its smallest form. It only keeps the view it is given, and
 * because the constructor is protected, an instance can only come from a derived presenter's
 * constructor.
 */
using System;
using PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.Libs.Core.Managers;
using PELNEVIK.SMS.Table.Conversion;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Console.Presenter;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.Libs.Core.Channels;
using PELNEVIK.Libs.Caching.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.Logs;
using PELNEVIK.Libs.Core.Common;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.SMS.Entity.Common.Narrow;

namespace PELNEVIK.SMS.Console.Presenter.Document.Bill
{
    class GSMSDOCSHBLS000Presenter
    {
        /// <summary>
        /// init view
        /// </summary>
        protected IGSMSDOCSHBLS000View _View;

        /// <summary>
        /// Khởi tạo các tham số giao tiếp
        /// </summary>
        protected GSMSDOCSHBLS000Presenter(IGSMSDOCSHBLS000View view)
        {
            // The view is stored as given, with no null check, so any later member that reads
            // _View fails if null was passed in.
            this._View = view;
        }
    }
}
