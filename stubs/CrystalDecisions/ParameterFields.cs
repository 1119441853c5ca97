// Stand-in for the report engine's parameter fields (CrystalDecisions.Shared), which no registry
// serves: the collection of a report's parameters, each with its name and current value.
using System.Collections.ObjectModel;
using System.Linq;

namespace CrystalDecisions.Shared
{
    public class ParameterField
    {
        public string Name { get; set; }
        public object CurrentValue { get; set; }
    }

    public class ParameterFields : Collection<ParameterField>
    {
        public ParameterField this[string name] => this.FirstOrDefault(p => p.Name == name);
    }
}
