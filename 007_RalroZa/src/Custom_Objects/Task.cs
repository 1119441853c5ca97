/*
 * Carries one queued processing record as a data contract, with its scheduling fields as value
 * types and its optional references as nullable ints that are written as nil when unset.
 */
using System;
using System.Runtime.Serialization;
using System.Threading.Tasks;

namespace RalroZa.Custom_Objects
{
    /// <summary>
    /// Inside this namespace the name Task binds to this class rather than to
    /// System.Threading.Tasks.Task, because types in the enclosing namespace take precedence over
    /// using directives.
    /// </summary>
    [DataContract]
    public class Task
    {
        [DataMember]
        public int? Id { get; set; }
        [DataMember]
        public DateTime ProcessDate { get; set; }
        [DataMember]
        public int ProcessModuleId { get; set; }
        [DataMember]
        public int ActionCode { get; set; }
        /// <summary>
        /// DataContractSerializer writes this byte array as base64 text, and a null array is
        /// written as nil.
        /// </summary>
        [DataMember]
        public byte[] ProcessActionData { get; set; }
        [DataMember]
        public string ProcessActionText { get; set; }
        [DataMember]
        public DateTime? ProcessScheduleDate { get; set; }
        [DataMember]
        public int? ProcessObjectId { get; set; }
        [DataMember]
        public int? ProcessObjectTypeId { get; set; }
        [DataMember]
        public int? ProcessObject2Id { get; set; }
        [DataMember]
        public int? ProcessType2Id { get; set; }
        [DataMember]
        public int ProcessPriority { get; set; }
        [DataMember]
        public int? SystemUserId { get; set; }
        [DataMember]
        public string ExternalUsername { get; set; }
    }
}
