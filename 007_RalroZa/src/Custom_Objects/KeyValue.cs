/*
 * An integer key paired with a string value, serialized as a data contract.
 */
using System.Runtime.Serialization;

namespace RalroZa.Custom_Objects
{
    [DataContract]
	public class KeyValue
	{
        [DataMember]
		public int Key { get; set; }
        [DataMember]
		public string Value { get; set; }
	}
}
