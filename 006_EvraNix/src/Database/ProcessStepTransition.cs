/*
 * Edge row between steps, holding two step ids (ProcessStepId and NextProcessStepId) with two step
 * navigations (ProcessStep and ProcessStep1), plus a ResponseIdFrom and ResponseIdTo pair.
 */
using System;

namespace EvraNix.Database
{
    using System;
    
    public partial class ProcessStepTransition
    {
        public int Id { get; set; }
        public int ProcessStepId { get; set; }
        public int ResponseIdFrom { get; set; }
        public int ResponseIdTo { get; set; }
        public int NextProcessStepId { get; set; }
        public System.DateTime Created { get; set; }
    
        public virtual ProcessStep ProcessStep { get; set; }
        public virtual ProcessStep ProcessStep1 { get; set; }
    }
}
