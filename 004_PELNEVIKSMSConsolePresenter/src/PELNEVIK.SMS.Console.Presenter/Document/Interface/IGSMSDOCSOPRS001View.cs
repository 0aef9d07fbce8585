/*
 * Carries the same file return and vessel, container and MBL text as IGSMSDOCSOBMF001View, with a
 * ReportName in place of the OnlyMarkDelete flag.
 */
using System;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Console.Presenter.Document.Interface
{
    interface IGSMSDOCSOPRS001View
    {
        PELNEVIK.SMS.Entity.GSMS.File FileReturn { get; set; }
        string Vessel { get; set; }
        string ContainerNo { get; set; }
        string Mbl { get; set; }
        string ReportName { get; set; }
    }
}
