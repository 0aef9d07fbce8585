namespace PELNEVIK.SMS.Console.View.Common.DummyData
{
    /// <summary>
    /// Table searched by the general search dialog.
    /// </summary>
    public enum SearchGeneralName
    {
        Employee,
        Port
    }
}
