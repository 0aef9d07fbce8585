/*
 * Declares IGSMSDOCCLOSING003View as a class that has no members.
 */
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Entity.GSMS;
using System;

namespace PELNEVIK.SMS.Console.Presenter.Sales.Interface
{
    class IGSMSDOCCLOSING003View
    {
    }
}
