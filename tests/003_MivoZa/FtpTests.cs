/*
 * Integration tests for the FTP and SFTP helpers against the local servers named in MivoZaEnv.
 * Each test writes a uniquely named local file into a fresh temp directory and uploads it. It then
 * lists, renames, downloads and sometimes deletes that file, reading the downloaded copy back to
 * compare contents. AdtFtp and AdtSftp are called statically with full credentials every time,
 * while AdtSftpClient keeps its credentials in an instance and, as one step shows, works again
 * after Disconnect. The last test checks that all three upload paths reject a missing local file
 * with the same message.
 */
using System;
using System.IO;
using System.Linq;
using MivoZa;
using Xunit;

namespace Tests.MivoZa
{
    /// <summary>Needs the FTP and SFTP servers that .ci/run starts (see MivoZaEnv for the settings).</summary>
    public class FtpTests
    {
        /// <summary>
        /// A GUID in the name keeps repeated runs from colliding in the shared server directory.
        /// </summary>
        private static string LocalFile(string dir, string content)
        {
            var file = Path.Combine(dir, "up_" + Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllText(file, content);
            return file;
        }

        [Fact]
        public void Ftp_uploads_lists_renames_downloads_and_deletes_a_file()
        {
            string server = MivoZaEnv.FtpServer, user = MivoZaEnv.FtpUser, pass = MivoZaEnv.FtpPassword;
            var dir = MivoZaEnv.NewTempDir();
            var file = LocalFile(dir, "ftp content");
            var name = Path.GetFileName(file);

            // The return value is the server's status text, and 226 is the FTP reply code for a
            // completed transfer.
            Assert.StartsWith("226", AdtFtp.sendFile(file, user, pass, server, ""));
            // The listing taken with the extra true argument must contain the uploaded name.
            Assert.Contains(name, AdtFtp.getFileList(user, pass, server, "", true));
            AdtFtp.renameFileName(name, "r_" + name, user, pass, server, "");
            AdtFtp.getFile("r_" + name, dir, user, pass, server, "");
            // The download is read back from dir joined with a backslash and the renamed name.
            Assert.Equal("ftp content", File.ReadAllText(dir + "\\" + "r_" + name));
            AdtFtp.deleteFileName("r_" + name, user, pass, server, "");

            var list = AdtFtp.getFileList(user, pass, server, "");
            // After the delete, the plain listing passes either as null or as a list without the
            // name.
            Assert.True(list == null || !list.Any(x => x.Contains(name)));
        }

        [Fact]
        public void Ftp_uri_joins_server_path_and_file_name_with_single_slashes()
        {
            // Slashes at the joins collapse to one, and only the file name of the third argument
            // is kept, without its directory.
            Assert.Equal("ftp://h/in/a.xml", AdtFtp.GetUri("ftp://h", "in", "out/a.xml"));
            // With a null file name, the result ends with the path and a single trailing slash.
            Assert.Equal("ftp://h/in/", AdtFtp.GetUri("ftp://h/", "in/", null));
        }

        [Fact]
        public void Sftp_uploads_lists_renames_and_downloads_a_file()
        {
            string host = MivoZaEnv.SftpHost, user = MivoZaEnv.FtpUser, pass = MivoZaEnv.FtpPassword;
            int port = MivoZaEnv.SftpPort;
            var dir = MivoZaEnv.NewTempDir();
            var file = LocalFile(dir, "sftp content");
            var name = Path.GetFileName(file);

            // The SFTP calls use "." as the remote directory and pass the port separately, since
            // the host is a bare address.
            AdtSftp.sendFile(file, user, pass, host, ".", port);
            Assert.Contains(name, AdtSftp.getFileList(user, pass, host, ".", port));
            AdtSftp.renameFileName(name, "r_" + name, user, pass, host, ".", port);
            AdtSftp.getFile("r_" + name, dir, user, pass, host, ".", port);
            Assert.Equal("sftp content", File.ReadAllText(dir + "\\" + "r_" + name));

            var client = new AdtSftpClient(user, pass, host, port);
            var file2 = LocalFile(dir, "second");
            client.sendFile(file2, ".");
            client.Disconnect();
            // After Disconnect the same client object must still work. Here renameFileName takes
            // full remote paths, while getFile below takes a name and a directory.
            client.renameFileName("./" + Path.GetFileName(file2), "./r_" + Path.GetFileName(file2));   // connects again
            client.getFile("r_" + Path.GetFileName(file2), dir, ".");
            Assert.Equal("second", File.ReadAllText(dir + "\\" + "r_" + Path.GetFileName(file2)));
            Assert.Contains("r_" + Path.GetFileName(file2), client.getFileList("."));
            client.Disconnect();
        }

        [Fact]
        public void A_download_replaces_a_longer_local_file_of_the_same_name()
        {
            string user = MivoZaEnv.FtpUser, pass = MivoZaEnv.FtpPassword;
            var dir = MivoZaEnv.NewTempDir();
            var file = LocalFile(dir, "new");
            var name = Path.GetFileName(file);
            AdtFtp.sendFile(file, user, pass, MivoZaEnv.FtpServer, "");
            AdtSftp.sendFile(file, user, pass, MivoZaEnv.SftpHost, ".", MivoZaEnv.SftpPort);
            var local = dir + "\\" + name;

            // Filling the local file first with longer text checks that each download truncates
            // it. An overwrite in place would leave trailing characters from the old text.
            File.WriteAllText(local, "older and longer");
            AdtFtp.getFile(name, dir, user, pass, MivoZaEnv.FtpServer, "");
            Assert.Equal("new", File.ReadAllText(local));

            File.WriteAllText(local, "older and longer");
            AdtSftp.getFile(name, dir, user, pass, MivoZaEnv.SftpHost, ".", MivoZaEnv.SftpPort);
            Assert.Equal("new", File.ReadAllText(local));

            File.WriteAllText(local, "older and longer");
            // The same check is repeated for the instance client.
            var client = new AdtSftpClient(user, pass, MivoZaEnv.SftpHost, MivoZaEnv.SftpPort);
            client.getFile(name, dir, ".");
            client.Disconnect();
            Assert.Equal("new", File.ReadAllText(local));
            // Only the FTP copy is deleted; the SFTP copy stays on its server.
            AdtFtp.deleteFileName(name, user, pass, MivoZaEnv.FtpServer, "");
        }

        [Fact]
        public void Sending_a_missing_file_fails_before_connecting()
        {
            var missing = Path.Combine(MivoZaEnv.NewTempDir(), "none.txt");

            // No server answers on port 1, so getting this exact message shows that the missing
            // file is found before any connection is tried.
            Assert.Equal("Brak pliku " + missing, Assert.Throws<Exception>(() => AdtFtp.sendFile(missing, "u", "p", "ftp://127.0.0.1:1", "")).Message);
            Assert.Equal("Brak pliku " + missing, Assert.Throws<Exception>(() => AdtSftp.sendFile(missing, "u", "p", "127.0.0.1", ".", 1)).Message);
            Assert.Equal("Brak pliku " + missing, Assert.Throws<Exception>(() => new AdtSftpClient("u", "p", "127.0.0.1", 1).sendFile(missing, ".")).Message);
        }
    }
}
