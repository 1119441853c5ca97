/*
 * Realization states of one storage document item, each with a Polish label. SortOrder sets an
 * order apart from the numeric value: PartlyRealized 1, PartlyCollected 2, Unrealized 3, Collected
 * 4, Realized 5, and Unknown last at 99.
 */
namespace TorvoVel.Enums
{
    public enum DocumentStorageItemRealizationStates
    {
        [StringValue("Nie ustawiony")]
        [SortOrder(99)]
        Unknown = 0,
        [StringValue("Do realizacji")]
        [SortOrder(3)]
        DocumentStorageItemUnrealized = 1,
        [StringValue("Częściowo zrealizowane")]
        [SortOrder(1)]
        DocumentStorageItemPartlyRealized = 2,
        [StringValue("Częściowo pobrane")]
        [SortOrder(2)]
        DocumentStorageItemPartlyCollected = 3,
        [StringValue("Pobrane")]
        [SortOrder(4)]
        DocumentStorageItemCollected = 4,
        [StringValue("Zrealizowane")]
        [SortOrder(5)]
        DocumentStorageItemRealized = 5,
    }
}
