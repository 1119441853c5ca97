/*
 * Carries one task record as a plain property bag: process action, module, user, object ids,
 * worker and schedule dates, priority and hold state. It inherits Id and Parameters from
 * EvraNixTaskBase. The worker hands it to IsWork handlers once a free task is found, and its Id
 * and ProcessActionText seed a new EvraNixTaskResponse.
 */
using System;

namespace EvraNix
{
    public class EvraNixTaskDetails : EvraNixTaskBase
    {
        /// <summary>
        /// ProcessDate is a non-nullable DateTime, so a record that never had it set reports
        /// DateTime.MinValue, unlike the nullable dates further down.
        /// </summary>
        public DateTime ProcessDate { get { return _processDate; } set { _processDate = value; } }
        public int ProcessActionId { get { return _processActionId; } set { _processActionId = value; } }
        public string ProcessActionName { get { return _processActionName; } set { _processActionName = value; } }
        /// <summary>
        /// This property has no setter; code filling a record assigns the value through the public
        /// field _processActionCode declared below.
        /// </summary>
        public int ProcessActionCode { get { return _processActionCode; } }
        public string ProcessActionText { get { return _processActionText; } set { _processActionText = value; } }
        /// <summary>
        /// The array reference is stored as given, so a caller that changes the array afterwards
        /// changes this record too.
        /// </summary>
        public byte[] ProcessActionData { get { return processActionData; } set { processActionData = value; } }
        public string ProcessModuleName { get { return _processModuleName; } set { _processModuleName = value; } }
        /// <summary>Id użytkownika z FUSERS lub AUSERS (pochodzący z EvraNixSettings.SystemUserId) w zależności od wartości EvraNixSettings.SystemUserMode</summary>
        public int? SystemUserId { get { return _systemUserId; } set { _systemUserId = value; } }
        public string ExternalUsername { get { return _externalUsername; } set { _externalUsername = value; } }
        /// <summary>
        /// Together with ProcessActionId, these two ids are what the worker prints to the console
        /// when it takes a task.
        /// </summary>
        public int? ProcessObjectId { get { return _processObjectId; } set { _processObjectId = value; } }
        public int? ProcessObjectTypeId { get { return _processObjectTypeId; } set { _processObjectTypeId = value; } }

        public int? ProcessExecutionId { get { return processExecutionId; } set { processExecutionId = value; } }
        public DateTime? WorkerDateStart { get { return _workerDateStart; } set { _workerDateStart = value; } }
        public DateTime? WorkerDateEnd { get { return _workerDateEnd; } set { _workerDateEnd = value; } }
        public DateTime? ProcessScheduleDate { get { return _processScheduleDate; } set { _processScheduleDate = value; } }

        public int? EventUserId { get { return _eventUserId; } set { _eventUserId = value; } }
        public int? ProcessObject2Id { get; set; }
        public int? ProcessObjectType2Id { get; set; }

        public string FGUID { get; set; }
        public string ObjectJSON { get; set; }

        /// <summary>
        /// Not carried over by the EvraNixTaskResponse constructor that takes these details, which
        /// copies only Id and ProcessActionText.
        /// </summary>
        public int? ReleaseCount { get { return _releaseCount; } set { _releaseCount = value; } }

        public int? ProcessPriority { get; set; }
        /// <summary>
        /// Hold is a non-nullable int, so a record built without a value holds 0.
        /// </summary>
        public int Hold { get { return _hold; } set { _hold = value; } }
        public string FUserId { get; set; }
        public int? SourceId { get { return _SourceId; } set { _SourceId = value; } }
        /// <summary>Nazwa użytkownika startującego, wyliczony na podstawie WindowsIdentity.GetCurrent().Name.</summary>
        public string SourceName { get { return _sourceName; } set { _sourceName = value; } }
        public string ResponseText { get; set; }


        private DateTime _processDate;
        private int _processActionId;
        private string _processActionName;
        /// <summary>
        /// Public backing field and the only assignment point for ProcessActionCode, which exposes
        /// it read-only.
        /// </summary>
        public int _processActionCode;
        private string _processActionText;
        private byte[] processActionData;
        private string _processModuleName;
        /// <summary>Id użytkownika z FUSERS lub AUSERS (pochodzący z EvraNixSettings.SystemUserId) w zależności od wartości EvraNixSettings.SystemUserMode</summary>
        private int? _systemUserId;
        private string _externalUsername;
        private int? _processObjectId;
        private int? _processObjectTypeId;
        private int? processExecutionId;
        private DateTime? _workerDateStart;
        private DateTime? _workerDateEnd;
        private DateTime? _processScheduleDate;
        private int? _eventUserId;
        private int? _releaseCount;
        private int _hold;
        private int? _SourceId;
        private string _sourceName;
    }
}
