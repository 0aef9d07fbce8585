/*
 * Extends IGSMSDOCSBKGS000View with four read-only flags that the view reports back.
 */
using System;
namespace PELNEVIK.SMS.Console.Presenter.Document.Booking.Interface
{
    internal interface IGSMSDOCSBKGS005View : IGSMSDOCSBKGS000View
    {
        bool SameAsBooker { get; }
        bool NonBook { get; }
        bool NonShipper { get; }
        bool NonCnee { get; }
    }
}
