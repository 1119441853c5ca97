// Stand-in for the UnidecodeSharpFork library (Unicode to ASCII transliteration), which no
// registry serves here. AnyAscii, the package meant to do the work, ships only for .NET Core 3+
// (it needs System.Text.Rune) and cannot run on .NET Framework/Mono, so the work is handed on to
// the Diacritics package, which maps letters with diacritics (Polish ones among them) to ASCII.
using Diacritics.Extensions;

namespace UnidecodeSharpFork
{
    public static class Unidecoder
    {
        /// <summary>Transliterates the text to ASCII letters, e.g. "Łódź" to "Lodz".</summary>
        public static string Unidecode(this string input)
        {
            return input == null ? null : input.RemoveDiacritics();
        }
    }
}
