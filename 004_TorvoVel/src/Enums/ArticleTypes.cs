
/*
 * Article kinds; Unset is 0, so default values read as Unset.
 */
namespace TorvoVel.Enums
{
    public enum ArticleTypes
    {
        Unset = 0,
        Article = 1,
        Product = 2,
        Cost = 3,
        Service = 4,
        Auction = 5,
    }
}
