/*
 * Ties an IGSMSDOCSHAWB012View to GSMSDOCSHAWB000Presenter without adding or overriding any
 * member, so all behaviour comes from that base class.
 */
using PELNEVIK.Libs.Core.Common;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Entity.Enums;
using PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;

namespace PELNEVIK.SMS.Console.Presenter.Document.Bill
{
    internal class GSMSDOCSHAWB012Presenter : GSMSDOCSHAWB000Presenter
    {
        public GSMSDOCSHAWB012Presenter(IGSMSDOCSHAWB012View view) : base(view)
        {
        }

        ~GSMSDOCSHAWB012Presenter()
        {
            base._View = null;
        }
    }
}
