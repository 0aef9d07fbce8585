namespace PELNEVIK.SMS.Console.View.Common.DummyData
{
    /// <summary>
    /// Action of a toolbar button; the spellings of one action name the same button.
    /// </summary>
    public enum ToolbarActionType
    {
        New,
        Save,
        Copy,
        Delete,
        Undelete,
        Search,
        Clear,
        Refresh,
        View,
        SyncPELNEVIKFwd,
        DeleteAction = Delete,
        DeleteData = Delete,
        ActionDelete = Delete,
        DELETE = Delete
    }
}
