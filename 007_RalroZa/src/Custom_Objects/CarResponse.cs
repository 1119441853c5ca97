/*
 * Wraps one Car with an integer ResponseId; Car is null when not sent.
 */
using System.Runtime.Serialization;

namespace RalroZa.Custom_Objects
{
    [DataContract]
	public class CarResponse
	{
        [DataMember]
		public Car Car { get; set; }
        [DataMember]
		public int ResponseId { get; set; }
    }
}
