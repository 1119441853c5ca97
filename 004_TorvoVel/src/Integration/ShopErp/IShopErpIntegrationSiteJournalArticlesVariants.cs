/*
 * Per-variant row under an article journal record. SiteJournalArticlesId is the key that
 * GetSiteJournalArticlesVariants takes. The row tracks the shop item and variant ids, the code,
 * price and stock, and the sync and close dates.
 */
using System;

namespace TorvoVel.Integration.ShopErp
{
    public interface IShopErpIntegrationSiteJournalArticlesVariants
    {
        

        int? Id { get; set; }
        int SiteJournalArticlesId { get; set; }
        int ObjectId { get; set; }
        DateTime CreateDate { get; set; }
        long? ShopItemId { get; set; }
        long? ShopItemVariantId { get; set; }
        string ShopItemCode { get; set; }
        decimal? ShopItemPrice { get; set; }
        decimal? ShopItemStock { get; set; }
        DateTime? LastSyncDate { get; set; }
        string VarinatCode { get; set; }
        DateTime? ShopCreateDate { get; set; }
        DateTime? CloseDate { get; set; }
    }
}
