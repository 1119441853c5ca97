/*
 * Produces print bytes either from a raw template and data object or from a print definition.
 */
namespace TorvoVel.Print
{
    public interface IFaasPrintService
    {
        byte[] GetPrint(byte[] template, object data);
        byte[] GeneratePrint(IPrintDefinition printDefinition, int? objectId, int? objectTypeId);
    }
}
