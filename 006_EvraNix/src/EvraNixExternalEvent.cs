/*
 * Carries one external event as a set of mutable properties with no behaviour. Most fields are
 * nullable, so a record can leave its object, user, transaction and execution details unset; only
 * the ids, name, date and string fields always hold a value or a null reference.
 */
using EvraNix.Service;
using System;

namespace EvraNix
{
    public class EvraNixExternalEvent
    {
        public int Id { get; set; }
        public int ExternalSystemActionId { get; set; }
        public string ExternalSystemActionName { get; set; }
        public int? ActionCode { get; set; }
        /// <summary>
        /// The property is spelled ExternalSytem, so any code or mapping that binds by property
        /// name must use that spelling.
        /// </summary>
        public EvraNixExternalSystem? ExternalSytem { get; set; }
        public int? ObjectId { get; set; }
        public int? ObjectTypeId { get; set; }
        public DateTime Created { get; set; }
        public string SystemUsername { get; set; }
        public int? EventUserId { get; set; }
        public int? Object2Id { get; set; }
        public int? ObjectType2Id { get; set; }
        public long? TransactionId { get; set; }
        public bool? DelayExecution { get; set; }
        public int? ExecutionStatus { get; set; }
        public string FGUID { get; set; }
        public string ObjectText { get; set; }
        public int? SystemUserId { get; set; }
        public string ObjectJSON { get; set; }
        public string FUserId { get; set; }
        public int? SourceId { get; set; }
    }
}
