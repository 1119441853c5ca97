/*
 * Inventory snapshot of one article for a group receiver on a date. It holds decimal on-hand, RMA,
 * in-transit and on-order quantities plus reference, buyer part and version codes.
 */
using TorvoVel.Main;
using System;

namespace TorvoVel.Article.Implementation
{
    public class ArticleInventoryStock : IArticleInventoryStock
    {
        public string GroupReceiverId { get; set; }
        public int ArticleGroupId { get; set; }
        public string TransactionReferenceNumber { get; set; }
        public DateTime InventoryDate { get; set; }
        public string ArticleIdentifier { get; set; }
        public string BuyerPartNumber { get; set; }
        public decimal OnHandQuantity { get; set; }
        public decimal RMAQuantity { get; set; }
        public decimal InTransitQuantity { get; set; }
        public decimal OnOrderQuantity { get; set; }
        public string VersionReleaseCode { get; set; }
    }
}
