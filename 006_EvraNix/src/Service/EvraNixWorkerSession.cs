/*
 * Holds one worker process session: its process, module, machine, start and end dates, status and
 * latest heartbeat. HeartbeatTimeout is derived from the heartbeat when one is attached.
 */
using System;

namespace EvraNix.Service
{
    public class EvraNixWorkerSession
    {
        public int Id { get; set; }
        public int ProcessId { get; set; }
        public string ProcessName { get; set; }
        public int ModuleId { get; set; }
        public int? AccountId { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public int DatbaseId { get; set; }
        public string MachineName { get; set; }
        public EvraNixEnums.WorkerSessionStatus Status { get; set; }
        public int? ConfigurationId { get; set; }
        public EvraNixWorkerStatus HeartbeatStatus { get; set; }

        /// <summary>
        /// With no heartbeat attached, the session counts as timed out once it has run longer than
        /// WorkerHRTimeout × 1000 milliseconds since StartDate. For example, 60 gives 60,000 ms.
        /// </summary>
        public bool HeartbeatTimeout
        {
            get
            {
                if (HeartbeatStatus != null)
                    return HeartbeatStatus.HeartbeatTimeout;
                else
                    return (DateTime.Now - StartDate).TotalMilliseconds > EvraNixSettings.WorkerHRTimeout * 1000;
            }
        }
        public string WorkerGroup { get; set; }
    }
}
