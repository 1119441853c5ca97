/*
 * Entity row for an action that belongs to one ProcessModule and carries an ActionCode and an
 * optional AllowRestartSuspended flag. Its collections hold the steps that use it, its declared
 * parameters and the Task rows that reference it, and the constructor starts each one as an empty
 * set.
 */
using System;
using System.Collections.Generic;

namespace EvraNix.Database
{
    using System;
    using System.Collections.Generic;
    
    public partial class ProcessAction
    {
        public ProcessAction()
        {
            this.ProcessStep = new HashSet<ProcessStep>();
            this.ProcessActionParameter = new HashSet<ProcessActionParameter>();
            this.Task = new HashSet<Task>();
        }
    
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public System.DateTime Created { get; set; }
        public int ProcessModuleId { get; set; }
        public int ActionCode { get; set; }
        public Nullable<bool> AllowRestartSuspended { get; set; }
    
        public virtual ProcessModule ProcessModule { get; set; }
        public virtual ICollection<ProcessStep> ProcessStep { get; set; }
        public virtual ICollection<ProcessActionParameter> ProcessActionParameter { get; set; }
        public virtual ICollection<Task> Task { get; set; }
    }
}
