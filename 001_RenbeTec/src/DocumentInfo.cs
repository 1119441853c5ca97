/*
 * Holds a document's id, number, file name and existence flag, and derives a short name and a full
 * path from the file name.
 */
using System;

namespace RenbeTec
{
    public class DocumentInfo
    {
        public int Id;
        public string DocumentNumber;
        public string FileName;
        /// <summary>
        /// Keeps only the last 30 characters, so a 12-character name comes back whole; a null
        /// FileName throws.
        /// </summary>
        public string ShortFileName { get { return FileName.Substring(FileName.Length - Math.Min(30, FileName.Length)); } }
        public string FileFullPath { get { return String.Format("{0}\\{1}", RalroZa.Settings.RecivedLoadedFolder, FileName); } }
        public bool? Exist;
    }
}
