/*
 * Header-level document fields that ADocument inherits: ids, numbers, customer reference, dates,
 * totals, description and VAT date. Most members are nullable, so an unsent value stays null
 * instead of becoming 0 or a default date.
 */
using System;
using System.Runtime.Serialization;

namespace RalroZa.Custom_Objects
{
    [DataContract]
	public class ADocumentHeader
	{
        [DataMember]
		public int? DocumentId { get; set; }
		[DataMember]
		public int? DocumentTypeId { get; set; }
		[DataMember]
		public int? ExpoNormInt { get; set; }
		[DataMember]
		public string DocumentNumber { get; set; }
		[DataMember]
		public string ForeignNumber { get; set; }
		[DataMember]
		public int? CustomerId { get; set; }
		[DataMember]
		public string CustomerCode { get; set; }
		[DataMember]
		public bool? DocumentFromNet { get; set; }
		[DataMember]
		public DateTime? DateIssue { get; set; }
		[DataMember]
		public DateTime? DateCreated { get; set; }
		[DataMember]
		public DateTime? DateOperation { get; set; }
		[DataMember]
		public decimal? NetValue { get; set; }
		[DataMember]
		public decimal? GrossValue { get; set; }
		[DataMember]
		public string Description { get; set; }
		//Dane do nagłówka faktury VAT
		//DokumentVAT
		[DataMember]
		public DateTime? VATDate { get; set; }
		/// <summary>
		/// Fiscalization is a plain bool, so an omitted value deserializes as false, unlike the
		/// nullable DocumentFromNet.
		/// </summary>
		[DataMember]
		public bool Fiscalization { get; set; }
	}
}
