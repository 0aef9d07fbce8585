/*
 * Holds a file returned from the view, plus vessel, container and MBL text and an OnlyMarkDelete
 * flag.
 */
using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Console.Presenter.Document.Interface
{
    interface IGSMSDOCSOBMF001View
    {
        PELNEVIK.SMS.Entity.GSMS.File FileReturn { get; set; }
        string Vessel { get; set; }
        string ContainerNo { get; set; }
        string Mbl { get; set; }
        bool OnlyMarkDelete { get; set; }
    }
}
