/*
 * Serializable row for importing one article lot. It holds the article code, a localization
 * address, an integer quantity, lot identifiers and dates, and a list of lot features.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TorvoVel.Article.Implementation
{
    [Serializable]
    [KnownType(typeof(ArticleLotFeature))]
    public class ArticleLotImportInformation : IArticleLotImportInformation
    {
        public string ArticleCode { get; set; }
        public string WarehouseLocalizationAddress { get; set; }
        public int Quantity { get; set; }
        public string SerialNumber { get; set; }
        public DateTime? ExpirationDate { get; set; }
        public List<ArticleLotFeature> ArticleLotFeatures { get; set; }
        public DateTime? ProductionDate { get; set; }
        public string LotNumber { get; set; }
        public string Udi { get; set; }
    }
}
