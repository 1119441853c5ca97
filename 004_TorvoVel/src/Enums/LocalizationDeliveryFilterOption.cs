/*
 * Options for choosing a delivery location: by norm fit, by an empty location, or by the last
 * known location.
 */
namespace TorvoVel.Enums
{
    public enum LocalizationDeliveryFilterOption
    {
        DeliveryLocalization =0,
        FullNormFit=1,
        PartialNormFit=2,
        LastKnownEmptyLocalization=3,
        EmptyLocalization=4,
        LastKnownLocalization=5
    }
}
