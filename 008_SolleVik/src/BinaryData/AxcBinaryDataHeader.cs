/*
 * Holds one attachment's metadata columns, its file content, the identifiers of the record it is
 * attached to, and a list of attributes. AxcBinaryData extends it with stored data. The
 * FileExtension setter removes a leading dot, and FullFileName joins the extension back to the
 * name to build output file names.
 */
using System.Collections.Generic;

namespace SolleVik.BinaryData
{
    public class AxcBinaryDataHeader
    {
        private int _id;
        private int? _typeId;
        private bool _isArchival;
        private int? _size;
        private string _name;
        private string _fileExtension;
        private int? _fileTypeId;

        //kolumna optimistic lock
        public int Version;

        //kolumny tabeli CDN.Obr_ZalaczFile
        public int Id { get => _id; set => _id = value; }
        public int? TypeId { get => _typeId; set => _typeId = value; }
        public bool IsArchival { get => _isArchival; set => _isArchival = value; }
        public int? Size { get => _size; set => _size = value; }
        public string Name { get => _name; set => _name = value; }

        //kolumny tabeli CDN.Obr_ZalaczFiles
        //kolumna kodu uzywana w przypadku obsługi obrazu dla typu obróbki zasobow (.Type 326)
        public string FileExtension
        {
            get
            {
                return _fileExtension;
            }
            // Strips one leading dot, so ".png" is stored as "png" and "..png" as ".png". Values
            // read back never start with a single dot, which TransformFile relies on when it
            // compares extensions.
            set
            {
                if (value.StartsWith("."))
                {
                    _fileExtension = value.Substring(1);
                }
                else
                {
                    _fileExtension = value;
                }
            }
        }

        /// <summary>
        /// Joins name and extension with a dot, so "photo" and "jpg" give "photo.jpg". A blank
        /// extension returns Name alone, without a trailing dot.
        /// </summary>
        public string FullFileName
        {
            get
            {
                if (string.IsNullOrWhiteSpace(FileExtension))
                {
                    return Name;
                }
                return string.Format("{0}.{1}", Name, FileExtension);
            }
        }

        public int? FileTypeId { get => _fileTypeId; set => _fileTypeId = value; }

        public byte[] FileData { get; set; }


        //kolumny tabeli CDN.Obr_Zalaczniki
        public string ArticleCodeLink { get; set; }

        public short GIDTyp { get; set; }

        public int GIDFirma { get; set; }

        public int GIDNumer { get; set; }

        public short GIDLp { get; set; }


        //Atrybuty zwiazane ze zrodlem
        public List<AxcAttribute> AttributeList { get; set; }

        /// <summary>
        /// The attribute list starts empty rather than null, so callers can add attributes straight
        /// after construction.
        /// </summary>
        public AxcBinaryDataHeader()
        {
            AttributeList = new List<AxcAttribute>();
        }
    }
}
