/*
 * External system codes. Subiekt and BaseLinker are both 32, so they compare equal.
 */
namespace TorvoVel.Enums
{
    public enum ExternalSystems
    {
        Uknown = 0,
        ComarchXL = 1,
        ComarchOptima = 6,
        Subiekt = 32,
        BaseLinker = 32
    }
}
