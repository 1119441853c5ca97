/*
 * Named lookup row that ProcessDefinitionParameter and ProcessActionParameter both reference
 * through ParameterTypeId; the constructor starts both inverse collections empty, so a new
 * instance can be filled without null checks.
 */
using System.Collections.Generic;

namespace EvraNix.Database
{
    using System.Collections.Generic;
    
    public partial class ParameterType
    {
        public ParameterType()
        {
            this.ProcessDefinitionParameter = new HashSet<ProcessDefinitionParameter>();
            this.ProcessActionParameter = new HashSet<ProcessActionParameter>();
        }
    
        public int Id { get; set; }
        public string Name { get; set; }
    
        public virtual ICollection<ProcessDefinitionParameter> ProcessDefinitionParameter { get; set; }
        public virtual ICollection<ProcessActionParameter> ProcessActionParameter { get; set; }
    }
}
