/*
 * Downloads the body at a URL into a byte array. GetFileFromUrl sends the request, and ToByteArray
 * copies the response stream into memory.
 */
using System;
using System.IO;
using System.Net;

namespace EvraNix.Service
{
    public static class WelbelioDownloadService
    {
        /// <summary>
        /// Disposes the stream it is given, so the caller cannot read from it afterwards.
        /// </summary>
        static byte[] ToByteArray(this Stream stream)
        {
            using (stream)
            {
                using (var memStream = new MemoryStream())
                {
                    stream.CopyTo(memStream);
                    return memStream.ToArray();
                }
            }
        }

        public static byte[] GetFileFromUrl(string url)
        {
                // HttpWebRequest raises a WebException for a failed or non-success response, and
                // no byte array is returned in that case.
                using (var webResponse = (HttpWebResponse)((HttpWebRequest)WebRequest.Create(url)).GetResponse())
                {
                    using (var imageStream = webResponse.GetResponseStream())
                    {
                            return imageStream.ToByteArray();             
                    }
                }
        }



    }
}
