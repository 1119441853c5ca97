/*
 * Runs single FTP operations with FtpWebRequest: rename, delete, download, upload and directory
 * listing. Each call builds its own request with a NetworkCredential made from ftpLogin and
 * ftpHaslo, and keeps no state between calls. GetUri builds every target address by joining
 * server, path and file name with single slashes. Downloads stream the response into a local file
 * through CopyStream, while uploads read the whole local file into memory first.
 */
using System.Text;

namespace MivoZa
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Net;

    public static class AdtFtp
    {
        /// <summary>
        /// Unlike deleteFileName and getFile, which keep FtpWebRequest's default passive mode, this
        /// call forces active mode. RenameTo receives newFilename as given.
        /// </summary>
        public static void renameFileName(string currentFilename, string newFilename, string ftpLogin, string ftpHaslo, string ftpServer, string ftpPath)
        {
            string uri = GetUri(ftpServer, ftpPath, currentFilename);

            FtpWebRequest ftpRequest;
            Stream ftpStream = null;

            ftpRequest = (FtpWebRequest)WebRequest.Create(new Uri(uri));
            ftpRequest.Method = WebRequestMethods.Ftp.Rename;
            ftpRequest.RenameTo = newFilename;

            ftpRequest.UseBinary = true;
            ftpRequest.Credentials = new NetworkCredential(ftpLogin, ftpHaslo);
            ftpRequest.UsePassive = false;

            // GetResponse sends the command and throws WebException when the server rejects it,
            // for example for a missing file.
            FtpWebResponse response = (FtpWebResponse)ftpRequest.GetResponse();

            ftpStream = response.GetResponseStream();

            ftpStream.Close();
            response.Close();

            if (ftpStream != null)
            {
                ftpStream.Close();
                ftpStream.Dispose();
            }

        }

        /// <summary>
        /// Deletes one file under the directory built from ftpServer and ftpPath. A server refusal
        /// surfaces as an exception from GetResponse.
        /// </summary>
        public static void deleteFileName(string currentFilename, string ftpLogin, string ftpHaslo, string ftpServer, string ftpPath)
        {
            string uri = GetUri(ftpServer, ftpPath, currentFilename);

            FtpWebRequest ftpRequest;
            Stream ftpStream = null;

            ftpRequest = (FtpWebRequest)WebRequest.Create(new Uri(uri));
            ftpRequest.Method = WebRequestMethods.Ftp.DeleteFile;

            ftpRequest.UseBinary = true;
            ftpRequest.Credentials = new NetworkCredential(ftpLogin, ftpHaslo);

            FtpWebResponse response = (FtpWebResponse)ftpRequest.GetResponse();

            ftpStream = response.GetResponseStream();

            ftpStream.Close();
            response.Close();

            if (ftpStream != null)
            {
                ftpStream.Close();
                ftpStream.Dispose();
            }

        }

        /// <summary>
        /// Copies in 8 KB chunks until Read returns 0, so memory use stays fixed for large files.
        /// Neither stream is closed or rewound here.
        /// </summary>
        public static void CopyStream(Stream input, Stream output)
        {
            var buffer = new byte[8 * 1024];
            int len;
            while ((len = input.Read(buffer, 0, buffer.Length)) > 0)
            {
                output.Write(buffer, 0, len);
            }
        }

        /// <summary>
        /// The local copy takes the remote name and is placed under downloadTo with a backslash
        /// separator. File.Create overwrites an existing file of that name.
        /// </summary>
        public static void getFile(string file, string downloadTo, string ftpLogin, string ftpHaslo, string ftpServer, string ftpPath)
        {
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(GetUri(ftpServer, ftpPath, file));
            request.Method = WebRequestMethods.Ftp.DownloadFile;
            request.Credentials = new NetworkCredential(ftpLogin, ftpHaslo);

            FtpWebResponse response = (FtpWebResponse)request.GetResponse();

            Stream responseStream = response.GetResponseStream();

            using (Stream file1 = File.Create(downloadTo + "\\" + file))
            {
                CopyStream(responseStream, file1);
            }

            response.Close();

            responseStream.Close();
            responseStream.Dispose();
        }

        public static string GetUri(string ftpServer, string ftpPath, string file)
        {
            StringBuilder uri = new StringBuilder();
            if (!string.IsNullOrWhiteSpace(ftpServer))
            {
                uri.Append(ftpServer);
                if (!ftpServer.EndsWith("/"))
                    uri.Append("/");
            }

            if (!string.IsNullOrWhiteSpace(ftpPath))
            {
                uri.Append(ftpPath);

                if (!ftpPath.EndsWith("/"))
                    uri.Append("/");
            }
            if (!string.IsNullOrWhiteSpace(file))
            {
                uri.Append(Path.GetFileName(file));
            }

            return uri.ToString();
        }


        /// <summary>
        /// Wyślij plik na FTP
        /// </summary>
        /// <param name="file">Nazwa pliku do wysłania</param>
        /// <param name="ftpLogin"></param>
        /// <param name="ftpHaslo"></param>
        /// <param name="ftpServer"></param>
        /// <param name="ftpPath"></param>
        /// <returns></returns>
        public static string sendFile(string file, string ftpLogin, string ftpHaslo, string ftpServer, string ftpPath)
        {
            if (!File.Exists(file))
            {
                throw new System.Exception("Brak pliku " + file);
            }

            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(GetUri(ftpServer, ftpPath, file));
            request.Method = WebRequestMethods.Ftp.UploadFile;
            request.Credentials = new NetworkCredential(ftpLogin, ftpHaslo);

            //Write the file
            StreamReader sourceStream = new StreamReader(file);
            // The whole file is sent in a single Write, with ContentLength set to its byte count,
            // so the full content is held in memory during the upload.
            byte[] fileContents = File.ReadAllBytes(file);
            sourceStream.Close();
            request.ContentLength = fileContents.Length;

            Stream requestStream = request.GetRequestStream();
            requestStream.Write(fileContents, 0, fileContents.Length);
            requestStream.Close();

            FtpWebResponse response = (FtpWebResponse)request.GetResponse();
            response.Close();

            // Returns the status text of the server's final reply to the upload.
            return response.StatusDescription;
        }

        public static List<string> getFileList(string ftpLogin, string ftpHaslo, string ftpServer, string ftpPath)
        {
            // Lists the directory in active mode, with usePassive set to false.
            return getFileList(ftpLogin, ftpHaslo, ftpServer, ftpPath, false);
        }

        /// <summary>
        /// Pobiera listę plików z katalogu na FTP, z parametrem określającym tryb pasywny
        /// </summary>
        /// <param name="ftpLogin"></param>
        /// <param name="ftpHaslo"></param>
        /// <param name="ftpServer"></param>
        /// <param name="ftpPath"></param>
        /// <returns></returns>
        public static List<string> getFileList(string ftpLogin, string ftpHaslo, string ftpServer, string ftpPath, bool usePassive)
        {
            // The address has no file name, so it names the directory. ListDirectory asks for bare
            // names, one per line.
            string ftpUri = GetUri(ftpServer, ftpPath, null);
            Console.WriteLine(ftpUri);
            //Obiekt do przechowywania listy plików
            List<string> resultList = new List<string>();
            StringBuilder stringBuilder = new StringBuilder();

            //Obiekt odpowiedzi, wspólny dla czytania listy plików i katalogów
            WebResponse response = null;
            //Obiekt do czytania z serwera
            StreamReader reader = null;

            //Żądanie listy plików
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(new Uri(ftpUri));
            request.UseBinary = true;
            request.Credentials = new NetworkCredential(ftpLogin, ftpHaslo);

            request.Method = WebRequestMethods.Ftp.ListDirectory;
            request.Proxy = null;
            request.KeepAlive = false;

            //Czy używać trybu pasywnego
            request.UsePassive = usePassive;
            //Pobieranie odpowiedzi z serwera              
            response = request.GetResponse();
            //Pobranie streamu do czytania listy
            reader = new StreamReader(response.GetResponseStream());

            // The first line is read before the try block. A failure in GetResponse or in that
            // read throws to the caller, while a failure in a later read returns null instead of a
            // list.
            string fileLine = reader.ReadLine();
            try
            {
                //Czytamy do końca
                while (fileLine != null)
                {
                    Console.WriteLine(fileLine);
                    //Dodawanie do listy
                    stringBuilder.Append(fileLine);
                    stringBuilder.Append("\n");
                    fileLine = reader.ReadLine();
                }
                //Odcięcie ostatniego, zbędnego znaku nowego wiersza
                if (stringBuilder.Length > 0)
                {
                    // The lines are joined with '\n' and the last separator is removed before
                    // splitting, so there is no empty final entry. For example, 'a' and 'b' become
                    // 'a\nb' and then ['a','b']. An empty listing gives an empty list.
                    stringBuilder.Remove(stringBuilder.ToString().LastIndexOf('\n'), 1);
                    resultList.AddRange(stringBuilder.ToString().Split('\n'));
                }

                reader.Close();
                response.Close();

            }
            catch (System.Exception)
            {
                //Jeśli był problem z pobraniem listy plików lub katalogów, zakończenie połączenia
                if (reader != null) reader.Close();
                if (response != null) response.Close();

                resultList = null;
                return resultList;
            }
            return resultList;


        }


    }
}
