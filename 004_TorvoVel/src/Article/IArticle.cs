/*
 * Contract for an article business object, extending IWelbelioBusinessObject with identity,
 * catalogue, tax, unit, grouping, price, media, stock, lot tracking, marketplace and offer export
 * data. Most scalar members are nullable, so null means the value was not supplied rather than
 * zero or false. Related data is carried as nested interfaces and lists, such as attributes,
 * prices, variants, bulk units, units and translations.
 */
using TorvoVel.Attribute;
using TorvoVel.BinaryData;
using TorvoVel.Enums;
using TorvoVel.Main;
using TorvoVel.Stocks;
using TorvoVel.Vats;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace TorvoVel.Article
{
    public interface IArticle : IWelbelioBusinessObject
    {
        /// <summary>
        /// Id is a nullable long, while ForeignId and most other identifiers in this contract are
        /// nullable ints.
        /// </summary>
        long? Id { get; set; }
        int? ForeignId { get; set; }
        string ForeignCode { get; set; }

        /// <summary>
        /// The type is held twice, once as the ArticleTypes enum and once as a numeric id, and
        /// nothing in this contract keeps the two in step.
        /// </summary>
        ArticleTypes? ArticleType { get; set; }
        int? ArticleTypeId { get; set; }

        string Code { get; set; }

        string Name { get; set; }

        string FullName { get; set; }
        string CatalogCode { get; set; }

        string Description { get; set; }

        string EAN { get; set; }

        /// <summary>
        /// Sales and purchase VAT rates are separate IVatRate objects, so an article can carry a
        /// different rate for each.
        /// </summary>
        IVatRate VatSales { get; set; }
        IVatRate VatPurchase { get; set; }

        string Unit { get; set; }
        int? ArticleUnitId { get; set; }

        string ArticleGroupPath { get; set; }
        /// <summary>
        /// The group is described by its path, id, foreign id and name together.
        /// AdditionalArticleGroupList holds any further groups beyond this one.
        /// </summary>
        long? ArticleGorupId { get; set; }
        long? ArticleGorupForeignId { get; set; }
        string ArticleGroupName { get; set; }

        IList<IArticleGroup> AdditionalArticleGroupList { get; set; }

        /// <summary>
        /// AttributeListDeleted is a separate list from AttributeList, which keeps removed
        /// attributes apart from current ones.
        /// </summary>
        IList<IAttribute> AttributeList { get; set; }
        IList<IAttribute> AttributeListDeleted { get; set; }

        string BrandCode { get; set; }
        int? BrandId { get; set; }

        string ProducerCode { get; set; }
        int? ProducerId { get; set; }

        string CodeSWW { get; set; }

        string SupplierCode { get; set; }
        string SupplierDescription { get; set; }
        int? SupplierId { get; set; }

        /// <summary>
        /// Each weight has its own unit string, so net and gross values are only directly
        /// comparable when their units match.
        /// </summary>
        string WeightNetUnit { get; set; }
        decimal? WeightNet { get; set; }

        string WeightGrossUnit { get; set; }
        decimal? WeightGross { get; set; }

        int? ExpiriationDate { get; set; }

        /// <summary>
        /// Price, CatalogPrice and AdditionalPriceList are three separate IArticlePrice slots.
        /// </summary>
        IArticlePrice Price { get; set; }
        IArticlePrice CatalogPrice { get; set; }
        IList<IArticlePrice> AdditionalPriceList { get; set; }

        /// <summary>
        /// Binary media are referenced in several ways: full objects, an id list, a thumbnail and a
        /// URL list. Shop attachments use their own type.
        /// </summary>
        List<IBinaryData> BinaryData { get; set; }

        List<IShopAttachmentBinaryData> ShopAttachments { get; set; }


        List<int> BinaryDataIdList { get; set; }

        IBinaryData BinaryDataThumbnail { get; set; }

        List<IBinaryDataUrl> BinaryDataUrlList { get; set; }

        bool? IsArchive { get; set; }

        DateTime? LastSynchronizationDate { get; set; }
        /// <summary>
        /// LastSynchronizationStatus is a non-nullable enum, so it always holds a value even when
        /// LastSynchronizationDate is null.
        /// </summary>
        SaveResultStatuses LastSynchronizationStatus { get; set; }

        IArticleStocks Stocks { get; set; }
        /// <summary>
        /// Variants are nested IArticle instances. HasVariants has only a getter in this contract.
        /// </summary>
        List<IArticle> ArticleVariantList { get; set; }

        IList<IArticleBulkUnit> BulkUnits { get; set; }
        IList<IArticleTranslation> ArticleTranslation { get; set; }
        List<IArticleUnit> ArticleUnits { get; set; }

        bool? HasVariants { get; }

        /// <summary>
        /// LotEnabled is a non-nullable flag, while the lot Required members are ints rather than
        /// booleans.
        /// </summary>
        bool LotEnabled { get; set; }
        int LotSerialNumberRequired { get; set; }
        int LotExpirationDateRequired { get; set; }
        List<IArticleLotFeatureDefinition> ArticleLotFeatureDefinitions { get; set; }
        int? DefaultWarehouseLocalizationId { get; set; }
        decimal? DefaultWarehouseLocalizationQuantityMin { get; set; }
        decimal? DefaultWarehouseLocalizationQuantityMax { get; set; }
        int? StockWarehouseLocaliationId { get; set; }

        string ExternalHash { get; set; }

        IList<IArticleLink> ArticleLinks { get; set; }
        IList<string> ImageLinks { get; set; }

        string SourceName { get; set; }
        int? SourceId { get; set; }

        /// <summary>
        /// ParametersV2, SalesParameters and ParametersDefinitions are typed as object, so their
        /// shape is not fixed here and callers must cast them.
        /// </summary>
        object ParametersV2 { get; set; }
        object SalesParameters { get; set; }

        object ParametersDefinitions { get; set; }
        bool ParametersSourceV2 { get; set; }
        int OfferTypeV2 { get; set; }

        DateTime? ShopCreateDate { get; set; }

        IProductization Productization { get; set; }

        int LotNumberRequired { get; set; }

        int LotProductionDateRequired { get; set; }

        bool? IsGenerateUdi { get; set; }
        IList<IMarketplace> AdditionalMarketplaces { get; set; }
        #region oferta
        /// <summary>
        /// The export flags are nullable booleans, so each has three states: true, false or not
        /// set.
        /// </summary>
        bool? ExportArticles_Attribute_Enabled { get; set; }
        bool? ExportArticles_Photos_Enabled { get; set; }
        bool? ExportArticles_Price_Enabled { get; set; }

        bool? IsClosing { get; set; }
        string OfferCode { get; set; }

        #endregion

    }
}
