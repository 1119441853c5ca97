/*
 * Journal record linking an ERP object to a shop item. The ERP object is named by ObjectId and
 * ObjectTypeId, with a second pair MainObjectId and MainObjectTypeId; the shop item is known by
 * ShopItemId and ShopItemCode. The record keeps the last shop price, VAT and stock, the item
 * status and last sync outcome with error and warning text, and string hashes of the article and
 * its photos. Id is nullable, and Variants holds the per-variant rows.
 */
using System;
using System.Collections.Generic;

namespace TorvoVel.Integration.ShopErp
{
    public interface IShopErpIntegrationSiteJournalArticles
    {

        int? Id { get; set; }
        int AccountId { get; set; }
        int ObjectId { get; set; }
        int ObjectTypeId { get; set; }
        int MainObjectId { get; set; }
        int MainObjectTypeId { get; set; }
        DateTime CreateDate { get; set; }
        long? ShopItemId { get; set; }
        string ShopItemCode { get; set; }
        string ShopItemURL { get; set; }
        decimal? ShopItemPrice { get; set; }
        decimal? ShopItemVatValue { get; set; }
        decimal? ShopItemStock { get; set; }
        int ShopItemStatusId { get; set; }
        string LogErrorMessage { get; set; }
        string LogWarningMessage { get; set; }
        DateTime? LastSyncDate { get; set; }
        int LastSyncStatusId { get; set; }
        string VarinatCode { get; set; }
        bool? ShopVarinats { get; set; }
        bool? ErpVariants { get; set; }
        string HashArticle { get; set; }
        string HashArticlePhotos { get; set; }
        DateTime? CloseDate { get; set; }
        DateTime? ShopCreateDate { get; set; }
        List<IShopErpIntegrationSiteJournalArticlesVariants> Variants { get; set; }
    }
}
