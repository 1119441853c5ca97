/*
 * Result envelope: a success flag, an optional message id and text, an optional document id and
 * type, and an optional byte payload.
 */
using System.Runtime.Serialization;

namespace RalroZa.Custom_Objects
{
    [DataContract]
	public class AResponse
	{
        [DataMember]
		public bool OK { get; set; }
        [DataMember]
		public int? MessageId { get; set; }
        [DataMember]
		public string Message { get; set; }
        [DataMember]
		public int? DocumentId { get; set; }
        [DataMember]
		public int? DocumentTypeId { get; set; }
        /// <summary>
        /// In XML data contracts a byte array is written as base64 text.
        /// </summary>
        [DataMember]
		public byte[] MessageByteArray { get; set; }
	}
}
