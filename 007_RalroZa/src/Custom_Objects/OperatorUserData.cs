/*
 * Operator account data: id, code, name, administrator flag, NT account details, lock state and a
 * string-to-string attribute map.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace RalroZa.Custom_Objects
{
    [DataContract]
	public class OperatorUserData
	{
        [DataMember]
		public int Id { get; set; }
		[DataMember]
		public string Code { get; set; }
		[DataMember]
		public string Name { get; set; }
		[DataMember]
		public bool Administrator { get; set; }
		[DataMember]
		public string NTSid { get; set; }
		[DataMember]
		public string NTAccount { get; set; }
		[DataMember]
		public bool NTLoginOnly { get; set; }
		/// <summary>
		/// Locked is nullable, unlike the plain bools Administrator and NTLoginOnly, so an unknown
		/// lock state stays null.
		/// </summary>
		[DataMember]
		public bool? Locked { get; set; }
		[DataMember]
		public Dictionary<string, string> Attributes { get; set; }
	}
}
