/*
 * One document line: the article is given by code, EAN or id, with quantity, unit, price,
 * description, per-line attributes, currency and VAT data.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace RalroZa.Custom_Objects
{
    [DataContract]
	public class ADocumentItem
	{
        [DataMember]
		public string ArticleCode { get; set; }
		[DataMember]
		public string ArticleEan { get; set; }
		[DataMember]
		public int? ArticleId { get; set; }
		[DataMember]
		public string ArticleName { get; set; }
		[DataMember]
		public decimal? Quantity { get; set; }
		[DataMember]
		public string Unit { get; set; }
		[DataMember]
		public decimal? Price { get; set; }
		[DataMember]
		public string ItemDescription { get; set; }
		[DataMember]
		public List<AAttribute> AttributeList { get; set; }
		[DataMember]
		public string CurrencyCode { get; set; }
		/// <summary>
		/// QuantityRequired is a plain bool and arrives as false when omitted.
		/// </summary>
		[DataMember]
		public bool QuantityRequired { get; set; }
		[DataMember]
		public string VatGroup { get; set; }
		[DataMember]
		public decimal? VatValue { get; set; }
		/// <summary>
		/// VatType is a nullable byte here, whereas AxcTaxRate.VatType is a string.
		/// </summary>
		[DataMember]
		public byte? VatType { get; set; }

	}
}
