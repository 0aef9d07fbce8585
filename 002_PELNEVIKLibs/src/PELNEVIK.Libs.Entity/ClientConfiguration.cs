/*
 * Groups the settings a client needs for automatic updating: where to fetch from, which
 * credentials, which build it is on and how to present it, plus proxy settings. Every value is a
 * string except the current build number, an int.
 */
namespace PELNEVIK.Libs.Entity
{
    public class ClientConfiguration
    {
        public string AutoUpdateAddress { get; set; }
        public string AutoUpdateUserName { get; set; }
        public string AutoUpdatePassword { get; set; }
        public string AutoUpdateServerVersionFileName { get; set; }
        public int AutoUpdateCurrentBuild { get; set; }
        public string AutoUpdateIconName { get; set; }
        public string AutoUpdateApplicationName { get; set; }
        public string AutoUpdateWebsite { get; set; }

        public string ProxyHostAndPort { get; set; }
        public string ProxyUserName { get; set; }
        public string ProxyPassword { get; set; }
    }
}
