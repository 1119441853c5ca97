/*
 * Readiness states with gaps in the numbering: 0, 1, then cancellations at 5 and 6.
 */
namespace TorvoVel.Enums
{
    public enum StatusOfReadyForProcessing
    {

        Unknown = 0,

        NotReadyForProcessing = 1,

        CancelledByCustomer = 5,

        CancelledAutomatically = 6
    }

}
