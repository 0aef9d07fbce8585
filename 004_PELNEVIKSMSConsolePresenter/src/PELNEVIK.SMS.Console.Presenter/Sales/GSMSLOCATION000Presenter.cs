/*
 * Declares an empty presenter class with no members or behavior.
 */
using System;

namespace PELNEVIK.SMS.Console.Presenter.Sales
{
    internal class GSMSLOCATION000Presenter
    {
    }
}
