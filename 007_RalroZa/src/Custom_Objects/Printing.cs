/*
 * Print data for a target object and an optional second object: raw PrintData bytes, module id,
 * file name, printing type, copy count and external printer name.
 */
using System.Runtime.Serialization;

namespace RalroZa.Custom_Objects
{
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
		/// <summary>
		/// PrintingType and CopiesNo are nullable, so null means "not supplied" rather than zero.
		/// </summary>
		[DataMember]
		public int? PrintingType { get; set; }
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
