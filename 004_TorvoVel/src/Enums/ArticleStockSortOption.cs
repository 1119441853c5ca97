namespace TorvoVel.Enums
{
    /// <summary>
    /// Represents different options for sorting article stock data, allowing for customization of how stock information may be presented or processed.
    /// </summary>
    public enum ArticleStockSortOption
    {
        /// <summary>
        /// Sorts stock data by priority.
        /// </summary>
        Priority = 0,

        /// <summary>
        /// Sorts stock data based on whether the article has an expiration date.
        /// </summary>
        HasExpirationDate = 1,

        /// <summary>
        /// Sorts stock data by expiration date.
        /// </summary>
        ExpirationDate = 2,

        /// <summary>
        /// Sorts stock data to identify articles that do not require element splitting.
        /// </summary>
        NoElementSplittingRequired = 3,

        /// <summary>
        /// Sorts stock data in a First-In-First-Out (FIFO) order based on creation date.
        /// </summary>
        CreateDateFIFO = 4,

        /// <summary>
        /// Sorts stock data in descending order by stock level.
        /// </summary>
        StockDescending = 5,

        /// <summary>
        /// Sorts stock data in ascending order by stock level.
        /// </summary>
        StockAscending = 6,

        /// <summary>
        /// This member has no summary, unlike the other sort options.
        /// </summary>
        ClosestFirst = 7
    }
}
