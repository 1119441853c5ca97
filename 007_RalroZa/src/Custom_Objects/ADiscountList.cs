/*
 * Bundles an ADiscountParam with a list of ADiscountItem entries; each member is null when not
 * sent.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace RalroZa.Custom_Objects
{
    [DataContract]
	public class ADiscountList
	{
        [DataMember]
		public ADiscountParam DiscountParam { get; set; }
        [DataMember]
		public List<ADiscountItem> DiscountItems { get; set; }
		
	}
}
