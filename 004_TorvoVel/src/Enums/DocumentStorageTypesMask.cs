/*
 * Bit values 1, 2 and 4 for PM, MP and WM. IntValue ties each one to its DocumentStorageTypes
 * code.
 */
namespace TorvoVel.Enums
{
    public enum DocumentStorageTypesMask
    {
        [IntValue((int)DocumentStorageTypes.PM)]
        PM = 1,
        [IntValue((int)DocumentStorageTypes.MP)]
        MP = 2,
        [IntValue((int)DocumentStorageTypes.WM)]
        WM = 4,
    }
}
