/*
 * Declares ways to fetch stocktaking readings, either by document storage or with no arguments,
 * and to build a stocktaking report from IStocktakingReportInput.
 */
using TorvoVel.Enums;
using System.Collections.Generic;

namespace TorvoVel.Stocktaking
{
    public interface IStocktakingReadingService
    {
        List<IStocktakingReading> GetINLStocktakingReadings(int documentStorageId);

        /// <summary>
        /// documentStorageType defaults to DocumentStorageTypes.INA when the caller leaves it out.
        /// </summary>
        List<IStocktakingReading> GetStocktakingReadings(int? documentStorageId, DocumentStorageTypes documentStorageType = DocumentStorageTypes.INA);

        List<IStocktakingReading> GetStocktakingReadings();

        List<IStocktakingReport> GetStocktakingReport(IStocktakingReportInput inputParams);
    }
}
