/*
 * Adds a vessel name and a write-only FavOrigin to the base file view.
 */
using System;

namespace PELNEVIK.SMS.Console.Presenter.Document.File.Interface
{
    internal interface IGSMSDOCSFILE019View : IGSMSDOCSFILE000View
    {
        string Vessel1 { get; set; }
        string FavOrigin { set; }
    }
}
