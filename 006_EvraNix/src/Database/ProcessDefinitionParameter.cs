/*
 * Named parameter of a ProcessDefinition with one default column for each value kind (string, int,
 * float and DateTime) next to its ParameterTypeId. The values used by each run live in
 * ProcessExecutionParameters rows, which reference this one, and the bindings to action parameters
 * live in ProcesDefinitionStepActionParameter rows.
 */
using System;
using System.Collections.Generic;

namespace EvraNix.Database
{
    using System;
    using System.Collections.Generic;
    
    public partial class ProcessDefinitionParameter
    {
        public ProcessDefinitionParameter()
        {
            this.ProcesDefinitionStepActionParameter = new HashSet<ProcesDefinitionStepActionParameter>();
            this.ProcessExecutionParameters = new HashSet<ProcessExecutionParameters>();
        }
    
        public int Id { get; set; }
        public int ProcessDefinitionId { get; set; }
        public string Name { get; set; }
        public string DefaultValueString { get; set; }
        public Nullable<int> DefaultValueInteger { get; set; }
        /// <summary>
        /// float is single precision, so about seven significant digits survive; 1234567.89 is
        /// stored as 1234567.875.
        /// </summary>
        public Nullable<float> DefaultValueNumeric { get; set; }
        public Nullable<System.DateTime> DefaultValueDateTime { get; set; }
        public int ParameterTypeId { get; set; }
    
        public virtual ParameterType ParameterType { get; set; }
        public virtual ICollection<ProcesDefinitionStepActionParameter> ProcesDefinitionStepActionParameter { get; set; }
        public virtual ProcessDefinition ProcessDefinition { get; set; }
        public virtual ICollection<ProcessExecutionParameters> ProcessExecutionParameters { get; set; }
    }
}
