namespace RalroZa
{
    /// <summary>
    /// Stock of one article in one warehouse. Quantity is kept as text, not as a number.
    /// </summary>
    public class ArticleStock
    {
        /// <summary>
        /// Article Id
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Article Code
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// Article Ean
        /// </summary>
        public string EAN { get; set; }

        /// <summary>
        /// Quantity
        /// </summary>
        public string Quantity { get; set; }

        /// <summary>
        /// Unit
        /// </summary>
        public string Unit { get; set; }

        /// <summary>
        /// Warehouse code
        /// </summary>
        public string Warehouse { get; set; }  
    }
}
