namespace TorvoVel.Main.Extensions
{
    /// <summary>
    /// Text helpers for the description templates.
    /// </summary>
    public static class StringExtensions
    {
        /// <summary>
        /// Joins the lines of a text with spaces.
        /// </summary>
        public static string ToSingleLine(this string text)
        {
            return text?.Replace("\r\n", " ").Replace('\n', ' ').Replace('\r', ' ');
        }

        /// <summary>
        /// Cuts a text to maxLength characters, the ending included, and ends it with the given ending.
        /// </summary>
        public static string Truncate(this string text, int maxLength, string ending)
        {
            if (text == null || text.Length <= maxLength)
                return text;
            return text.Substring(0, maxLength - ending.Length) + ending;
        }
    }
}
