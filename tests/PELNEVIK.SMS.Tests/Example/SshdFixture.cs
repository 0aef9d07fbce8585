/*
 * An xUnit class fixture that starts a throwaway OpenSSH server for SFTP tests. The constructor
 * generates a host key and a user key in a fresh temp folder, picks a free loopback port and
 * writes a config that authorizes only that user key. It then starts sshd in the foreground and
 * waits until the port accepts connections. TrustHostKey appends the host key line in the format
 * SFtpProvider matches; Dispose removes exactly that line, stops the server and deletes the
 * folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace PELNEVIK.SMS.Tests.Example
{
    /// <summary>
    /// A private sshd on a free loopback port: generated host key, the current user's key authorized, stopped on Dispose
    /// (its host key taken out of ~/.ssh/known_hosts again)
    /// </summary>
    public sealed class SshdFixture : IDisposable
    {
        private readonly Process _Sshd;

        public string Folder { get; } = Path.Combine(Path.GetTempPath(), "sshd-" + Guid.NewGuid().ToString("N"));
        public int Port { get; }
        public string KeyFile { get { return Path.Combine(Folder, "user_key"); } }
        private string KnownHosts { get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".ssh", "known_hosts"); } }
        /// <summary>
        /// The public key file holds "type key comment", so the third field of this line is the
        /// base64 key the provider compares.
        /// </summary>
        private string KnownHostLine { get { return "[127.0.0.1]:" + Port + " " + File.ReadAllText(Path.Combine(Folder, "host_key.pub")).Trim(); } }

        public SshdFixture()
        {
            Directory.CreateDirectory(Folder);
            // sshd will not start without its privilege separation directory.
            Directory.CreateDirectory("/run/sshd");
            // The relative -f name lands in Folder, the working directory that Run sets.
            Run("/usr/bin/ssh-keygen", "-q -t ed25519 -N \"\" -f host_key");
            // -m PEM writes the private key in PEM rather than the OpenSSH private key format.
            Run("/usr/bin/ssh-keygen", "-q -t rsa -b 2048 -m PEM -N \"\" -f user_key");
            // Port 0 lets the system choose a free port, which is read and then released for sshd
            // to bind.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            // StrictModes no accepts key files in the temp folder whatever their permissions;
            // internal-sftp serves SFTP from inside sshd without a separate server program.
            File.WriteAllText(Path.Combine(Folder, "sshd_config"), string.Join("\n", "ListenAddress 127.0.0.1", "Port " + Port,
                "HostKey " + Folder + "/host_key", "AuthorizedKeysFile " + Folder + "/user_key.pub", "PidFile " + Folder + "/sshd.pid",
                "StrictModes no", "PasswordAuthentication no", "Subsystem sftp internal-sftp", ""));
            // -D keeps sshd in the foreground, so this Process is the server itself and can be
            // killed. -E writes its log to a file that is read if startup fails.
            _Sshd = Process.Start(new ProcessStartInfo("/usr/sbin/sshd", "-D -f " + Folder + "/sshd_config -E " + Folder + "/sshd.log") { UseShellExecute = false });
            // Up to 50 tries 100 ms apart, about five seconds, returning on the first accepted TCP
            // connection.
            for (int i = 0; i < 50; i++)
            {
                try
                {
                    using (new TcpClient("127.0.0.1", Port)) return;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            throw new InvalidOperationException("sshd did not start: " + File.ReadAllText(Path.Combine(Folder, "sshd.log")));
        }

        private void Run(string file, string arguments)
        {
            using (var process = Process.Start(new ProcessStartInfo(file, arguments) { UseShellExecute = false, WorkingDirectory = Folder }))
            {
                process.WaitForExit();
            }
        }

        /// <summary>Adds the host key to the user's known_hosts, as ssh does when the user accepts it.</summary>
        public void TrustHostKey()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(KnownHosts));
            File.AppendAllText(KnownHosts, KnownHostLine + "\n");
        }

        public void Dispose()
        {
            if (File.Exists(KnownHosts))
                File.WriteAllLines(KnownHosts, File.ReadAllLines(KnownHosts).Where(line => line != KnownHostLine));
            if (!_Sshd.HasExited)
                _Sshd.Kill();
            _Sshd.WaitForExit();
            Directory.Delete(Folder, true);
        }
    }
}
