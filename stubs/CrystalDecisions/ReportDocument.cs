// Stand-in for the report engine's ReportDocument (CrystalDecisions.CrystalReports.Engine), which
// no registry serves: only the members that BraviNia's ReportDocumentExtension uses, the report's
// parameter fields and setting a parameter's value.
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument
    {
        public ParameterFields ParameterFields { get; } = new ParameterFields();

        /// <summary>
        /// Gives the named parameter its value; like the engine, a name the report does not define
        /// is an error.
        /// </summary>
        public void SetParameterValue(string name, object val)
        {
            ParameterField field = ParameterFields[name];
            if (field == null)
                throw new System.ArgumentException("Invalid parameter name: " + name);
            field.CurrentValue = val;
        }
    }
}
