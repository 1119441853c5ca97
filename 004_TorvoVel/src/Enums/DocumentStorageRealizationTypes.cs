/*
 * Realization mode: one target location, many target locations, or two stages, each with a Polish
 * label.
 */
namespace TorvoVel.Enums
{
    public enum DocumentStorageRealizationTypes
    {
        [StringValue("Brak")]
        Unset=0,
        [StringValue("1 lok. docelowa")]
        OneDestination=1,
        [StringValue("Wiele lok. docelowych")]
        ManyDestination=2,
        [StringValue("2 etapowo")]
        TwoStages=3
    }
}
