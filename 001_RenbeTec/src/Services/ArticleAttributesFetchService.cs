/*
 * Pulls assembly attributes for one article out of a document description. The description is
 * first cut down to its last semicolon-separated segment that mentions "uwagi do produktów". The
 * text block "code{...}" after the article code is then searched for a dimension-like number. When
 * one is found, the method yields a "TAK" flag for "Do montażu" and the number as "Downgrade".
 */
using SolleVik;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace RenbeTec.Services
{
    public static class ArticleAttributesFetchService
    {
        public static IEnumerable<AxcAttribute> FetchFromDocumentDescription(string docDescription, string articleCode)
        {
            // Returns null when no segment matches, and the whitespace check below treats that as
            // nothing to fetch.
            docDescription = RemoveOtherInformationsFromDescription(docDescription);

            if (!string.IsNullOrWhiteSpace(docDescription) && !string.IsNullOrWhiteSpace(articleCode) && docDescription.Contains(articleCode))
            {
                // Takes the article code plus the shortest brace block after it, e.g. "AB1{wym
                // 120x080}".
                Regex rgxAtribute = new Regex(Regex.Escape(articleCode) + @"\{.*?}");
                Match mAtribute = rgxAtribute.Match(docDescription);
                // Three digits, any one character, then three digits, e.g. "120x080".
                const string REGX_DIMENSIONS = @"\d{3}.\d{3}";
                const string REGX_SMALL_DIMENSIONS = @" \d{3}}";
                Regex rgxNumberComplex = new Regex(REGX_DIMENSIONS);
                Regex rgxNumberSimple = new Regex(REGX_SMALL_DIMENSIONS);

                // Blocks containing "standa" or "estándar", in any letter case, yield nothing.
                if (mAtribute.Success && !mAtribute.Value.ToLower().Contains("standa") && !mAtribute.Value.ToLower().Contains("estándar"))
                {
                    Match matchNumberComplex = rgxNumberComplex.Match(mAtribute.Value);
                    Match matchNumberSimple = rgxNumberSimple.Match(mAtribute.Value);
                    if (matchNumberComplex.Success || matchNumberSimple.Success)
                    {
                        yield return new AxcAttribute() { Value = "TAK", ClassName = "Do montażu" };
                        // The complex match wins. A simple match such as " 080}" is trimmed to
                        // "080".
                        yield return new AxcAttribute() { Value = matchNumberComplex.Success ? matchNumberComplex.Value.Trim().Trim('}') : matchNumberSimple.Value.Trim().Trim('}'), ClassName = "Downgrade" };
                    }
                }
            }
        }

        private static string RemoveOtherInformationsFromDescription(string docDescription)
        {
            if (!string.IsNullOrWhiteSpace(docDescription))
            {
                string[] splittedDescripion = docDescription.Split(';');
                docDescription = null;
                // If several segments match, the last one is kept.
                foreach (string desc in splittedDescripion.Where(x => x.ToLower().Contains("uwagi do produktów")))
                {
                    docDescription = desc;
                }
            }
            return docDescription;
        }
    }
}
