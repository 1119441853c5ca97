/*
 * Report parameter definition as a business object, exposing the raw DataTypeId and LogicId
 * integers alongside the typed enums. It also offers an IsMultiselect query.
 */
using TorvoVel.Enums;
using TorvoVel.Main;

namespace TorvoVel.Report {
    public interface IParameterDefinition : IWelbelioBusinessObject {
        int Id { get; set; }
        string Name { get; set; }
        int DataTypeId { get; set; }
        int? LogicId { get; set; }
        bool? IsRequired { get; set; }
        string SqlColumn { get; set;  }

        ParameterDataType DataType { get; set; }
        ParameterLogicType? LogicType { get; set; }

        bool IsMultiselect();
    }
}
