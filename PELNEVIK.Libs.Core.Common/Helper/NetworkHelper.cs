/*
 * Downloads one file over HTTP with WebClient, adding server credentials and a proxy from the
 * properties set beforehand.
 */
using System.Net;

namespace PELNEVIK.Libs.Core.Common.Helper
{
    /// <summary>
    /// Downloads files from a web server, through a proxy when asked
    /// </summary>
    public class NetworkHelper
    {
        public string UserName { get; set; }
        public string Password { get; set; }
        public bool UseProxy { get; set; }
        public string ProxyAddressAndPort { get; set; }
        public string ProxyUserName { get; set; }
        public string ProxyPassword { get; set; }

        /// <summary>
        /// Downloads address/fileName into localFilePath
        /// </summary>
        public void DownloadFromWebServer(string address, string fileName, string localFilePath)
        {
            using (var client = new WebClient())
            {
                // Credentials go out only when a user name is set; a password alone is ignored.
                if (!string.IsNullOrEmpty(UserName))
                    client.Credentials = new NetworkCredential(UserName, Password);
                if (UseProxy)
                {
                    var proxy = new WebProxy(ProxyAddressAndPort);
                    if (!string.IsNullOrEmpty(ProxyUserName))
                        proxy.Credentials = new NetworkCredential(ProxyUserName, ProxyPassword);
                    client.Proxy = proxy;
                }
                // Trailing slashes are cut from the address so exactly one separates it from the
                // file name: "files//" and "a.zip" give "files/a.zip". An existing local file is
                // overwritten.
                client.DownloadFile(address.TrimEnd('/') + "/" + fileName, localFilePath);
            }
        }
    }
}
