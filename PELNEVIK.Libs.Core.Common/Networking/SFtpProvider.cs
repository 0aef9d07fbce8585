/*
 * Wraps one SSH.NET SftpClient for file and folder operations on an SFTP server. SetupEnviroment
 * must run first: it replaces any earlier client, chooses password or key authentication, and
 * hooks host-key checking against the user's OpenSSH known_hosts file. Every operation goes
 * through the Client property, which connects on first use and again after a drop, so there is no
 * separate connect call. Dispose disconnects and drops the client, and can be called more than
 * once.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using PELNEVIK.Libs.Entity;
using Renci.SshNet;

namespace PELNEVIK.Libs.Core.Common.Networking
{
    /// <summary>
    /// Works on the files of an SFTP server (SSH.NET)
    /// </summary>
    public class SFtpProvider : IDisposable
    {
        private SftpClient _Client;

        /// <summary>
        /// Sets the server and the account. Without a private key the pass phrase is the password; the private key
        /// is a key file path or the key text. The Chilkat unlock code is not used. The server's host key must stand
        /// in the user's ~/.ssh/known_hosts.
        /// </summary>
        public void SetupEnviroment(string host, int port, string userName, string passPhrase, string privateKey, string chilkatUnlockCode)
        {
            // Releases the client from any earlier setup so that only one connection is held at a
            // time.
            Dispose();
            if (string.IsNullOrEmpty(privateKey))
            {
                _Client = new SftpClient(host, port, userName, passPhrase);
            }
            else
            {
                // An existing path is read as a key file; anything else is taken as the key text
                // itself, read as ASCII. In this branch the pass phrase decrypts the key and is
                // not used as a password.
                var keyFile = File.Exists(privateKey) ? new PrivateKeyFile(privateKey, passPhrase)
                    : new PrivateKeyFile(new MemoryStream(Encoding.ASCII.GetBytes(privateKey)), passPhrase);
                _Client = new SftpClient(host, port, userName, keyFile);
            }
            string hostName = port == 22 ? host : "[" + host + "]:" + port;
            // When CanTrust stays false the library refuses the connection, so an unlisted key
            // makes the first operation throw. The file is reread at each connect, so an entry
            // added later counts on the next attempt.
            _Client.HostKeyReceived += (sender, e) => e.CanTrust = IsKnownHost(hostName, e.HostKey);
        }

        /// <summary>
        /// Whether the user's known_hosts file (OpenSSH, plain or hashed host names) holds this key for the host
        /// </summary>
        private static bool IsKnownHost(string hostName, byte[] hostKey)
        {
            // If the file is missing, no host is trusted.
            string file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".ssh", "known_hosts");
            string key = Convert.ToBase64String(hostKey);
            // Each line is split on single spaces: field 0 holds comma-separated host names and
            // field 2 the base64 key. Field 1, the key type, is not compared.
            return File.Exists(file) && File.ReadLines(file).Select(line => line.Split(' ')).Any(fields => fields.Length >= 3
                && fields[2] == key && fields[0].Split(',').Any(name => name == hostName || IsHashOf(name, hostName)));
        }

        private static bool IsHashOf(string hashedName, string hostName)
        {
            // A hashed entry reads "|1|salt|hash", which splits into an empty first part, the
            // version "1", the salt and the hash, hence exactly four parts.
            string[] parts = hashedName.Split('|');
            if (parts.Length != 4 || parts[1] != "1")
                return false;
            // The host name is hashed with HMAC-SHA1 keyed by the decoded salt, and the result is
            // compared in base64 with the stored hash.
            using (var hmac = new HMACSHA1(Convert.FromBase64String(parts[2])))
            {
                return Convert.ToBase64String(hmac.ComputeHash(Encoding.ASCII.GetBytes(hostName))) == parts[3];
            }
        }

        private SftpClient Client
        {
            get
            {
                // This needs SetupEnviroment to have run, since _Client is null before it. A
                // failed connect, such as a refused host key, throws out of whichever operation
                // asked.
                if (!_Client.IsConnected)
                    _Client.Connect();
                return _Client;
            }
        }

        public void UploadFileByName(string remotePath, string localPath)
        {
            using (var stream = File.OpenRead(localPath))
            {
                // Passing true lets an existing remote file be overwritten.
                Client.UploadFile(stream, remotePath, true);
            }
        }

        public void DownloadFileByName(string remotePath, string localPath)
        {
            // File.Create creates or truncates the local file before the download starts.
            using (var stream = File.Create(localPath))
            {
                Client.DownloadFile(remotePath, stream);
            }
        }

        public bool IsFileExisted(string filePath)
        {
            // This takes two round trips; a directory path gives false here and true in
            // IsDirectoryExist.
            return Client.Exists(filePath) && !Client.GetAttributes(filePath).IsDirectory;
        }

        public bool IsDirectoryExist(string folderPath)
        {
            return Client.Exists(folderPath) && Client.GetAttributes(folderPath).IsDirectory;
        }

        public void RemoveFile(string filePath)
        {
            Client.DeleteFile(filePath);
        }

        public void RemoveDirectory(string folderPath)
        {
            Client.DeleteDirectory(folderPath);
        }

        public void CreateDirectory(string folderPath)
        {
            Client.CreateDirectory(folderPath);
        }

        public void RenameFileOrDirectory(string oldPath, string newPath)
        {
            Client.RenameFile(oldPath, newPath);
        }

        /// <summary>
        /// Lists the folders and files of a folder (without "." and ".."), folders first
        /// </summary>
        public List<CustomFile> GetFilesList(string directory)
        {
            // "." and ".." are dropped. OrderBy on !IsDirectory sorts false first, so folders
            // precede files and each group is sorted by name; for example, folder "in" comes
            // before file "b.txt". Folders report a size of 0.
            return Client.ListDirectory(directory)
                .Where(f => f.Name != "." && f.Name != "..")
                .OrderBy(f => !f.IsDirectory).ThenBy(f => f.Name)
                .Select(f => new CustomFile
                {
                    FileName = f.Name,
                    FilePath = f.FullName,
                    CurrentDirectory = directory,
                    IsDirectory = f.IsDirectory,
                    FileSize = f.IsDirectory ? 0 : f.Length,
                    CreateTime = f.LastWriteTime,
                    LastAccessTime = f.LastAccessTime
                }).ToList();
        }

        public void Dispose()
        {
            // There is nothing to release before setup or after an earlier Dispose.
            if (_Client == null)
                return;
            if (_Client.IsConnected)
                _Client.Disconnect();
            _Client.Dispose();
            // Cleared so that a repeated Dispose returns at once.
            _Client = null;
        }
    }
}
