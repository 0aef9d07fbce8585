/*
 * Checks whether a newer build is available by downloading a version XML file from the update
 * server into an "SMSLive" folder under the user's temp directory, parsing it, and comparing its
 * current build number with the build stored in the client configuration. The overload of
 * GetVersionConfiguration that takes a ClientConfiguration does not download anything, so it reads
 * only the file left by an earlier CheckNewVersion2Update call.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using System.IO;
using PELNEVIK.Libs.Entity.UI;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Core.Common.Helper;

namespace PELNEVIK.Libs.Core.UI.AutoUpdate
{
    public static class AutoUpdateHelper
    {
        public static void ShowAutoUpdateView()
        {
            // Application.Run blocks the calling thread until the update form closes.
            System.Windows.Forms.Application.Run(new AutoUpdateView());
        }

        internal static bool CheckNewVersion2Update(ClientConfiguration clientConfig)
        {
            // The folder must exist before the download writes the version file into it.
            if (!Directory.Exists(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "SMSLive")))
            {
                Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "SMSLive"));
            }

            string autoUpdateServerVersionFilePath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "SMSLive", clientConfig.AutoUpdateServerVersionFileName);
            // The proxy is used only when ProxyHostAndPort is non-empty; the update server
            // credentials and proxy credentials are set separately.
            NetworkHelper networkHelper = new NetworkHelper {
                UserName = clientConfig.AutoUpdateUserName, Password = clientConfig.AutoUpdatePassword,
                UseProxy = !string.IsNullOrEmpty(clientConfig.ProxyHostAndPort),
                ProxyAddressAndPort = clientConfig.ProxyHostAndPort, ProxyUserName = clientConfig.ProxyUserName, ProxyPassword = clientConfig.ProxyPassword
            };
            networkHelper.DownloadFromWebServer(clientConfig.AutoUpdateAddress, clientConfig.AutoUpdateServerVersionFileName, autoUpdateServerVersionFilePath);

            VersionConfiguration serverVersionConfig = GetVersionConfiguration(autoUpdateServerVersionFilePath);

            // The comparison is strict, so a server build of 42 against a client build of 41
            // returns true, while 42 against 42 returns false.
            return serverVersionConfig.CurrentVersion.Build > clientConfig.AutoUpdateCurrentBuild;
        }

        internal static VersionConfiguration GetVersionConfiguration(ClientConfiguration clientConfig)
        {
            // This builds the same temp path as the download step and parses whatever file is
            // already there.
            string autoUpdateServerVersionFilePath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "SMSLive", clientConfig.AutoUpdateServerVersionFileName);
            return GetVersionConfiguration(autoUpdateServerVersionFilePath);
        }

        internal static VersionConfiguration GetVersionConfiguration(string autoUpdateServerVersionFilePath)
        {
            // XDocument.Load throws if the file is missing or is not well-formed XML.
            XDocument xDocument = XDocument.Load(autoUpdateServerVersionFilePath);
            // Only the first versionConfig element is used, and the result is null if the document
            // has none.
            VersionConfiguration versionConfiguration = (from config in xDocument.Descendants("versionConfig")
                                                         select new VersionConfiguration
                                                         {
                                                             // CurrentVersion is taken from the first
                                                             // currentVersion element and is null when there is
                                                             // none.
                                                             CurrentVersion = (from currentVersion in config.Descendants("currentVersion")
                                                                               select new Entity.UI.Version
                                                                                     {
                                                                                         Build = StringHelper.Convert2Int((string)currentVersion.Attribute("build")),
                                                                                         BuildDate = StringHelper.Convert2Datetime((string)currentVersion.Attribute("buildDate")),
                                                                                         FileName = (string)currentVersion.Attribute("fileName")
                                                                                     }).FirstOrDefault(),
                                                             VersionsList = (from version in config.Descendants("versions").Descendants("version")
                                                                             select new Entity.UI.Version
                                                                                    {
                                                                                        Build = StringHelper.Convert2Int((string)version.Attribute("build")),
                                                                                        BuildDate = StringHelper.Convert2Datetime((string)version.Attribute("buildDate")),
                                                                                        FileName = (string)version.Attribute("fileName")
                                                                                    }).ToList()
                                                                ,
                                                         }).FirstOrDefault();

            return versionConfiguration;
        }
    }
}
