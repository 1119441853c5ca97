/*
 * Formats an article's group path and converts its gross and net weights between units. Each
 * weight method returns null unless the article has both a value and a unit string that
 * GetWeightUnit recognizes. It then passes the parsed source unit to GetWeight, which scales the
 * value to grams and then from grams to the requested unit.
 */
using TorvoVel.Article;
using System;

namespace TorvoVel.Article.Extensions
{
    public static class ArticleExtensions
    {
        /// <summary>
        /// A blank path gives null. A path containing a backslash followed by a pipe comes back
        /// unchanged. Otherwise each "/" is replaced with separator, so "Tools/Hand" with " &gt; "
        /// gives "Tools &gt; Hand".
        /// </summary>
        public static string GetFormattedGroupPath(this IArticle article, string separator)
        {
            if (string.IsNullOrWhiteSpace(article.ArticleGroupPath))
                return null;
            if (article.ArticleGroupPath.Contains("\\|"))
                return article.ArticleGroupPath;
            return article.ArticleGroupPath.Replace("/", separator);
        }

        public static decimal? GetWeightGrossInUnit(this IArticle article, WeightUnit unit)
        {
            if (!article.WeightGross.HasValue || string.IsNullOrWhiteSpace(article.WeightGrossUnit))
                return null;
            var inUnit = GetWeightUnit(article.WeightGrossUnit);
            if (inUnit == WeightUnit.unset)
                return null;
            return GetWeight(inUnit, unit, article.WeightGross.Value);
        }

        public static decimal? GetWeightNetInUnit(this IArticle article, WeightUnit unit)
        {
            if (!article.WeightNet.HasValue || string.IsNullOrWhiteSpace(article.WeightNetUnit))
                return null;
            var inUnit = GetWeightUnit(article.WeightNetUnit);
            if (inUnit == WeightUnit.unset)
                return null;
            return GetWeight(inUnit, unit, article.WeightNet.Value);
        }

        /// <summary>
        /// When both units match, the value comes back untouched. Otherwise it goes through grams,
        /// and any source or target unit other than g, dkg or kg is scaled as tonnes. Example: 2.5
        /// kg becomes 2500 g, which is then 250 dkg.
        /// </summary>
        private static decimal GetWeight(WeightUnit inUnit, WeightUnit outUnit, decimal value)
        {
            if (outUnit == inUnit)
                return value;

            decimal gramValue;
            switch (inUnit)
            {
                case WeightUnit.g:
                    gramValue = value;
                    break;
                case WeightUnit.dkg:
                    gramValue = value * 10m;
                    break;
                case WeightUnit.kg:
                    gramValue = value * 1000m;
                    break;
                default:
                    gramValue = value * 1000000m;
                    break;
            }

            switch (outUnit)
            {
                case WeightUnit.kg:
                    return gramValue / 1000m;

                case WeightUnit.dkg:
                    return gramValue / 10m;

                default:
                    return gramValue / 1000000m;

                case WeightUnit.g:
                    return gramValue;
            }
        }

        /// <summary>
        /// Matching ignores surrounding spaces and letter case, so " kg " maps to kg. Any unlisted
        /// text yields unset, which both callers turn into null. Trim needs a non-null string, and
        /// both callers check for that first.
        /// </summary>
        private static WeightUnit GetWeightUnit(string erpUnit)
        {
            switch (erpUnit.Trim().ToUpper())
            {
                case "G":
                case "GRAM":
                    return WeightUnit.g;

                case "T":
                case "TONA":
                    return WeightUnit.t;

                case "KG":
                    return WeightUnit.kg;

                case "DKG":
                    return WeightUnit.dkg;

                default:
                    return WeightUnit.unset;
            }
        }
    }
}
