/*
 * Links an article to an article storage, holding both the storage id and the storage object, plus
 * the external article and variant ids.
 */
namespace TorvoVel.Article
{
    public interface IArticleLink
    {
        int ArticleId { get; set; }
        int ArticleStorageId { get; set; }
        IArticleStorage ArticleStorage { get; set; }
        string ExternalArticleId { get; set; }
        string ExternalVariantId { get; set; }
        int Id { get; set; }
    }
}
