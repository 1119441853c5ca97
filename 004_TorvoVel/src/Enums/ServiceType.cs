/*
 * ERP service kind: Optima or XL, with 0 as unset.
 */
namespace TorvoVel.Enums
{
    public enum ServiceType
    {
        Unset = 0,
        Optima = 1,
        XL = 2
    }
}
