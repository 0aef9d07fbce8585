/*
 * Holds the IGeneralOnDialog view given to its constructor and clears that reference in its
 * finalizer; it has no other members.
 */
using System;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.SMS.Entity.GSMS;
using Newtonsoft.Json;

namespace PELNEVIK.SMS.Console.Presenter.General
{
    internal class GeneralOnDialogPresenter
    {
        Interface.IGeneralOnDialog _View;

        public GeneralOnDialogPresenter(Interface.IGeneralOnDialog view)
        {
            _View = view;
        }

        ~GeneralOnDialogPresenter() { _View = null; }
    }
}
