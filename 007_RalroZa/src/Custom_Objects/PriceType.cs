/*
 * Id and name of a price type, serialized as a data contract.
 */
using System.Runtime.Serialization;

namespace RalroZa.Custom_Objects
{
    [DataContract]
	public class PriceType
	{
        [DataMember]
		public int Id { get; set; }
		[DataMember]
		public string Name { get; set; }
	}
}
