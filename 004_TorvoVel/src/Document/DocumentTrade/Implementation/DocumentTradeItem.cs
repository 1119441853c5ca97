/*
 * Data holder for one trade document line. It carries quantity and unit, several ways of
 * identifying the article (its id, its own and the buyer's codes, and EAN), and the article group
 * with that group's attributes. There is no behavior; every member is an auto-property.
 */
using System.Collections.Generic;
using TorvoVel.Attribute;

namespace TorvoVel.Document.DocumentTrade.Implementation
{
    public class DocumentTradeItem : IDocumentTradeItem
    {
        #region public properties

        public int? Id { get; set; }

        public decimal? Quantity { get; set; }

        public string Unit { get; set; }

        public string ItemDescription { get; set; }

        public string ArticleDescription { get; set; }

        public string ArticleCode { get; set; }

        public string ArticleBuyerCode { get; set; }

        public int? ArticleId { get; set; }

        public string ArticleEAN { get; set; }

        public int? ArticleGroupId { get; set; }

        public List<IAttribute> ArticleGroupAttributeList { get; set; }

        public string ArticleName { get; set; }

        #endregion public properties
    }
}
