/*
 * Extends IGSMSDOCSBKGS000View with a nullable booking ID to copy and an HBLCont.
 */
using System;
using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Console.Presenter.Document.Booking.Interface
{
    internal interface IGSMSDOCSBKGS004View : IGSMSDOCSBKGS000View
    {
        Guid? BkgIDCopy { get; set; }
        HBLCont WorkingHblCont { get; set; }
    }
}
