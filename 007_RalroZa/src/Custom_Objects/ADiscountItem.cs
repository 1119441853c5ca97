/*
 * One price for an article and customer pair, with the customer's name and email carried
 * alongside. Price is a plain decimal, so an omitted price deserializes as 0.
 */
using System.Runtime.Serialization;

namespace RalroZa.Custom_Objects
{
    [DataContract]
	public class ADiscountItem
	{
        [DataMember]
		public string ArticleCode { get; set; }
		[DataMember]
		public string CustomerCode { get; set; }
		[DataMember]
		public string CustomerName { get; set; }
		[DataMember]
		public string CustomerEmail { get; set; }
		[DataMember]
		public decimal Price { get; set; }
	}
}
