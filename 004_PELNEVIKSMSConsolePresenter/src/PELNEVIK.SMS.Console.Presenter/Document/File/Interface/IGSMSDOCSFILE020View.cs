/*
 * Adds Vessel1 and a write-only FavDest to the base file view.
 */
using System;

namespace PELNEVIK.SMS.Console.Presenter.Document.File.Interface
{
    internal interface IGSMSDOCSFILE020View : IGSMSDOCSFILE000View
    {
        string Vessel1 { get; set; }
        string FavDest { set; }
    }
}
