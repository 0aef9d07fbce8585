/*
 * Declares one getter-only member that returns a nested IGSMSDOCSRPRT016View, through which the
 * view exposes its other report settings.
 */
using System;
using PELNEVIK.SMS.Console.Presenter.General;

namespace PELNEVIK.SMS.Console.Presenter.Reports.Interface
{
    internal interface IGSMSDOCSRPRT006View
    {
        IGSMSDOCSRPRT016View OtherInformations { get; }
    }
}
