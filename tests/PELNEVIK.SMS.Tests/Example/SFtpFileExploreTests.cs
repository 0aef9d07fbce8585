/*
 * An xUnit test that runs SFtpProvider against the fixture's local sshd. It first checks that an
 * unlisted host key is refused, then trusts the key and walks through each file operation, ending
 * with an empty folder.
 */
using System.IO;
using System.Linq;
using PELNEVIK.Libs.Core.Common.Networking;
using Renci.SshNet.Common;
using Xunit;

namespace PELNEVIK.SMS.Tests.Example
{
    public class SFtpFileExploreTests : IClassFixture<SshdFixture>
    {
        private readonly SshdFixture _Sshd;

        public SFtpFileExploreTests(SshdFixture sshd)
        {
            _Sshd = sshd;
        }

        [Fact]
        public void SFtpProvider_RefusesAnUnknownHostKey_ListsCreatesUploadsDownloadsRenamesAndDeletes()
        {
            string root = _Sshd.Folder + "/remote", local = Path.Combine(_Sshd.Folder, "local.txt");
            File.WriteAllText(local, "freight");
            using (var sftp = new SFtpProvider())
            {
                sftp.SetupEnviroment("127.0.0.1", _Sshd.Port, System.Environment.UserName, null, _Sshd.KeyFile, null);
                // The host key is not yet in known_hosts, so the lazy connect fails.
                Assert.Throws<SshConnectionException>(() => sftp.CreateDirectory(root));
                _Sshd.TrustHostKey();
                // The same provider retries, because the Client property connects again whenever
                // it is not connected.
                sftp.CreateDirectory(root);
                sftp.CreateDirectory(UnixPath.Combine(root, "in"));
                sftp.UploadFileByName(root + "/a.txt", local);
                sftp.RenameFileOrDirectory(root + "/a.txt", root + "/b.txt");
                var files = sftp.GetFilesList(root);
                // The folder "in" sorts ahead of the file "b.txt" even though name order would put
                // it after.
                Assert.Equal(new[] { "in|True", "b.txt|False" }, files.Select(f => f.FileName + "|" + f.IsDirectory));
                Assert.All(files, f => Assert.NotNull(f.Icon));
                Assert.True(sftp.IsFileExisted(root + "/b.txt") && !sftp.IsFileExisted(root + "/in") && sftp.IsDirectoryExist(root + "/in"));
                sftp.DownloadFileByName(root + "/b.txt", local + ".back");
                Assert.Equal("freight", File.ReadAllText(local + ".back"));
                sftp.RemoveFile(root + "/b.txt");
                sftp.RemoveDirectory(root + "/in");
                // An empty list shows that "." and ".." were filtered out.
                Assert.Empty(sftp.GetFilesList(root));
            }
        }
    }
}
