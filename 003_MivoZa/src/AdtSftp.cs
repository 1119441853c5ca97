/*
 * Runs single SFTP operations with SSH.NET's SftpClient: rename, download, upload and directory
 * listing. Each method logs in with a password on ftpPort, which defaults to 22. It connects, does
 * one operation and disconnects, and the using block disposes the client even on failure. Remote
 * paths are built as ftpPath + '/' + name, so 'in' and 'a.csv' give 'in/a.csv'.
 */
namespace MivoZa
{
    using Renci.SshNet;
    using Renci.SshNet.Sftp;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;

    public static class AdtSftp
    {
        public static void renameFileName(string currentFilename, string newFilename, string ftpLogin, string ftpHaslo, string ftpServer, string ftpPath, int ftpPort = 22)
        {
            using (SftpClient sftp = new SftpClient(ftpServer, ftpPort, ftpLogin, ftpHaslo))
            {
                sftp.Connect();

                sftp.RenameFile(string.Concat(ftpPath, "/", currentFilename), string.Concat(ftpPath, "/", newFilename));


                sftp.Disconnect();
            }
        }

        public static void getFile(string file, string downloadTo, string ftpLogin, string ftpHaslo, string ftpServer, string ftpPath, int ftpPort = 22)
        {
            using (SftpClient sftp = new SftpClient(ftpServer, ftpPort, ftpLogin, ftpHaslo))
            {
                sftp.Connect();

                // The local copy takes the remote name under downloadTo, joined with a backslash.
                // File.Create overwrites any existing file of that name.
                using (Stream fileStream = File.Create(downloadTo + "\\" + file))
                {
                    sftp.DownloadFile(string.Concat(ftpPath, "/", file), fileStream);
                }

                sftp.Disconnect();
            }
        }


        //Wyślij plik na SFTP
        public static void sendFile(string file, string ftpLogin, string ftpHaslo, string ftpServer, string ftpPath, int ftpPort = 22)
        {
            if (!File.Exists(file))
            {
                throw new System.Exception("Brak pliku " + file);
            }

            using (SftpClient sftp = new SftpClient(ftpServer, ftpPort, ftpLogin, ftpHaslo))
            {
                sftp.Connect();

                using (Stream fileStream = File.OpenRead(file))
                {
                    // Only the local file's name is kept, so 'C:\out\a.csv' with ftpPath '/in' is
                    // stored as '/in/a.csv'.
                    sftp.UploadFile(fileStream, ftpPath + "/" + Path.GetFileName(file));
                }

                sftp.Disconnect();
            }
        }

        public static List<string> getFileList(string ftpLogin, string ftpHaslo, string ftpServer, string ftpPath, int ftpPort = 22)
        {
            using (SftpClient sftp = new SftpClient(ftpServer, ftpPort, ftpLogin, ftpHaslo))
            {
                sftp.Connect();

                try
                {
                    // ToList runs inside the try, so the names are collected before Disconnect
                    // runs in finally. Any '.' or '..' entries the server reports are kept.
                    return sftp.ListDirectory(ftpPath).Select(x => x.Name).ToList();
                }
                finally
                {
                    sftp.Disconnect();
                }
            }
        }

    }
}
