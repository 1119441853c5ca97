/*
 * Pairs an attribute code with an integer GIDType; an omitted GIDType deserializes as 0.
 */
using System.Runtime.Serialization;

namespace RalroZa.Custom_Objects
{
    [DataContract]
	public class AAttributeClass
	{
		[DataMember]
		public int GIDType { get; set; }
		[DataMember]
		public string AttributeCode { get; set; }
	}
}
