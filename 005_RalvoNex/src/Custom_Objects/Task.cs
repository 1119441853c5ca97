/*
 * Data contract for a workflow task. The module, action code and priority are required ints, while
 * the schedule date, the one or two object references, the system user and the external user name
 * are all optional.
 */
using System;
using System.Runtime.Serialization;

namespace RalvoNex.Custom_Objects
{
    /// <summary>
    /// Workflow task that AddTask writes into [WelbelioWF].[Task].
    /// </summary>
    [DataContract]
    public class Task
    {
        [DataMember]
        public int ProcessModuleId { get; set; }
        [DataMember]
        public int ActionCode { get; set; }
        /// <summary>
        /// Null leaves the schedule date unset, as opposed to a concrete DateTime.
        /// </summary>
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
        public int? SystemUserId { get; set; }
        [DataMember]
        public string ExternalUsername { get; set; }
        /// <summary>
        /// This is a non-nullable int, so a sender that omits it gets priority 0.
        /// </summary>
        [DataMember]
        public int ProcessPriority { get; set; }
    }
}
