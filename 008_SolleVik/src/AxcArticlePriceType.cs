namespace SolleVik
{
    /// <summary>
    /// Provides model of article price type.
    /// </summary>
    public class AxcArticlePriceType
    {
        /// <summary>
        /// Id holds the name entry's ordinal, which the price calls use as the price type number.
        /// </summary>
        private int _id;
        private string _code;

        /// <summary>
        /// Gets or sets price type id.
        /// </summary>
        public int Id { get => _id; set => _id = value; }

        /// <summary>
        /// Gets or sets price type code.
        /// </summary>
        public string Code { get => _code; set => _code = value; }
    }
}
