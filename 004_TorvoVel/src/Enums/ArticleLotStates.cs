
/*
 * Lot states with StringValue labels; implicit numbering makes None equal 0.
 */
namespace TorvoVel.Enums
{
    public enum ArticleLotStates
    {
        [StringValue("Brak")]
        None,
        [StringValue("Opcjonalne")]
        Optional,
        [StringValue("Wymagane")]
        Required
    }
}
