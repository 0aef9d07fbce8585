/*
 * HBL screen presenter that clears the document settings on the working HBL in memory. It also
 * reads a file record and the HBL's require value from the document service. It reuses the base
 * presenter's view field and opens a new channel for each lookup.
 */
using System;
using PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface;
using PELNEVIK.SMS.Console.Presenter;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Services.GateWay.Schema;

namespace PELNEVIK.SMS.Console.Presenter.Document.Bill
{
    using File = PELNEVIK.SMS.Entity.GSMS.File;
    class GSMSDOCSHBLS022Presenter : GSMSDOCSHBLS000Presenter
    {
        private IGSMSDOCSHBLS022View View
        {
            get
            {
                // This uses 'as', so it yields null when the view does not implement
                // IGSMSDOCSHBLS022View.
                return _View as IGSMSDOCSHBLS022View;
            }
        }

        public GSMSDOCSHBLS022Presenter(IGSMSDOCSHBLS022View view)            
            : base(view)           
        {
        }

        ~GSMSDOCSHBLS022Presenter()
        {
            _View = null;
        }

        /// <summary>
        /// xóa dữ liệu đã nhập trên form
        /// </summary>
        public void ClearData()
        {
            // Only these nine fields are reset, and only on the in-memory HBL; no service call is
            // made.
            _View.WorkingHBL.Access = null;
            _View.WorkingHBL.Publish = null;
            _View.WorkingHBL.ReportName = null;
            _View.WorkingHBL.TemplateWeb = null;
            _View.WorkingHBL.FormatExcel = null;    
            _View.WorkingHBL.HBLRequire = null;    
            _View.WorkingHBL.Original = null;
            _View.WorkingHBL.NonNegotiable = null;
            _View.WorkingHBL.SeaWayExpress = null;
        }        

        /// <summary>
        /// Lấy file theo id
        /// </summary>
        public File GetFileByID(Guid fileID)
        {
            using (var channel = new ChannelManager<IDocumentService>())
            {
                // The service returns a File object directly, so no JSON conversion happens here.
                var json = channel.CreateGeneralChannel().File_GetById(fileID);
                return json;
            }
        }

        /// <summary>
        /// Lấy hbl require trả về từ BusinessRule
        /// </summary>
        public byte? GetHBLRequireByHBLID()
        {
            using (var channel = new ChannelManager<IDocumentService>())
            {
                // The lookup is keyed by the current working HBL's ID, and the result is a
                // nullable byte.
                var requireType = channel.CreateGeneralChannel().HBL_GetHBLRequireByHBLID(this._View.WorkingHBL.ID);
                return requireType;
            }
        }    
    }
}
