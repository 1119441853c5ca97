/*
 * Links a ProcessDefinition to a triggering SystemAction and stores three SQL text fragments: a
 * start condition, an external user context and a schedule condition.
 */
namespace EvraNix.Database
{
    public partial class ProcessStartCondition
    {
        public int Id { get; set; }
        public int ProcessId { get; set; }
        public int TriggerSystemActionId { get; set; }
        public string SqlStartCondition { get; set; }
        public string SqlExternalUserContext { get; set; }
        public string SqlScheduleCondition { get; set; }
    
        public virtual ProcessDefinition ProcessDefinition { get; set; }
        public virtual SystemAction SystemAction { get; set; }
    }
}
