/*
 * Sets a Crystal Reports parameter only when the report declares one with exactly that name
 * (ordinal, case-sensitive match), and returns the same report so calls can be chained.
 */
using CrystalDecisions.CrystalReports.Engine;
using System.Linq;

namespace BraviNia.Extension
{
    public static class ReportDocumentExtension
    {
        public static ReportDocument SetParameterValueIfExists(this ReportDocument report, string parameterName, object parameterValue)
        {
            if (report.ParameterFields.Cast<CrystalDecisions.Shared.ParameterField>().FirstOrDefault(p => p.Name == parameterName) != null)
            {
                report.SetParameterValue(parameterName, parameterValue);
            }
            return report;
        }
    }
}
