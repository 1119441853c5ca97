/*
 * Plain holder for one task parameter: its process-definition and action names, one value slot per
 * type (string, integer, float, date) and two type ids.
 */
using System;
using static EvraNix.EvraNixEnums;

namespace EvraNix
{
    public class EvraNixTaskParameterModel
    {
        public int Id { get; set; }
        public string ProcessDefinitionParameterName { get; set; }
        public string ActionParameterName { get; set; }
        public string ValueString { get; set; }
        public int? ValueInteger { get; set; }
        public float? ValueNumeric { get; set; }
        public DateTime? ValueDateTime { get; set; }
        public bool Out { get; set; }
        public int ProcesDefinitionParameterTypeId { get; set; }
        public int ProcessActionParameterTypeId { get; set; }

    }
}
