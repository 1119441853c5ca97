/*
 * Renders a print definition into raw bytes for an optional object id and type, with argument
 * text.
 */
namespace TorvoVel.Print {
    public interface ICrystalReportsPrintService {
        byte[] GeneratePrint( IPrintDefinition printDefinition, int? objectId, int? objectTypeId, string objectArguments );
    }
}
