/*
 * Checks AutoUpdateHelper against a throwaway HTTP server on a free loopback port that serves one
 * version file. The test expects current build 11 to be told an update exists and build 12, equal
 * to the served build, not to be. It also expects the served file name to be read back.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using PELNEVIK.Libs.Core.UI.AutoUpdate;
using PELNEVIK.Libs.Entity;
using Xunit;

namespace PELNEVIK.SMS.Tests.Example
{
    public class AutoUpdateTests
    {
        [Fact]
        public void CheckNewVersion2Update_ReadsTheVersionFileOfTheUpdateServer()
        {
            // Binding port 0 lets the OS choose a free port. The listener is stopped at once so
            // that HttpListener can take that port under the /update/ prefix.
            var socket = new TcpListener(IPAddress.Loopback, 0);
            socket.Start();
            string address = "http://127.0.0.1:" + ((IPEndPoint)socket.LocalEndpoint).Port + "/update/";
            socket.Stop();
            using (var server = new HttpListener())
            {
                server.Prefixes.Add(address);
                server.Start();
                // Answers requests on a background task for as long as the listener runs, which
                // lasts until the using block disposes it.
                Task.Run(() =>
                {
                    while (server.IsListening)
                    {
                        var context = server.GetContext();
                        // Only /update/version.xml gets the XML. Any other path gets an empty
                        // body, which the next line turns into a 404.
                        byte[] body = Encoding.UTF8.GetBytes(context.Request.Url.AbsolutePath != "/update/version.xml" ? "" :
                            "<versionConfig><currentVersion build=\"12\" buildDate=\"2024-05-01\" fileName=\"SMS_12.zip\" /></versionConfig>");
                        context.Response.StatusCode = body.Length == 0 ? 404 : 200;
                        context.Response.OutputStream.Write(body, 0, body.Length);
                        context.Response.Close();
                    }
                });
                // The server answers only /update/version.xml, so the test relies on the helper
                // joining the address and the file name into that path.
                var config = new ClientConfiguration { AutoUpdateAddress = address, AutoUpdateServerVersionFileName = "version.xml", AutoUpdateCurrentBuild = 11 };
                Assert.True(AutoUpdateHelper.CheckNewVersion2Update(config));
                // Once the current build equals the served build, no update is expected, so the
                // check needs a build that is strictly newer.
                config.AutoUpdateCurrentBuild = 12;
                Assert.False(AutoUpdateHelper.CheckNewVersion2Update(config));
                Assert.Equal("SMS_12.zip", AutoUpdateHelper.GetVersionConfiguration(config).CurrentVersion.FileName);
            }
        }
    }
}
