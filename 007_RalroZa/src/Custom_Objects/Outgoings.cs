/*
 * One purchase entry: customer text, net price, VAT amount, document number and purchase date.
 */
using System;
using System.Runtime.Serialization;

namespace RalroZa.Custom_Objects
{
    [DataContract]
	public class Outgoings
	{
        [DataMember]
		public string Customer { get; set; }
		/// <summary>
		/// The blank line does not detach the attribute, so NetPrice is still a data member.
		/// </summary>
		[DataMember]
		
		public decimal NetPrice { get; set; }
		[DataMember]
		public decimal Vat { get; set; }
		[DataMember]
		public string DocumentNo { get; set; }
		[DataMember]
		public DateTime PurchaseDate { get; set; }
	}
}
