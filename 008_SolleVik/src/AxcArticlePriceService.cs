/*
 * Writes article prices through the cdn_api calls. It first tries to change an existing price and,
 * when adding is allowed and the change returns 86, adds the price instead. Both write paths fill
 * the same price info from an AxcArticlePrice. Both resolve a zero type id by matching the price
 * name against a type list built from database names whose Naz_GIDTyp is 64.
 */
namespace SolleVik
{
    using System.Linq;
    using SolleVik.Database;
    using cdn_api;

    /// <summary>
    /// Provides service methods for article price.
    /// </summary>
    public static class AxcArticlePriceService
    {
        /// <summary>
        /// Gets price type list.
        /// </summary>
        /// <returns>List of <see cref="AxcArticlePriceType"/>.</returns>
        public static System.Linq.IQueryable<AxcArticlePriceType> GetArticlePriceTypeIQ() => AxcDatabaseService.XLDataBase.Nazwies.Where(n => n.Naz_GIDTyp == 64).Select(n => new AxcArticlePriceType
        {
            Code = n.Naz_Nazwa.Length > 3 ? n.Naz_Nazwa.Remove(n.Naz_Nazwa.Length - 2, 2).Trim() : n.Naz_Nazwa,
            Id = n.Naz_GIDLp
        });

        /// <summary>
        /// Adds or modifies article price.
        /// </summary>
        /// <param name="articlePrice">Article price.</param>
        /// <param name="addPriceToArticle">Is price will be try to add, if doesnt exist on the article.</param>
        public static void UpdatePriceOnArticle(AxcArticlePrice articlePrice, bool addPriceToArticle = true)
        {
            XLCenaInfo_20251 priceInfo = new XLCenaInfo_20251();
            priceInfo.Wersja = AxcService.APIVersion;
            priceInfo.Kod = articlePrice.ArticleCode;
            // Numer starts from the given type id and is replaced only when that id is 0 and the
            // price name is not blank.
            priceInfo.Numer = articlePrice.PriceTypeId;

            if (articlePrice.PriceTypeId == 0 && !string.IsNullOrWhiteSpace(articlePrice.PriceName))
            {
                // The match ignores case. Type codes longer than three characters lose their last
                // two characters and are trimmed, so "ABC 1A" becomes "ABC". With no match,
                // FirstOrDefault leaves Numer at 0.
                priceInfo.Numer = GetArticlePriceTypeIQ().Where(x => x.Code.ToUpper() == articlePrice.PriceName.ToUpper()).Select(x => x.Id).FirstOrDefault();
            }

            // The sign is dropped, so a value of -12 is sent as 12.
            priceInfo.Wartosc = System.Math.Abs(articlePrice.Value).ToString();

            if (articlePrice.CurrencySymbol != null)
            {
                priceInfo.Waluta = articlePrice.CurrencySymbol;
            }

            priceInfo.Aktualizacja = articlePrice.AutoUpdate ? 1 : 0;

            // With no rounding given, Zaok stays unset on this path, while the add path fills in a
            // default.
            if (articlePrice.Rounding != null)
            {
                priceInfo.Zaok = articlePrice.Rounding.Value.ToString();
            }

            // Unlike the add call, the change call is not given a session id.
            int result = global::cdn_api.cdn_api.XLZmienCene(priceInfo);
            // A result of 86 with adding allowed skips validating this call and passes the same
            // price to AddPriceToArticle, which validates its own result.
            if (addPriceToArticle && result == 86)
            {
                AddPriceToArticle(articlePrice);
            }
            else
            {
                AxcExceptionService.Validate(ValidateFuntions.ZmienCene, result, articlePrice.ArticleCode, articlePrice, priceInfo, null);
            }
        }

        /// <summary>
        /// Adds price to the article.
        /// </summary>
        /// <param name="articlePrice">Article price.</param>
        public static void AddPriceToArticle(AxcArticlePrice articlePrice)
        {
            XLCenaInfo_20251 priceInfo = new XLCenaInfo_20251();
            priceInfo.Wersja = AxcService.APIVersion;
            priceInfo.Kod = articlePrice.ArticleCode;
            // A zero type id with a price name looks the type up by code, as the update does.
            priceInfo.Numer = articlePrice.PriceTypeId;

            if (articlePrice.PriceTypeId == 0 && !string.IsNullOrWhiteSpace(articlePrice.PriceName))
            {
                priceInfo.Numer = GetArticlePriceTypeIQ().Where(x => x.Code.ToUpper() == articlePrice.PriceName.ToUpper()).Select(x => x.Id).FirstOrDefault();
            }

            priceInfo.Wartosc = System.Math.Abs(articlePrice.Value).ToString();

            if (articlePrice.CurrencySymbol != null)
            {
                priceInfo.Waluta = articlePrice.CurrencySymbol;
            }

            priceInfo.Aktualizacja = articlePrice.AutoUpdate ? 1 : 0;

            if (articlePrice.Rounding != null)
            {
                priceInfo.Zaok = articlePrice.Rounding.Value.ToString();
            }
            else
            {
                // An added price with no rounding given gets "0,01".
                priceInfo.Zaok = "0,01";
            }

            int result = global::cdn_api.cdn_api.XLDodajCene(AxcService.SessionId, priceInfo);
            // Every add result is validated, including when this method runs as the fallback from
            // UpdatePriceOnArticle.
            AxcExceptionService.Validate(ValidateFuntions.DodajCene, result, articlePrice.ArticleCode, articlePrice, priceInfo, null);
        }
    }
}
