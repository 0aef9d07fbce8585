/*
 * Search criteria for contact groups: code, name, note and an OnlyMarkDelete flag.
 */
namespace PELNEVIK.SMS.Console.Presenter.General.Interface
{
    interface IGSMSGENLCGRP001View
    {
        string GroupCode { get; set; }
        string GroupName { get; set; }
        string GroupNote { get; set; }
        bool OnlyMarkDelete { get; set; }

    }

}
