/*
 * Entity row for a printing record: nullable object ids and types, a name, a required Date, the
 * content as raw bytes, and printer settings such as copies, printer name, file path, label and
 * SkipPrinter.
 */
using System;

namespace EvraNix.Database
{
    using System;
    
    public partial class Printings
    {
        public int Id { get; set; }
        public Nullable<int> ObjectId { get; set; }
        public Nullable<int> ObjectTypeId { get; set; }
        public Nullable<int> MouldId { get; set; }
        public string Name { get; set; }
        public System.DateTime Date { get; set; }
        /// <summary>
        /// Printed is nullable, so a row can exist with no printed time while Date is always set.
        /// </summary>
        public Nullable<System.DateTime> Printed { get; set; }
        public byte[] BinaryData { get; set; }
        public Nullable<int> PrintingType { get; set; }
        public Nullable<int> Object2Id { get; set; }
        public Nullable<int> ObjectType2Id { get; set; }
        public Nullable<int> CopiesNo { get; set; }
        public string ExternalPrinterName { get; set; }
        public string FilePath { get; set; }
        public string PrintLabel { get; set; }
        public Nullable<bool> SkipPrinter { get; set; }
    }
}
