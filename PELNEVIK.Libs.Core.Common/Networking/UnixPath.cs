namespace PELNEVIK.Libs.Core.Common.Networking
{
    /// <summary>
    /// Paths of a remote (Unix) file system, separated by '/'
    /// </summary>
    public static class UnixPath
    {
        public static bool Compare(string path1, string path2)
        {
            return Trim(path1) == Trim(path2);
        }

        /// <summary>
        /// Gets the parent folder; the root is its own parent
        /// </summary>
        public static string GetParent(string path)
        {
            path = Trim(path);
            int index = path.LastIndexOf('/');
            return index > 0 ? path.Substring(0, index) : (index == 0 ? "/" : string.Empty);
        }

        public static string Combine(string path1, string path2)
        {
            if (string.IsNullOrEmpty(path1) || (path2 ?? string.Empty).StartsWith("/"))
                return path2;
            return path1.TrimEnd('/') + "/" + path2;
        }

        private static string Trim(string path)
        {
            path = path ?? string.Empty;
            return path.Length > 1 ? path.TrimEnd('/') : path;
        }
    }
}
