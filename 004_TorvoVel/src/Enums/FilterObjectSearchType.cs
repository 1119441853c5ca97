/*
 * How a filter search runs: the filter alone, or the filter plus an exact or a partial match.
 */
namespace TorvoVel.Enums
{
    public enum FilterObjectSearchType
    {
        [StringValue("Nieokreślone")]
        Unspecified = 0,
        [StringValue("Tylko filtr")]
        FilterOnly = 1,
        [StringValue("Filtr + dokładne dopasowanie")]
        ExactMatch = 2,
        [StringValue("Filtr + częściowe dopasowanie")]
        Contains = 3
    }
}
