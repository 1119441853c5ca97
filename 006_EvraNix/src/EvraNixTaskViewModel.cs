/*
 * Plain data holder for one workflow task: ids, dates and priority for the requested action, its
 * payload as bytes or text, a matching set of response fields with error message and stack trace,
 * release count and error fields, a hold flag with an expiry date, and descriptive names and ids
 * taken from a database view. Nullable members are values a task may lack. It has no behavior; any
 * rules about which fields are filled at which stage live in the code that reads and writes it.
 */
using System;

namespace EvraNix
{
    public class EvraNixTaskViewModel
    {

        public int Id { get; set; }
        public DateTime ProcessDate { get; set; }
        public int ProcessActionId { get; set; }
        /// <summary>
        /// The payload may come as bytes, as text, or as both; nothing in this class ties the two
        /// together.
        /// </summary>
        public byte[] ProcessActionData { get; set; }
        public string ProcessActionText { get; set; }
        public DateTime? ProcessScheduleDate { get; set; }
        public int? ProcessExecutionId { get; set; }
        public int? ProcessObjectId { get; set; }
        public int? ProcessObjectTypeId { get; set; }
        public int? ProcessObject2Id { get; set; }
        public int? ProcessType2Id { get; set; }
        public int? SystemUserId { get; set; }
        public string ExternalUsername { get; set; }
        public int? WorkerId { get; set; }
        public DateTime? WorkerDate { get; set; }
        public int? ResponseId { get; set; }
        public int? ResponseObjectId { get; set; }
        public int? ResponseObjectTypeId { get; set; }
        /// <summary>
        /// Nullable, so a task can be in one of three states here: flagged as a system error, not
        /// flagged, or not yet answered at all.
        /// </summary>
        public bool? ResponseSystemError { get; set; }
        public string ResponseText { get; set; }
        public byte[] ResponseData { get; set; }
        public string ResponseErrorMessage { get; set; }
        public string ResponseErrorStacktrace { get; set; }
        public DateTime? ResponseDate { get; set; }
        public int? EventUserId { get; set; }
        public int? ReleaseCount { get; set; }
        public string ReleaseErrorMessage { get; set; }
        public string ReleaseErrorStacktrace { get; set; }
        public int ProcessPriority { get; set; }
        public string FGUID { get; set; }
        public string ObjectJSON { get; set; }

        public int Hold { get; set; }
        /// <summary>
        /// Nullable even though Hold is not, so a hold can be recorded without an expiry date.
        /// </summary>
        public DateTime? HoldExpiryDate { get; set; }

        public int? ResponseObject2Id { get; set; }
        public int? ResponseObjectType2Id { get; set; }

        public int? ProcessObjectCode { get; set; }

        //Pola widoku bazy danych
        public string ProcessActionName { get; set; }
        public string ProcesModuleName { get; set; }
        public int? SourceId { get; set; }
        public int? ProcessDefinitionId { get; set; }
        public int? TaskStatusId { get; set; }
        public int? ProcessModuleId { get; set; }
        public string FUserId { get; set; }
        public string ProcessName { get; set; }
    }
}
