/*
 * Exposes a working ROE record with settable IsCreateNew and DataChanged flags for editing.
 */
using System;
using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Console.Presenter.Document.Roe.Interface
{
    interface IGSMSDOCSROEX001View
    {
        ROE WorkingRoe { get; set; }
        bool IsCreateNew { get; set; }
        bool DataChanged { get; set; }

    }
}
