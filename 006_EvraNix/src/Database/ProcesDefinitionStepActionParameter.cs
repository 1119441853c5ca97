/*
 * Join row that ties one ProcessStep to a pairing of a ProcessDefinitionParameter with a
 * ProcessActionParameter; all three ids are non-nullable, so every row names all three.
 */
namespace EvraNix.Database
{
    public partial class ProcesDefinitionStepActionParameter
    {
        public int Id { get; set; }
        public int ProcessDefinitionParameterId { get; set; }
        public int ProcessActionParameterId { get; set; }
        public int ProcessStepId { get; set; }
    
        public virtual ProcessActionParameter ProcessActionParameter { get; set; }
        public virtual ProcessDefinitionParameter ProcessDefinitionParameter { get; set; }
        public virtual ProcessStep ProcessStep { get; set; }
    }
}
