/*
 * Adds no behavior: the constructor passes its IGSMSDOCSDOSF012View to GSMSDOCSDOSF000Presenter,
 * and the finalizer clears the inherited _View field.
 */
using PELNEVIK.Libs.Core.Common;
using PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;
using System;

namespace PELNEVIK.SMS.Console.Presenter.Document.Bill
{
    class GSMSDOCSDOSF012Presenter: GSMSDOCSDOSF000Presenter
    {
        #region constructor
        public GSMSDOCSDOSF012Presenter(IGSMSDOCSDOSF012View view)
            : base(view)
        {
        }
        ~GSMSDOCSDOSF012Presenter()
        {
            _View = null;
        }
        #endregion
    }
}
