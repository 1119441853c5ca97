/*
 * A code-and-value string pair serialized through the data-contract serializer.
 */
using System.Runtime.Serialization;

namespace RalroZa.Custom_Objects
{
    [DataContract]
	public class AAttribute
	{
		[DataMember]
		public string AttributeCode { get; set; }
		[DataMember]
		public string AttributeValue { get; set; }
	}
}
