/*
 * Keeps the view it is given in _View. The class declares no other members, so it makes no service
 * calls and runs no input checks of its own.
 */
using System;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Core.Common;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.Common.Helper;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.SMS.Entity.Common;

namespace PELNEVIK.SMS.Console.Presenter.Sales
{
    class GSMSSALEQUOT015Presenter
    {
        private Interface.IGSMSSALEQUOT015View _View;

        /// <summary>
        /// Hàm khởi tạo.
        /// </summary>
        /// <param name="view">Đối tượng View tương ứng.</param>
        public GSMSSALEQUOT015Presenter(Interface.IGSMSSALEQUOT015View view)
        {
            _View = view;
        }
    }
}
