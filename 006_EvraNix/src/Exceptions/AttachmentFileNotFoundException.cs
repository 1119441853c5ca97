using System.IO;

namespace EvraNix.Exceptions
{
    /// <summary>
    /// An e-mail attachment stored as a file path whose file does not exist.
    /// </summary>
    public class AttachmentFileNotFoundException : FileNotFoundException
    {
        public AttachmentFileNotFoundException(string filePath)
            : base(string.Format("Nie znaleziono pliku załącznika: '{0}'", filePath), filePath)
        {
        }
    }
}
