/*
 * Process kinds start at 1, so the value 0 is no named member.
 */
namespace TorvoVel.Enums
{
    public enum DocumentProcessTypes
    {
        Assembling = 1,
        Packing = 2,
    }
}
