using System;


namespace EvraNix
{
    /// <summary>
    /// Reprezentuje dane na temat sesji procesu workera/modułu
    /// </summary>
    [Serializable]
    public class EvraNixWorkerStatus
    {
        /// <summary>
        /// SessionId
        /// </summary>
        public int? SessionId { get; set; }
        /// <summary>
        /// ProcessID
        /// </summary>
        public int ProcessId { get; set; }
        /// <summary>
        /// Nazwa procesu
        /// </summary>
        public string ProcessName { get; set; }

        public bool? ProcessResponding { get; set; }
        /// <summary>
        /// Data ostatniego zgłoszenia?
        /// </summary>
        public DateTime? LastHearbeat { get; set; }
        /// <summary>
        /// Informacja o działaniu programu
        /// </summary>
        public bool? KeepWorking { get; set; }

        /// <summary>
        /// Informacja o zakończeniu programu
        /// </summary>
        public bool? Terminated { get; set; }
        /// <summary>
        /// Nazwa bazy danych - z której wykonywany jest program
        /// </summary>
        public string DatabaseName { get; set; }

        public int ModuleId { get; set; }
        public string ModuleName { get; set; }

        public string ExternalUsername { get; set; }

        /// <summary>
        /// A worker that has never reported a heartbeat counts as timed out.
        /// </summary>
        public bool HeartbeatTimeout
        {
            get 
            {
                if (!LastHearbeat.HasValue)
                    return true;

                // WorkerHRTimeout is in seconds; a value of 30 gives a 30000 ms limit. Local time
                // is used, so the stored heartbeat must also be local time.
                return ((DateTime.Now - LastHearbeat.Value ).TotalMilliseconds > EvraNixSettings.WorkerHRTimeout * 1000);
            }
        }

        public string InstanceHash { get; set; }

    }
}
