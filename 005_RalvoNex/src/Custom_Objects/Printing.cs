/*
 * Data contract describing one print: the object it belongs to, the printed bytes with a file
 * name, and optional print type, second object, copy count and printer name. The non-nullable ints
 * come out as 0 when a sender leaves them out.
 */
using System.Runtime.Serialization;

namespace RalvoNex.Custom_Objects
{
    /// <summary>
    /// Print request that AddPrinting hands to EvraNixPrintService.Save.
    /// </summary>
    [DataContract]
    public class Printing
    {
        [DataMember]
        public int ObjectId { get; set; }
        [DataMember]
        public int ObjectTypeId { get; set; }
        [DataMember]
        public byte[] PrintData { get; set; }
        [DataMember]
        public int ModuleId { get; set; }
        [DataMember]
        public string FileName { get; set; }
        [DataMember]
        public int? PrintingType { get; set; }
        /// <summary>
        /// Object2Id and ObjectType2Id form an optional second object reference; both are nullable
        /// and stay null when unset.
        /// </summary>
        [DataMember]
        public int? Object2Id { get; set; }
        [DataMember]
        public int? ObjectType2Id { get; set; }
        [DataMember]
        public int? CopiesNo { get; set; }
        [DataMember]
        public string ExternalPrinterName { get; set; }
    }
}
