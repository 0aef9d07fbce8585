/*
 * Holds the report view passed to its constructor; the class defines no methods of its own and
 * makes no service calls, so all its behavior lies in that stored view reference.
 */
using System;
using PELNEVIK.SMS.Console.Presenter.Reports.Interface;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.Libs.Core.Common;
using PELNEVIK.Libs.Core.Common.Resource;

namespace PELNEVIK.SMS.Console.Presenter.Reports
{
    /// <summary>
    /// GSMSDOCSRPRT011Presenter
    /// </summary>
    internal class GSMSDOCSRPRT011Presenter
    {
        private IGSMSDOCSRPRT011View _View;

        public GSMSDOCSRPRT011Presenter(IGSMSDOCSRPRT011View view)
        {
            _View = view;
        }
    }
}
