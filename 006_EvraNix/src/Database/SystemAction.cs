/*
 * Action belonging to one ExternalSystem and identified by an ActionCode. ProcessStartCondition
 * rows use it as their trigger and ExternalEvent rows refer to it; both collections start as empty
 * sets.
 */
using System.Collections.Generic;

namespace EvraNix.Database
{
    using System.Collections.Generic;
    
    public partial class SystemAction
    {
        public SystemAction()
        {
            this.ProcessStartCondition = new HashSet<ProcessStartCondition>();
            this.ExternalEvent = new HashSet<ExternalEvent>();
        }
    
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public int ExternalSystemId { get; set; }
        public int ActionCode { get; set; }
    
        public virtual ExternalSystem ExternalSystem { get; set; }
        public virtual ICollection<ProcessStartCondition> ProcessStartCondition { get; set; }
        public virtual ICollection<ExternalEvent> ExternalEvent { get; set; }
    }
}
