/*
 * Holds a list of product strings, which is null when not sent.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace RalroZa.Custom_Objects
{
    [DataContract]
	public class ADiscountParam
	{
        [DataMember]
		public List<string> Products { get; set; }
	}
}
