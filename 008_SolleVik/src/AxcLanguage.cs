namespace SolleVik
{
    /// <summary>
    /// Reprezentacja słownikowego typu Język
    /// </summary>
    public class AxcLanguage
    {
        /// <summary>
        /// Id języka
        /// </summary>
        public int LanguageId { get; set; }

        /// <summary>
        /// Nazwa języka
        /// </summary>
        public string Name { get; set; }
    }
}
