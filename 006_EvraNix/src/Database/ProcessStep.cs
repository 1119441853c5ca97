/*
 * One step of a ProcessDefinition that runs a ProcessAction. Besides ordering and timing, it holds
 * the flags ExecuteByResponseObjectId, RequireTransitions, ErrorHandling and HoldsIgnore, a
 * ProcessPriority, and a context user given as an id, a name or SQL text. Steps connect through
 * ProcessStepTransition rows, and executions refer to a step as their current one.
 */
using System;
using System.Collections.Generic;

namespace EvraNix.Database
{
    using System;
    using System.Collections.Generic;
    
    public partial class ProcessStep
    {
        public ProcessStep()
        {
            this.ProcesDefinitionStepActionParameter = new HashSet<ProcesDefinitionStepActionParameter>();
            this.ProcessExecution = new HashSet<ProcessExecution>();
            this.ProcessStepTransition = new HashSet<ProcessStepTransition>();
            // ProcessStepTransition refers to steps twice, through ProcessStepId and
            // NextProcessStepId. A step therefore has two inverse collections of the same type,
            // one for each reference, and the entity model decides which reference each collection
            // follows.
            this.ProcessStepTransition1 = new HashSet<ProcessStepTransition>();
        }
    
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public int ProcessId { get; set; }
        /// <summary>
        /// OrderNumber is nullable, so a step may have no position number.
        /// </summary>
        public Nullable<int> OrderNumber { get; set; }
        public System.DateTime Created { get; set; }
        public int ProcessActionId { get; set; }
        public bool ExecuteByResponseObjectId { get; set; }
        public bool RequireTransitions { get; set; }
        public bool ErrorHandling { get; set; }
        public Nullable<int> ContextExternalUserId { get; set; }
        public string ContextExternalUsername { get; set; }
        public int ProcessPriority { get; set; }
        public string ContextExternalUsernameSql { get; set; }
        public bool HoldsIgnore { get; set; }
    
        public virtual ICollection<ProcesDefinitionStepActionParameter> ProcesDefinitionStepActionParameter { get; set; }
        public virtual ProcessAction ProcessAction { get; set; }
        public virtual ProcessDefinition ProcessDefinition { get; set; }
        public virtual ICollection<ProcessExecution> ProcessExecution { get; set; }
        public virtual ICollection<ProcessStepTransition> ProcessStepTransition { get; set; }
        public virtual ICollection<ProcessStepTransition> ProcessStepTransition1 { get; set; }
    }
}
