/*
 * Direction of a storage operation: inbound, outbound or relocation, with 0 as unset.
 */
namespace TorvoVel.Enums
{
    public enum DocumentStorageOperationTypes
    {
        Unset = 0,
        Inbound = 1,
        Outbound = 2,
        Relocation = 3
    }
}
