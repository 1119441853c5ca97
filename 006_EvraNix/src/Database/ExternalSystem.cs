/*
 * Entity row for a named system with a description and an Active flag; it owns a collection of
 * SystemAction rows, which the constructor starts as an empty set.
 */
using System.Collections.Generic;

namespace EvraNix.Database
{
    using System.Collections.Generic;
    
    public partial class ExternalSystem
    {
        public ExternalSystem()
        {
            this.SystemAction = new HashSet<SystemAction>();
        }
    
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool Active { get; set; }
    
        public virtual ICollection<SystemAction> SystemAction { get; set; }
    }
}
