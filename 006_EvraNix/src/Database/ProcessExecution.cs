/*
 * Entity row for one run of a process, holding its definition id, the id of its current step, the
 * id of the event that triggered it, created and last-update times, a Finished flag and an
 * optional ScheduleDate. Its parameter values and its Task rows hang off it as collections that
 * start empty. TriggeredByExternalEventId is non-nullable, so each run names an event.
 */
using System;
using System.Collections.Generic;

namespace EvraNix.Database
{
    using System;
    using System.Collections.Generic;
    
    public partial class ProcessExecution
    {
        public ProcessExecution()
        {
            this.ProcessExecutionParameters = new HashSet<ProcessExecutionParameters>();
            this.Task = new HashSet<Task>();
        }
    
        public int Id { get; set; }
        public int ProcessId { get; set; }
        public int CurrentProcessStepId { get; set; }
        public System.DateTime Created { get; set; }
        public System.DateTime LastUpdate { get; set; }
        public int TriggeredByExternalEventId { get; set; }
        public bool Finished { get; set; }
        public string ExternalUserContext { get; set; }
        public Nullable<System.DateTime> ScheduleDate { get; set; }
    
        public virtual ProcessDefinition ProcessDefinition { get; set; }
        public virtual ProcessStep ProcessStep { get; set; }
        public virtual ICollection<ProcessExecutionParameters> ProcessExecutionParameters { get; set; }
        public virtual ExternalEvent ExternalEvent { get; set; }
        public virtual ICollection<Task> Task { get; set; }
    }
}
