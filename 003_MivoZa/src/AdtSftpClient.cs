/*
 * Wraps an SSH.NET SftpClient for renaming, downloading, uploading and listing files on one
 * server. The constructor only stores the credentials. Each operation goes through the Client
 * property, which connects on first use and reconnects when the held client has dropped, so
 * callers never connect explicitly. Remote paths are joined with "/" and the local download path
 * with "\\". Disconnect disposes the held client and clears it, and the next operation connects
 * again.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Renci.SshNet;

namespace MivoZa
{
    // https://github.com/sshnet/SSH.NET/
    public class AdtSftpClient
    {
        #region [D] SftpClient
        private SftpClient _sftpClient;
        private SftpClient Client
        {
            get
            {
                // A client that exists but has lost its connection is replaced by a new one rather
                // than reconnected.
                if (_sftpClient is null || !_sftpClient.IsConnected)
                {
                    _sftpClient?.Disconnect();
                    _sftpClient = new SftpClient(ftpServer, ftpPort, ftpLogin, ftpPassword);
                    _sftpClient.Connect();
                }

                return _sftpClient;
            }
        }
        #endregion

        #region [D] Kontrukcja
        private readonly string ftpLogin;
        private readonly string ftpPassword;
        private readonly string ftpServer;
        private readonly int ftpPort;

        /// <summary>
        /// Konstruktor dla klasy roboczej SftpClient
        /// </summary>
        /// <param name="ftpLogin">SftpClient Login</param>
        /// <param name="ftpHaslo">SftpClient Haslo</param>
        /// <param name="ftpServer">SftpClient Serwer</param>
        /// <param name="ftpPort">SftpClient Port</param>
        public AdtSftpClient(string ftpLogin, string ftpHaslo, string ftpServer, int ftpPort = 22)
        {
            this.ftpLogin = ftpLogin;
            this.ftpPassword = ftpHaslo;
            this.ftpServer = ftpServer;
            this.ftpPort = ftpPort;
        }
        #endregion

        #region [D] Funkcje
        public void renameFileName(string currentFilename, string newFilename, string ftpPath)
        {
            Client.RenameFile($"{ftpPath}/{currentFilename}", $"{ftpPath}/{newFilename}");
        }

        public void renameFileName(string currentPathFilename, string newPathFilename)
        {
            Client.RenameFile(currentPathFilename, newPathFilename);
        }

        public void getFile(string file, string downloadTo, string ftpPath)
        {
            // File.Create replaces any local file with that name, and the file is created before
            // the download begins.
            using (Stream fileStream = File.Create(downloadTo + "\\" + file))
            {
                Client.DownloadFile($"{ftpPath}/{file}", fileStream);
            }
        }

        public void sendFile(string file, string ftpPath)
        {
            // A missing local file throws before any connection is made; only the local file name
            // is kept for the remote path.
            if (!File.Exists(file)) { throw new Exception("Brak pliku " + file); }
            using (Stream fileStream = File.OpenRead(file))
            {
                Client.UploadFile(fileStream, $"{ftpPath}/{Path.GetFileName(file)}");
            }
        }

        public List<string> getFileList(string ftpPath)
        {
            return Client.ListDirectory(ftpPath).Select(x => x.Name).ToList();
        }

        public void Disconnect()
        {
            _sftpClient?.Disconnect();
            _sftpClient?.Dispose();
            _sftpClient = null;
        }
        #endregion
    }
}
