/*
 * Shared Polish text constant for a point of delivery.
 */
namespace TorvoVel.Helpers
{
    public static class StringHelpers
    {
        public const string PointOfDelivery = "Punkt odbioru";
    }
}
