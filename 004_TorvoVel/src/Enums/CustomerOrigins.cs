namespace TorvoVel.Enums
{
    /// <summary>
    /// Values are stored by number, so existing members must keep their numbers; Unset (0) is what
    /// an uninitialised field holds.
    /// </summary>
    public enum CustomerOrigins
    {
        Unset=0,
        /// <summary>
        /// Polska
        /// </summary>
        PL=1,
        /// <summary>
        /// Unia Europejska
        /// </summary>
        UE=2,
        /// <summary>
        /// Inny niż Polska / Unia 
        /// </summary>
        NonUE=3
    }
}
