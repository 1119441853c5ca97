/*
 * Describes a group by id, code, name and parent id; ParentId is not nullable, so an unset parent
 * arrives as 0.
 */
using System.Runtime.Serialization;

namespace RalroZa.Custom_Objects
{
    [DataContract]
	public class AGroup
	{
        [DataMember]
		public int Id { get; set; }
		[DataMember]
		public string Code { get; set; }
		[DataMember]
		public string Name { get; set; }
		[DataMember]
		public int ParentId { get; set; }
	}
}
