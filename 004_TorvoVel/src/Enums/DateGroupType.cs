/*
 * Date grouping levels from year down to hour, each with a Polish label through StringValue; 0 is
 * the default grouping.
 */
namespace TorvoVel.Enums
{
    public enum DateGroupType
    {

        [StringValue("Domyślny")]
        Unset = 0,
        [StringValue("Rok")]
        Year = 1,
        [StringValue("Miesiąc")]
        Month= 2,
        [StringValue("Tydzień")]
        Week = 3,
        [StringValue("Dzień")]
        Day = 4,
        [StringValue("Godzina")]
        Hour = 5,
    }
}
