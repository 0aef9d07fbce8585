namespace PELNEVIK.SMS.Entity.Common.GSMSCache
{
    /// <summary>
    /// Names of the cached entities' columns, as bound by the views.
    /// </summary>
    public static class ColName
    {
        public const string PackageCode = "PackageCode";
        public const string PackageName = "PackageName";
        public const string Note = "Note";
    }
}
