/*
 * Entity row for one event: the SystemAction it belongs to, one or two object ids with their
 * types, user and transaction fields, execution flags, an Occurrence count, and the object as text
 * and as JSON. The ProcessExecution collection holds the executions that point back at the event.
 * With lazy loading off in WorkflowEntities, both navigations are filled only when a query loads
 * them.
 */
using System;
using System.Collections.Generic;

namespace EvraNix.Database
{
    using System;
    using System.Collections.Generic;
    
    public partial class ExternalEvent
    {
        public ExternalEvent()
        {
            // Starting with an empty set lets code add executions to a new event without a null
            // check.
            this.ProcessExecution = new HashSet<ProcessExecution>();
        }
    
        public int Id { get; set; }
        public int ExternalSystemActionId { get; set; }
        public int ObjectId { get; set; }
        public Nullable<int> ObjectType { get; set; }
        public Nullable<int> SystemUserId { get; set; }
        public System.DateTime Created { get; set; }
        public string SystemUsername { get; set; }
        public Nullable<int> EventUserId { get; set; }
        public Nullable<int> Object2Id { get; set; }
        public Nullable<int> ObjectType2Id { get; set; }
        public Nullable<long> TransactionId { get; set; }
        public Nullable<bool> DelayExecution { get; set; }
        public Nullable<int> ExecutionStatus { get; set; }
        public int Occurrence { get; set; }
        public string ObjectText { get; set; }
        public string FGUID { get; set; }
        public string ObjectJSON { get; set; }
        public string FUserId { get; set; }
        public Nullable<int> SourceId { get; set; }
    
        public virtual SystemAction SystemAction { get; set; }
        public virtual ICollection<ProcessExecution> ProcessExecution { get; set; }
    }
}
