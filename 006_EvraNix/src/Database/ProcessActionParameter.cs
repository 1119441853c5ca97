/*
 * Declares one parameter of a ProcessAction: its name, its ParameterType, and whether it is
 * Required and whether it is Out. The ProcesDefinitionStepActionParameter collection holds the
 * rows that bind it, for each step, to a process definition parameter, and it starts empty.
 */
using System.Collections.Generic;

namespace EvraNix.Database
{
    using System.Collections.Generic;
    
    public partial class ProcessActionParameter
    {
        public ProcessActionParameter()
        {
            this.ProcesDefinitionStepActionParameter = new HashSet<ProcesDefinitionStepActionParameter>();
        }
    
        public int Id { get; set; }
        public int ParameterTypeId { get; set; }
        public bool Out { get; set; }
        public string Name { get; set; }
        public int ProcessActionId { get; set; }
        public bool Required { get; set; }
        public string Description { get; set; }
    
        public virtual ParameterType ParameterType { get; set; }
        public virtual ICollection<ProcesDefinitionStepActionParameter> ProcesDefinitionStepActionParameter { get; set; }
        public virtual ProcessAction ProcessAction { get; set; }
    }
}
