/*
 * Keeps the Announcement under edit with IsCreateNew and DataChanged flags, and exposes title,
 * short description and descriptions strings plus a non-nullable byte OnOff as separate view
 * fields, so the view can hold these values apart from the entity.
 */
using System;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Console.Presenter.General;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment.Interface
{
    internal interface ISSNMANNOUNCEMENTDETAIL
    {
        Announcement WorkingAnnouncement { get; set; }

        bool IsCreateNew { get; set; }

        bool DataChanged { get; set; }

        string Title { get; set; }

        byte OnOff { get; set; }

        string ShortDesc { get; set; }

        string Descriptions { get; set; }
    }
}
