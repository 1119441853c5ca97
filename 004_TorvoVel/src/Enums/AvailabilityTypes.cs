/*
 * Availability flag with two states; zero-initialized values read as Available.
 */
namespace TorvoVel.Enums
{
    public enum AvailabilityTypes
    {
        Available = 0,
        NotAvailable = 1
    }
}
