namespace SolleVik
{
    /// <summary>
    /// Obiekt słownikowy
    /// </summary>
    public class AxcSID : AxcGID
    {
        /// <summary>
        /// Code and name are added to the GID fields.
        /// </summary>
        public string Code;
        public string Name;
    }
}
