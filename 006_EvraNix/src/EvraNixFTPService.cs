using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Net;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;

namespace EvraNix
{
    /// <summary>
    /// Apart from the optional account, no state is kept between calls, so every FTP method builds
    /// and sends its own request from scratch.
    /// </summary>
    public class EvraNixFTPService
    {
        /// <summary>
        /// The constructor sets this when given a non-blank name. FTP_SendFile(byte[], string) and
        /// FTP_CheckConnection throw while it is null. FTP_GetFileList only reads its UsePassive
        /// flag and falls back to active mode when it is null.
        /// </summary>
        public EvraNixFTPAccount EvraNixFTPAccount { get; set; }

        /// <summary>
        /// Returns fileName unchanged when no account is loaded or its PathOut is blank, so callers
        /// always get a usable name.
        /// </summary>
        public string GetPathOut(string fileName)
        {
            if (EvraNixFTPAccount != null && !string.IsNullOrWhiteSpace(EvraNixFTPAccount.PathOut))
            {
                // A separator is added only when PathOut lacks one. PathOut "out" with fileName
                // "a.xml" gives "out/a.xml", while "out/" gives "out/a.xml" and "out\\" gives
                // "out\\a.xml".
                return $"{EvraNixFTPAccount.PathOut}{(EvraNixFTPAccount.PathOut.EndsWith("/") || EvraNixFTPAccount.PathOut.EndsWith("\\") ? "" : "/")}{fileName}";
            }
            return fileName;
        }

        /// <summary>
        /// Tworzy usługę FTP. Jeśli accountName nie jest pusty, pobiera konfigurację FTP z bazy i wymaga jej istnienia.
        /// </summary>
        /// <param name="accountName"></param>
        public EvraNixFTPService(string accountName)
        {
            // A blank account name leaves EvraNixFTPAccount null, so methods that need the
            // account will throw until it is set.
            if (!string.IsNullOrWhiteSpace(accountName))
            {
                // The database query runs during construction, so building the service already
                // needs database access when a name is given.
                EvraNixFTPAccount = GetEvraNixFTPAccount(accountName);
                if (EvraNixFTPAccount == null)
                {
                    // An unknown name makes construction throw instead of leaving a null account
                    // that later calls would trip over.
                    throw new Exception($"Brak konta FTP '{accountName}'"); 
                }
            }
        }

        /// <summary>
        /// Pobiera konfigurację konta FTP z bazy.
        /// </summary>
        /// <param name="accountName"></param>
        /// <returns></returns>
        public static EvraNixFTPAccount GetEvraNixFTPAccount(string accountName)
        {
            // The name is matched exactly; TOP 1 with no ORDER BY returns an arbitrary row when
            // several match.
            string query =
@"SELECT TOP 1 [Id]
      ,[Name]
      ,[Login]
      ,[Password]
      ,[PasswordEnc]
      ,[Server]
      ,[Path]
      ,[PathOut]
  FROM [WelbelioWF].[FTPAccounts]
  WHERE [Name] = @accountName ";
            // The name goes in as a SQL parameter, not as text concatenated into the query.
            var parameters = new List<SqlParameter>
            {
                    new SqlParameter("@accountName", accountName)
            };

            var dt = EvraNixDatabaseService.GetDataTable(query, parameters);
            if (dt != null)
            {
                // Field<string> maps DBNull to null, so an empty column gives a null property.
                // FirstOrDefault returns null when the table has no rows.
                return dt.AsEnumerable().Select(dr => new EvraNixFTPAccount
                {
                    Id = dr.Field<int>("Id"),
                    Name = dr.Field<string>("Name"),
                    Login = dr.Field<string>("Login"),
                    Password = dr.Field<string>("Password"),
                    PasswordEnc = dr.Field<string>("PasswordEnc"),
                    Server = dr.Field<string>("Server"),
                    Path = dr.Field<string>("Path"),
                    PathOut = dr.Field<string>("PathOut")
                }).FirstOrDefault();
            }
            // Reached only when GetDataTable returns no table. An empty table is already turned
            // into null above.
            return null;
        }

        /// <summary>
        /// Pobiera konfigurację konta FTP z bazy.
        /// </summary>
        /// <param name="accountId"></param>
        /// <returns></returns>
        public static EvraNixFTPAccount GetEvraNixFTPAccountById(int accountId)
        {
            // Same lookup as GetEvraNixFTPAccount, but matched on the numeric Id, which selects
            // the row directly.
            string query =
  @"SELECT TOP 1 [Id]
      ,[Name]
      ,[Login]
      ,[Password]
      ,[PasswordEnc]
      ,[Server]
      ,[Path]
      ,[PathOut]
  FROM [WelbelioWF].[FTPAccounts]
  WHERE [Id] = @accountId ";
            var parameters = new List<SqlParameter>
            {
                    new SqlParameter("@accountId", accountId)
            };

            var dt = EvraNixDatabaseService.GetDataTable(query, parameters);
            if (dt != null)
            {
                return dt.AsEnumerable().Select(dr => new EvraNixFTPAccount
                {
                    Id = dr.Field<int>("Id"),
                    Name = dr.Field<string>("Name"),
                    Login = dr.Field<string>("Login"),
                    Password = dr.Field<string>("Password"),
                    PasswordEnc = dr.Field<string>("PasswordEnc"),
                    Server = dr.Field<string>("Server"),
                    Path = dr.Field<string>("Path"),
                    PathOut = dr.Field<string>("PathOut")
                }).FirstOrDefault();
            }
            // A missing table and a missing row both end as null, so callers check only for null.
            return null;
        }      

        /// <summary>
        /// Informuje czy konto FTP o podanej nazwie znajduje się w bazie.
        /// </summary>
        /// <param name="accountName"></param>
        /// <returns></returns>
        public static Boolean EvraNixFTPAccountExists(string accountName)
        {
            // Runs the full database lookup; the name is matched exactly.
            if (GetEvraNixFTPAccount(accountName) != null)
            {
                // True means a matching row exists. The account object built by the lookup is
                // discarded.
                return true;
            }
            return false;
        }

        /// <summary>
        /// Zmienia nazwę pliku na serwerze FTP.
        /// </summary>
        /// <param name="currentFilename"></param>
        /// <param name="newFilename"></param>
        /// <param name="ftpLogin"></param>
        /// <param name="ftpHaslo"></param>
        /// <param name="ftpServer"></param>
        /// <param name="ftpPath"></param>
        public void FTP_RenameFileName(string currentFilename, string newFilename, string ftpLogin, string ftpHaslo, string ftpServer, string ftpPath)
        {
            var pathAndFilename = ftpServer + "/" + ftpPath + "/" + Path.GetFileName(currentFilename);
            Boolean useSsl;
            Uri fptUri;
            FixFtpsUri(pathAndFilename, out useSsl, out fptUri);
            Stream stream = null;
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(fptUri);
            request.EnableSsl = useSsl;
            request.Method = WebRequestMethods.Ftp.Rename;
            // RenameTo is sent exactly as given. No server path or directory is prefixed to
            // newFilename here.
            request.RenameTo = newFilename;
            request.UseBinary = true;
            request.Credentials = new NetworkCredential(ftpLogin, ftpHaslo);
            // GetResponse is the point where the command is actually sent. A failing FTP reply
            // raises a WebException at this call.
            var response = (FtpWebResponse)request.GetResponse();
            stream = response.GetResponseStream();
            stream.Close();
            response.Close();
            if (stream != null)
            {
                stream.Close();
                stream.Dispose();
            }
        }

        /// <summary>
        /// Usuwa pliki z serwera FTP.
        /// </summary>
        /// <param name="currentFilename"></param>
        /// <param name="ftpLogin"></param>
        /// <param name="ftpHaslo"></param>
        /// <param name="ftpServer"></param>
        /// <param name="ftpPath"></param>
        public void FTP_DeleteFileName(string currentFilename, string ftpLogin, string ftpHaslo, string ftpServer, string ftpPath)
        {
            Boolean useSsl;
            Uri fptUri;
            // The path is built the same way as for rename: server, path and the name part of
            // currentFilename, joined with "/".
            FixFtpsUri(ftpServer + "/" + ftpPath + "/" + Path.GetFileName(currentFilename), out useSsl, out fptUri);
            var request = (FtpWebRequest)WebRequest.Create(fptUri);
            request.EnableSsl = useSsl;
            request.Method = WebRequestMethods.Ftp.DeleteFile;
            request.UseBinary = true;
            request.Credentials = new NetworkCredential(ftpLogin, ftpHaslo);
            // The delete happens when the response is requested. A refusal from the server
            // surfaces here as a WebException.
            var response = (FtpWebResponse)request.GetResponse();
            Stream stream = response.GetResponseStream();
            stream.Close();
            response.Close();
            if (stream != null)
            {
                stream.Close();
                stream.Dispose();
            }
        }

        /// <summary>
        /// Copies in 8 KB chunks until Read returns 0, so memory use stays the same for any file
        /// size. The output stream is neither flushed nor closed here, which leaves that to the
        /// caller.
        /// </summary>
        public void CopyStream(Stream input, Stream output)
        {
            byte[] buffer = new byte[8 * 1024];
            int len;
            while ((len = input.Read(buffer, 0, buffer.Length)) > 0)
            {
                output.Write(buffer, 0, len);
            }
        }

        /// <summary>
        /// Pobiera plik z FTP na dysk.
        /// </summary>
        /// <param name="file"></param>
        /// <param name="downloadTo"></param>
        /// <param name="ftpLogin"></param>
        /// <param name="ftpHaslo"></param>
        /// <param name="ftpServer"></param>
        /// <param name="ftpPath"></param>
        public void FTP_GetFile(string file, string downloadTo, string ftpLogin, string ftpHaslo, string ftpServer, string ftpPath)
        {
            // Only the name part of file is used on both sides. With file "x/a.csv" and downloadTo
            // "C:\\tmp", the server file path/a.csv is written to C:\\tmp\\a.csv.
            var pathAndFilename = ftpServer + "/" + ftpPath + "/" + Path.GetFileName(file);
            Boolean useSsl;
            Uri fptUri;

            FixFtpsUri(pathAndFilename, out useSsl, out fptUri);
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(fptUri);
            request.Method = WebRequestMethods.Ftp.DownloadFile;
            request.EnableSsl = useSsl;

            request.Credentials = new NetworkCredential(ftpLogin, ftpHaslo);

            var response = (FtpWebResponse)request.GetResponse();
            // The response stream must stay open until the copy below has finished, which is why
            // it is closed only after the using block.
            var responseStream = response.GetResponseStream();

            // File.Create truncates an existing file, so no old content remains.
            using (Stream outputStream = File.Create(downloadTo + "\\" + Path.GetFileName(file)))
            {
                // The using block closes the local file when the copy finishes or throws.
                CopyStream(responseStream, outputStream);
            }

            response.Close();
            responseStream.Close();
            responseStream.Dispose();
        }

        /// <summary>
        /// Przenosi plik na serwerze FTP.
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="moveFrom"></param>
        /// <param name="moveToRelative"></param>
        /// <param name="ftpLogin"></param>
        /// <param name="ftpHaslo"></param>
        /// <param name="ftpServer"></param>
        public void FTP_MoveFile(string fileName, string moveFrom, string moveToRelative, string ftpLogin, string ftpHaslo, string ftpServer)
        {
            Boolean useSsl;
            Uri fptUri;

            // moveFrom must already include the file name, because it alone names the source. The
            // target is built separately from moveToRelative and fileName.
            FixFtpsUri(ftpServer + "/" + moveFrom, out useSsl, out fptUri);

            var request = (FtpWebRequest)WebRequest.Create(fptUri);
            request.Method = WebRequestMethods.Ftp.Rename;
            request.Credentials = new NetworkCredential(ftpLogin, ftpHaslo);
            // With moveFrom "in/a.xml", moveToRelative "done" and fileName "a.xml", the server is
            // asked to rename in/a.xml to "done/a.xml".
            request.RenameTo = moveToRelative + "/" + fileName;
            request.EnableSsl = useSsl;
            var response = (FtpWebResponse)request.GetResponse();
            response.Close();
        }

        /// <summary>
        /// Checks that the local file exists and reads it whole into memory. It then uploads it
        /// through the byte-array overload under its own file name and returns that overload's
        /// status text.
        /// </summary>
        public string FTP_SendFile(string filePath)
        {
            if (!File.Exists(filePath))
            {
                throw new Exception("Brak pliku " + filePath);
            }
            var fs = new StreamReader(filePath);
            fs.Dispose();
            var fileContents = File.ReadAllBytes(filePath);
            return FTP_SendFile(fileContents, filePath);
        }

        /// <summary>
        /// Sprawdza połączenie z FTP.
        /// </summary>
        public void FTP_CheckConnection()
        {
            // Success shows that login, the configured Path and write permission all work. Any
            // failure is thrown, mostly from GetRequestStream or GetResponse.
            if (EvraNixFTPAccount == null)
            {
                throw new Exception("EvraNixFTPAccount is null");
            }

            var byteArray = new byte[] { 65, 66, 67}; // 'ABC'
            // The test file stays on the server after the check. Every check writes to this same
            // name in the account's Path.
            string filename = "connection_test.txt";            

            Boolean useSsl;
            Uri fptUri;
            FixFtpsUri($"{EvraNixFTPAccount.Server}/{EvraNixFTPAccount.Path}/{filename}", out useSsl, out fptUri);
            var request = (FtpWebRequest)WebRequest.Create(fptUri);
            request.EnableSsl = useSsl;
            request.Method = WebRequestMethods.Ftp.UploadFile;
            request.Credentials = new NetworkCredential(EvraNixFTPAccount.Login, EvraNixFTPAccount.Password);
            // ContentLength must equal the number of bytes written to the request stream.
            request.ContentLength = byteArray.Length;

            // Both using blocks end before GetResponse, and closing the request stream is what
            // completes the upload.
            using (var memoryStream = new MemoryStream(byteArray))
            using (var ftpStream = request.GetRequestStream())
                memoryStream.WriteTo(ftpStream);

            var response = (FtpWebResponse)request.GetResponse();           
            response.Close();
        }

        /// <summary>
        /// Wysyła plik na serwer FTP
        /// </summary>
        /// <param name="file"></param>
        /// <param name="fileName"></param>
        public string FTP_SendFile(byte[] file, string fileName)
        {
            if (EvraNixFTPAccount == null)
            {
                throw new Exception("EvraNixFTPAccount is null");
            }
            Boolean useSsl;
            Uri fptUri;
            // Only the name part of fileName is used, so "C:\\out\\a.xml" is uploaded to
            // Server/Path/a.xml.
            FixFtpsUri($"{EvraNixFTPAccount.Server}/{EvraNixFTPAccount.Path}/{Path.GetFileName(fileName)}", out useSsl, out fptUri);
            var request = (FtpWebRequest)WebRequest.Create(fptUri);
            request.EnableSsl = useSsl;
            request.Method = WebRequestMethods.Ftp.UploadFile;
            request.Credentials = new NetworkCredential(EvraNixFTPAccount.Login, EvraNixFTPAccount.Password);
            request.ContentLength = file.Length;

            // The whole array is written in one call, so the file is held in memory for the whole
            // upload.
            Stream requestStream = request.GetRequestStream();
            requestStream.Write(file, 0, file.Length);
            // The stream must be closed before GetResponse so the server receives the end of the
            // data.
            requestStream.Close();

            var response = (FtpWebResponse)request.GetResponse();            
            response.Close();
            // StatusDescription is read after Close. It holds the text of the server's reply to
            // the upload.
            return response.StatusDescription;
        }

        /// <summary>
        /// Pobiera listę plików z serwera FTP.
        /// </summary>
        /// <param name="ftpLogin"></param>
        /// <param name="ftpHaslo"></param>
        /// <param name="ftpServer"></param>
        /// <param name="ftpPath"></param>
        /// <returns></returns>
        public List<string> FTP_GetFileList(string ftpLogin, string ftpHaslo, string ftpServer, string ftpPath)
        {
            // The trailing slash makes the URI name a directory, which the ListDirectory request
            // lists.
            var pathAndFilename = ftpServer + "/" + ftpPath + "/";
            Boolean useSsl;
            Uri fptUri;

            FixFtpsUri(pathAndFilename, out useSsl, out fptUri);

            var downloadfiles = new List<string>();
            var result = new StringBuilder();
            var request = (FtpWebRequest)WebRequest.Create(fptUri);
            request.UseBinary = true;
            request.Credentials = new NetworkCredential(ftpLogin, ftpHaslo);
            request.Method = WebRequestMethods.Ftp.ListDirectory;    
            // Setting Proxy to null makes this request bypass any default proxy.
            request.Proxy = null;
            request.KeepAlive = false;
            // Passive mode is used only when a loaded account has UsePassive set to true.
            // Otherwise the listing uses active mode.
            request.UsePassive = (EvraNixFTPAccount?.UsePassive == true);
            request.EnableSsl = useSsl;
            // GetResponse sits outside the try, so connection and login failures are thrown to the
            // caller. Only failures while reading the listing are turned into a null result.
            var response = (WebResponse)request.GetResponse();
            var reader = new StreamReader(response.GetResponseStream());
            string line = reader.ReadLine();            
            try
            {
                while (line != null)
                {
                    // Each line returned by the server is appended followed by "\n".
                    result.Append(line);
                    result.Append("\n");
                    line = reader.ReadLine();
                }
                // to remove the trailing '\n'; an empty listing gives an empty list
                if (result.Length > 0)
                {
                    // Lines "a.txt" and "b.txt" make "a.txt\nb.txt\n". Removing the last '\n' and
                    // splitting gives ["a.txt", "b.txt"].
                    result.Remove(result.ToString().LastIndexOf('\n'), 1);
                    downloadfiles.AddRange(result.ToString().Split('\n'));
                }
                reader.Close();
                response.Close();
            }
            catch (Exception ex)
            {
                if (reader != null)
                {
                    reader.Close();
                }
                if (response != null)
                {
                    response.Close();
                }
                // A null result therefore means the read failed, while an empty list means an
                // empty directory. Callers need to tell the two apart.
                downloadfiles = null;
                return downloadfiles;
            }
            return downloadfiles;
        }

        /// <summary>
        /// Pobiera datę utworzenia pliku z serwera FTP
        /// </summary>
        /// <param name="ftpLogin"></param>
        /// <param name="ftpHaslo"></param>
        /// <param name="ftpServer"></param>
        /// <param name="ftpPath"></param>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public DateTime FTP_GetFileCreationDate(string ftpLogin, string ftpHaslo, 
            string ftpServer, string ftpPath, string fileName)
        {
            // Unlike the other methods, fileName is appended as given and is not reduced to its
            // name part.
            var pathAndFilename = ftpServer + "/" + ftpPath + "/" + fileName;
            Boolean useSsl;
            Uri fptUri;

            FixFtpsUri(pathAndFilename, out useSsl, out fptUri);

            var request = (FtpWebRequest)WebRequest.Create(fptUri);
            request.UseBinary = true;
            request.Credentials = new NetworkCredential(ftpLogin, ftpHaslo);
            request.Method = WebRequestMethods.Ftp.GetDateTimestamp;
            request.Proxy = null;
            request.KeepAlive = false;
            // This request always uses active mode, whatever the account's UsePassive says.
            request.UsePassive = false;
            request.EnableSsl = useSsl;  
            using (FtpWebResponse response = (FtpWebResponse)request.GetResponse())
            {
                // The value is the timestamp the server reports for the GetDateTimestamp command,
                // which is the file's last modification time.
                return response.LastModified;
            }
        }
        private void FixFtpsUri(string uri, out Boolean useSsl, out Uri fptUri)
        {
            useSsl = uri.StartsWith("ftps://");
            fptUri = new Uri(uri.Replace("ftps://", "ftp://"));
        }
    }
}
