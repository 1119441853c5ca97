/*
 * One VAT rate: group, numeric value, type and description.
 */
using System.Runtime.Serialization;

namespace RalroZa.Tax
{
    [DataContract]
	public class AxcTaxRate
	{
		[DataMember]
		public string VatGroup { get; set; }
		[DataMember]	
		public decimal VatValue { get; set; }
        /// <summary>
        /// This member has no DataMember attribute, so data-contract serialization skips it and
        /// only the string VatType is sent.
        /// </summary>
        public AxcVatType AxcVatType { get; set; }
        [DataMember]
        public string VatType { get; set; }
        [DataMember]
        public string Description { get; set; }
    }
}
