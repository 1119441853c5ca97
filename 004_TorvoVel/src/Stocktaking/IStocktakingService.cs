/*
 * Declares saving of a stocktaking reading header together with its readings.
 */
namespace TorvoVel.Stocktaking
{
    public interface IStocktakingService
    {
        void Save(IStocktakingReadingHeader stocktaking);
    }
}
