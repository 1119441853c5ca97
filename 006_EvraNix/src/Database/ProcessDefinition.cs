/*
 * Root entity of a process, with name, description, creation time, Active and a nullable
 * ActiveDefault. It owns four collections: its parameters, its executions, its start conditions
 * and its steps. Each starts as an empty set, so a new definition can be built up in memory with
 * children attached before anything is saved.
 */
using System;
using System.Collections.Generic;

namespace EvraNix.Database
{
    using System;
    using System.Collections.Generic;
    
    public partial class ProcessDefinition
    {
        public ProcessDefinition()
        {
            this.ProcessDefinitionParameter = new HashSet<ProcessDefinitionParameter>();
            this.ProcessExecution = new HashSet<ProcessExecution>();
            this.ProcessStartCondition = new HashSet<ProcessStartCondition>();
            this.ProcessStep = new HashSet<ProcessStep>();
        }
    
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public System.DateTime Created { get; set; }
        public bool Active { get; set; }
        public Nullable<bool> ActiveDefault { get; set; }
    
        public virtual ICollection<ProcessDefinitionParameter> ProcessDefinitionParameter { get; set; }
        public virtual ICollection<ProcessExecution> ProcessExecution { get; set; }
        public virtual ICollection<ProcessStartCondition> ProcessStartCondition { get; set; }
        public virtual ICollection<ProcessStep> ProcessStep { get; set; }
    }
}
