/*
 * A bulk packaging unit for an article, with its own code, name and EAN, and the decimal number of
 * base units it contains.
 */
using TorvoVel.Main;

namespace TorvoVel.Article
{
    public interface IArticleBulkUnit : IWelbelioBusinessObject
    {
        int Id { get; set; }
        string Code { get; set; }
        string Name { get; set; }
        string EAN { get; set; }
        decimal QuantityBaseUnit { get; set; }
        int ArticleId { get; set; }
    }
}
