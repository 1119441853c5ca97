/*
 * Plain data holder for one price of an article: amount, price type id, article code, currency,
 * optional rounding and an auto-update flag, with no logic of its own.
 */
namespace SolleVik
{
    public class AxcArticlePrice
    {
        private decimal _value;
        private int _priceTypeId;
        private string _articleCode;
        private string _currencySymbol;
        /// <summary>
        /// Nullable, so an unset rounding stays null and is distinct from a rounding of 0.
        /// </summary>
        private decimal? _rounding;

        public decimal Value
        {
            get { return _value; }
            set { _value = value; }
        }

        public int PriceTypeId
        {
            get { return _priceTypeId; }
            set { _priceTypeId = value; }
        }

        public string ArticleCode
        {
            get { return _articleCode; }
            set { _articleCode = value; }
        }

        public string CurrencySymbol
        {
            get { return _currencySymbol; }
            set { _currencySymbol = value; }
        }

        public string PriceName { get; set; }

        public decimal? Rounding
        {
            get { return _rounding; }
            set { _rounding = value; }
        }

        public bool AutoUpdate { get; set; }
    }
}
