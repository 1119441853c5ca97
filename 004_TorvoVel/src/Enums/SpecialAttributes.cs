/*
 * Special attribute keys. ArticleCode maps through StringValue to a fixed key string.
 */
namespace TorvoVel.Enums
{
    public enum SpecialAttributes
    {
        [StringValue("ARTICLE_CODE__SPECIAL_ATTRIBUTE")]
        ArticleCode = 0
    }
}
