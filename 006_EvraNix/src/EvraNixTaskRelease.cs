/*
 * Builds the release record for a finished task from an EvraNixTaskResponse: Id, error message,
 * stack trace, schedule date and action text are copied, and any response text is appended to the
 * error message.
 */
using System;

namespace EvraNix
{
    public class EvraNixTaskRelease : EvraNixTaskBase
    {
        public EvraNixTaskRelease()
        {
        }

        public EvraNixTaskRelease(EvraNixTaskResponse evraNixTaskResponse)
        {
            this.Id = evraNixTaskResponse.Id;
            this.ReleaseErrorMessage = evraNixTaskResponse.ResponseErrorMessage;
            this.ReleaseErrorStacktrace = evraNixTaskResponse.ResponseErrorStacktrace;
            this.ProcessScheduleDate = evraNixTaskResponse.ProcessScheduleDate;
            this.ProcessActionText = evraNixTaskResponse.ProcessActionText;
            // Null or whitespace-only ResponseText is skipped and ResponseText stays null.
            // Otherwise, with no error message and text "done" the result is "RT: done"; with
            // error "timeout" it becomes "timeout; RT: done".
            if(!string.IsNullOrWhiteSpace(evraNixTaskResponse.ResponseText))
            {
                this.ResponseText = evraNixTaskResponse.ResponseText;

                if (this.ReleaseErrorMessage == null)
                    this.ReleaseErrorMessage = "RT: " + evraNixTaskResponse.ResponseText;
                else
                    this.ReleaseErrorMessage = this.ReleaseErrorMessage + "; RT: " + evraNixTaskResponse.ResponseText;
            }
        }

        public string ReleaseErrorMessage { get { return _releaseErrorMessage; } set { _releaseErrorMessage = value; } }
        public string ReleaseErrorStacktrace { get { return _releaseErrorStacktrace; } set { _releaseErrorStacktrace = value; } }
        public DateTime? ProcessScheduleDate { get { return _processScheduleDate; } set { _processScheduleDate = value; } }
        public string ProcessActionText { get; set; }
        public string ResponseText { get; set; }

        private string _releaseErrorMessage;
        private string _releaseErrorStacktrace;
        private DateTime? _processScheduleDate;
    }
}
