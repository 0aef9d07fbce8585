/*
 * Edit state for a GroupOfContact: the working record plus IsCreateNew and DataChanged flags.
 */
using PELNEVIK.SMS.Entity.GSMS;
namespace PELNEVIK.SMS.Console.Presenter.General.Interface
{
    interface IGSMSGENLCGRP002View
    {
        GroupOfContact WorkingGroupOfContact { get; set; }
        bool IsCreateNew { get; set; }
        bool DataChanged { get; set; }

    }
}
