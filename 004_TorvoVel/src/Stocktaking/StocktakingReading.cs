/*
 * One stocktaking reading: the quantity counted for an article at a warehouse location on a
 * stocktaking sheet, with a state id. Every id is a non-nullable int, so an unset id reads as 0.
 */
using System;

namespace TorvoVel.Stocktaking
{
    [Serializable]
    public class StocktakingReading : IStocktakingReading
    {
        #region Properties

        #region Public

        public string ArticleCode { get; set; }

        public int ArticleId { get; set; }

        public decimal Quantity { get; set; }

        public int StocktakingSheetId { get; set; }

        public int WarehouseLocalizationId { get; set; }
        public int StocktakingStateId { get; set; }

        #endregion

        #endregion
    }
}
