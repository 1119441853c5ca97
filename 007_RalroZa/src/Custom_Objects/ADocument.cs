/*
 * Full document payload: it inherits the header fields of ADocumentHeader and adds document type,
 * warehouses, source document, customer roles, payment and delivery, attributes and line items.
 * Data-contract serialization writes base-class members before derived ones, and the base type
 * must carry its own [DataContract], which ADocumentHeader does.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace RalroZa.Custom_Objects
{
    [DataContract]
	public class ADocument : ADocumentHeader
	{
        [DataMember]
		public ADocumentTypes DocumentType { get; set; }
		[DataMember]
		public bool Buffor { get; set; }
		[DataMember]
		public string WarehouseCode { get; set; }
		[DataMember]
		public string WarehouseDestinationCode { get; set; }
		[DataMember]
		public bool SkipDocumentMMP { get; set; }
		[DataMember]
		public bool ClipDocument { get; set; }
		/// <summary>
		/// SourceDocumentId and SourceDocumentType are both nullable, so a document with no source
		/// leaves both null.
		/// </summary>
		[DataMember]
		public int? SourceDocumentId { get; set; }
		[DataMember]
		public ADocumentTypes? SourceDocumentType { get; set; }
		[DataMember]
		public ACustomer Customer { get; set; }
		[DataMember]
		public ACustomer CustomerRecipient { get; set; }
		[DataMember]
		public ACustomer CustomerPayer { get; set; }
		[DataMember]
		public string DocumentSerial { get; set; }
		[DataMember]
		public string DeliveryType { get; set; }
		[DataMember]
		public string PaymentType { get; set; }
		[DataMember]
		public List<AAttribute> AttributeList { get; set; }
		/// <summary>
		/// This list is null when no items are sent, because nothing here creates an empty list.
		/// </summary>
		[DataMember]
		public List<ADocumentItem> DocumentItems { get; set; }
		[DataMember]
		public string OperatorCode { get; set; }
		[DataMember]
		public bool SearchArticlesByEAN { get; set; }
		/// <summary>
		/// The document's centre (FrS_ID, as ZaN_FrSID).
		/// </summary>
		[DataMember]
		public int? DocumentCenter { get; set; }
	}
}
