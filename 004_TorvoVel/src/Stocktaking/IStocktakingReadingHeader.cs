/*
 * Groups stocktaking readings under a name and description; its Id is nullable.
 */
using System.Collections.Generic;

namespace TorvoVel.Stocktaking
{
    public interface IStocktakingReadingHeader
    {
        int? Id { get; set; }
        string Name { get; set; }
        string Description { get; set; }
        List<IStocktakingReading> StocktakingReadingList { get; set; }
    }
}
