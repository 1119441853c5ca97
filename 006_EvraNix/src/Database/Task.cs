/*
 * Work item row that links a ProcessAction to an optional ProcessExecution. The input side holds
 * the action data as bytes and text, object ids, a schedule date, a priority and user fields. The
 * worker side holds WorkerId and WorkerDate. The result side holds response ids, text and bytes,
 * error message and stack trace, a response date, release counters and hold fields.
 */
using System;

namespace EvraNix.Database
{
    using System;
    
    public partial class Task
    {
        public int Id { get; set; }
        public System.DateTime ProcessDate { get; set; }
        public int ProcessActionId { get; set; }
        /// <summary>
        /// ProcessActionData and ResponseData are raw byte arrays whose encoding the entity does
        /// not constrain.
        /// </summary>
        public byte[] ProcessActionData { get; set; }
        public string ProcessActionText { get; set; }
        public Nullable<System.DateTime> ProcessScheduleDate { get; set; }
        /// <summary>
        /// ProcessExecutionId is nullable, so a task can exist with no execution, and its
        /// ProcessExecution navigation then stays null.
        /// </summary>
        public Nullable<int> ProcessExecutionId { get; set; }
        public Nullable<int> ProcessObjectId { get; set; }
        public Nullable<int> ProcessObjectTypeId { get; set; }
        public Nullable<int> ProcessObject2Id { get; set; }
        public Nullable<int> ProcessType2Id { get; set; }
        public Nullable<int> SystemUserId { get; set; }
        public string ExternalUsername { get; set; }
        public Nullable<int> WorkerId { get; set; }
        public Nullable<System.DateTime> WorkerDate { get; set; }
        public Nullable<int> ResponseId { get; set; }
        public Nullable<int> ResponseObjectId { get; set; }
        public Nullable<int> ResponseObjectTypeId { get; set; }
        public Nullable<bool> ResponseSystemError { get; set; }
        public string ResponseText { get; set; }
        public byte[] ResponseData { get; set; }
        public string ResponseErrorMessage { get; set; }
        public string ResponseErrorStacktrace { get; set; }
        public Nullable<System.DateTime> ResponseDate { get; set; }
        public Nullable<int> EventUserId { get; set; }
        public Nullable<int> ReleaseCount { get; set; }
        public string ReleaseErrorMessage { get; set; }
        public string ReleaseErrorStacktrace { get; set; }
        public int ProcessPriority { get; set; }
        public string FGUID { get; set; }
        public string ObjectJSON { get; set; }
        /// <summary>
        /// Hold is a non-nullable int while HoldExpiryDate is nullable, so a hold value can be
        /// stored with no expiry.
        /// </summary>
        public int Hold { get; set; }
        public Nullable<System.DateTime> HoldExpiryDate { get; set; }
        public Nullable<int> ResponseObject2Id { get; set; }
        public Nullable<int> ResponseObjectType2Id { get; set; }
        public string FUserId { get; set; }
        public Nullable<int> SourceId { get; set; }
    
        public virtual ProcessAction ProcessAction { get; set; }
        public virtual ProcessExecution ProcessExecution { get; set; }
    }
}
