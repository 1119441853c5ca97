/*
 * Value of one definition parameter for one execution, with the same four typed slots as the
 * defaults in ProcessDefinitionParameter; ValueNumeric is single-precision float, like
 * DefaultValueNumeric.
 */
using System;

namespace EvraNix.Database
{
    using System;
    
    public partial class ProcessExecutionParameters
    {
        public int Id { get; set; }
        public int ProcessDefinitionParameterId { get; set; }
        public int ProcessExecutionId { get; set; }
        public string ValueString { get; set; }
        public Nullable<int> ValueInteger { get; set; }
        public Nullable<float> ValueNumeric { get; set; }
        public Nullable<System.DateTime> ValueDateTime { get; set; }
    
        public virtual ProcessDefinitionParameter ProcessDefinitionParameter { get; set; }
        public virtual ProcessExecution ProcessExecution { get; set; }
    }
}
