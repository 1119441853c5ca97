/*
 * Carries a task's details and response together with the host, user, IP, worker and database
 * configuration that sent it, stamped with the local time of creation. Status and the two timing
 * properties are computed on each read from TaskDetails and TaskResponse, not stored.
 */
using System;
namespace EvraNix.RabbitMQ{

    public class TaskExecutionMessage
    {
        public TaskExecutionMessage()
        {
            // Uses local time, not UTC. The public setter lets a receiver overwrite it.
            SendingDate = DateTime.Now;
        }

        public EvraNixTaskDetails TaskDetails { get; set; }
        public EvraNixTaskResponse TaskResponse { get; set; }
        public string HostName { get; set; }
        public string UserName { get; set; }

        public string Ip { get; set; }

        public string WorkerName { get; set; }

        public string WorkerVersion { get; set; }

        public string DatabaseConfigurationName { get; set; }



        public DateTime SendingDate { get; set; }

        /// <summary>
        /// The order of the checks matters: comparisons with a null ResponseId are false, so a task
        /// with a schedule date or a release count but no response id falls through to Scheduled.
        /// For example, ResponseId 5 gives Done and -2 gives Failure.
        /// </summary>
        public string Status
        {
            get
            {
                if (TaskDetails == null)
                    return "Unkown";

                if (TaskResponse.ResponseId == null && TaskResponse.ProcessScheduleDate == null && (TaskDetails.ReleaseCount == null || TaskDetails.ReleaseCount == 0))
                    return "New";
                if (TaskResponse.ResponseId >= 0)
                    return "Done";
                if (TaskResponse.ResponseId < 0)
                    return "Failure";
                if (TaskResponse.ProcessScheduleDate != null || TaskDetails.ReleaseCount > 0)
                    return "Scheduled";
                else
                    return "Exception";
            }
        }

        public long WorkerProcessingTimeMiliseconds
        {
            get
            {
                if (TaskDetails?.WorkerDateStart == null)
                    return -1;
                // Measured against the current clock, so the value grows on every read.
                return (long)(DateTime.Now - TaskDetails.WorkerDateStart.Value).TotalMilliseconds;
            }
        }

        public long TotalProcessingTimeSeconds
        {
            get
            {
                // Gives -1 until a response date exists, and without task details; with both dates set, e.g. 10:00:00 to
                // 10:02:30 gives 150.
                if (TaskResponse.ResponseDate == null || TaskDetails == null)
                    return -1;
                else
                    return (long)(TaskResponse.ResponseDate - TaskDetails.ProcessDate).Value.TotalSeconds;
            }

        }
    }
}
