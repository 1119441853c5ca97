/*
 * Holds what a worker reports back for a task: result object ids, text and data, error details,
 * the user-action flag, release count and schedule date. One constructor starts a response from
 * task details, taking just its Id and ProcessActionText; another copies an existing response.
 * EvraNixTaskRelease reads a response to build the release record, appending ResponseText to the
 * error message. ScheduleExecution turns the response into a scheduled retry instead of a restart.
 */
using System;

namespace EvraNix
{
    public class EvraNixTaskResponse : EvraNixTaskBase
    {
        /// <summary>
        /// ResponseId and the two object fields below are nullable; a response built from task
        /// details leaves them null until they are filled in.
        /// </summary>
        public int? ResponseId { get { return _responseId; } set { _responseId = value; } }
        public int? ResponseObjectId { get { return _responseObjectId; } set { _responseObjectId = value; } }
        public int? ResponseObjectTypeId { get { return _responseObjectTypeId; } set { _responseObjectTypeId = value; } }
        public string ResponseText { get { return _responseText; } set { _responseText = value; } }
        public byte[] ResponseData { get { return _responseData; } set { _responseData = value; } }
        /// <summary>
        /// ScheduleExecution sets this to true; otherwise it keeps whatever was assigned, or null
        /// from the details constructor.
        /// </summary>
        public bool? ResponseSystemError { get { return _responseSystemError; } set { _responseSystemError = value; } }
        public string ResponseErrorMessage { get { return _responseErrorMessage; } set { _responseErrorMessage = value; } }
        public string ResponseErrorStacktrace { get { return _responseErrorStacktrace; } set { _responseErrorStacktrace = value; } }
        public bool? ResponseUserActionRequired { get { return _responseUserActionRequired; } set { _responseUserActionRequired = value; } }
        public string ResponseUserActionRequiredMessagae { get { return _responseUserActionRequiredMessagae; } set { _responseUserActionRequiredMessagae = value; } }

        public int? ReleaseCount { get { return _releaseCount; } set { _releaseCount = value; } }

        public DateTime? ProcessScheduleDate { get { return _processScheduleDate; } set { _processScheduleDate = value; } }
        public string ProcessActionText { get; set; }
        /// <summary>Data wykonania zadania. Na podstawie: ObjectEventMapping > Event_List_Popup w Welbelio > DataMarkdow</summary>
        public DateTime? ResponseDate { get { return _responseDate; } set { _responseDate = value; } }
        /// <summary>
        /// No constructor sets this and the copy constructor does not copy it; EvraNixTaskRelease
        /// builds its own message from ResponseErrorMessage and ResponseText instead.
        /// </summary>
        public string ReleaseErrorMessage { get { return _releaseErrorMessage; } set { _releaseErrorMessage = value; } }
        public int? ResponseObject2Id { get; set; }
        public int? ResponseObjectType2Id { get; set; }

        public EvraNixTaskResponse()
        {
        }
        /// <summary>
        /// Every Response field and Parameters stay null and ResponseSystemErrorIsRestartingProcess
        /// stays true; only Id and ProcessActionText come from the task.
        /// </summary>
        public EvraNixTaskResponse(EvraNixTaskDetails evraNixTaskDetails)
        {
            this.Id = evraNixTaskDetails.Id;
            this.ProcessActionText = evraNixTaskDetails.ProcessActionText;
        }
        /// <summary>
        /// Field-by-field copy. Parameters, ReleaseErrorMessage and
        /// ResponseSystemErrorIsRestartingProcess are not carried over, so the copy's restart flag
        /// is true even after ScheduleExecution on the source. ResponseData shares the same array
        /// reference.
        /// </summary>
        public EvraNixTaskResponse(EvraNixTaskResponse taskResponse)
        {
            this.Id = taskResponse.Id;
            this.ResponseId = taskResponse.ResponseId;
            this.ResponseObjectId = taskResponse.ResponseObjectId;
            this.ResponseObjectTypeId = taskResponse.ResponseObjectTypeId;
            this.ResponseText = taskResponse.ResponseText;
            this.ResponseData = taskResponse.ResponseData;
            this.ResponseSystemError = taskResponse.ResponseSystemError;
            this.ResponseErrorMessage = taskResponse.ResponseErrorMessage;
            this.ResponseErrorStacktrace = taskResponse.ResponseErrorStacktrace;
            this.ResponseUserActionRequired = taskResponse.ResponseUserActionRequired;
            this.ResponseUserActionRequiredMessagae = taskResponse.ResponseUserActionRequiredMessagae;
            this.ReleaseCount = taskResponse.ReleaseCount;
            this.ProcessScheduleDate = taskResponse.ProcessScheduleDate;
            this.ProcessActionText = taskResponse.ProcessActionText;
            this.ResponseData = taskResponse.ResponseData;
            this.ResponseDate = taskResponse.ResponseDate;
            this.ResponseObject2Id = taskResponse.ResponseObject2Id;
            this.ResponseObjectType2Id = taskResponse.ResponseObjectType2Id;
        }
        /// <summary>Ponowne uruchomienie procesu o ile znajdzie blokadę. Powinien zostać na true, z wyjątkiem kiedy wystąpią np. 'deadlock' w innym procesie
        /// w wyniku czego dostępy dostaniemy "nieaktualne" w procesie bezpośrenio dostającym błąd = proces nadaje sie tylko do ponowienia (lub pominięcia).
        /// </summary>
        public bool ResponseSystemErrorIsRestartingProcess = true;

        /// <summary>
        /// Zablokowanie procesu na okreslony czas (po którym sprawdzony powinien zostać) cyklicznie wywoła ponownie proces. Proces "w błędzie" uruchomi się ponownie jak mina czas wskazany i nie włączy się np. bit hold.
        /// </summary>
        /// <param name="scheduleDatetime"></param>
        public void ScheduleExecution(DateTime scheduleDatetime)
        {
            // The three fields change together: setting only the date would leave
            // ResponseSystemError as it was and the restart flag at true.
            this.ProcessScheduleDate = scheduleDatetime;
            this.ResponseSystemError = true;
            this.ResponseSystemErrorIsRestartingProcess = false;
        }

        private int? _responseId;
        private int? _responseObjectId;
        private int? _responseObjectTypeId;
        private string _responseText;
        private byte[] _responseData;
        private bool? _responseSystemError;
        private string _responseErrorMessage;
        private string _responseErrorStacktrace;
        private bool? _responseUserActionRequired;
        private string _responseUserActionRequiredMessagae;
        private int? _releaseCount;
        private string _releaseErrorMessage;
        private DateTime? _processScheduleDate;
        private DateTime? _responseDate;
    }
}
