/*
 * Serializable article record implementing IArticle, made mostly of plain properties for codes,
 * names, VAT, weights, prices, media, stock and variants, plus a few computed ones. IsActive is
 * derived from IsArchive, HasVariants from the V2 offer settings or the first variant's
 * attributes, and BinaryDataThumbnail falls back to the binary data list. The lot, EAN and default
 * warehouse localization setters report a modification through the inherited SetEntityState before
 * storing the new value. Fields marked OptionalField may be missing from a serialized stream,
 * which then still deserializes with those members at their defaults.
 */
using TorvoVel.Article.Implementation;
using TorvoVel.Attribute.Implementation;
using TorvoVel.BinaryData;
using TorvoVel.Article;
using TorvoVel.Enums;
using TorvoVel.Main.Implementation;
using TorvoVel.Stocks;
using TorvoVel.Vats;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace TorvoVel.Article.Implementation
{
    /// <summary>
    /// KnownType lists the concrete types a data contract serializer may meet behind the
    /// interface-typed members: bulk units, lot feature definitions, attributes and article links.
    /// </summary>
    [Serializable]
    [KnownType(typeof(ArticleBulkUnit))]
    [KnownType(typeof(ArticleLotFeatureDefinition))]
    [KnownType(typeof(Attribute.Implementation.Attribute))]
    [KnownType(typeof(ArticleLink))]
    public class Article : WelbelioBusinessObject, IArticle
    {
        #region IArticle

        public long? Id { get; set; }
        public int? ForeignId { get; set; }
        public string ForeignCode { get; set; }
        public ArticleTypes? ArticleType { get; set; }
        public int? ArticleTypeId { get; set; }
        public string Code { get; set; }
        public string CatalogCode { get; set; }
        public string Name { get; set; }
        public string FullName { get; set; }
        public string Description { get; set; }
        public IVatRate VatSales { get; set; }
        public IVatRate VatPurchase { get; set; }
        public string Unit { get; set; }
        public int? ArticleUnitId { get; set; }
        public string ArticleGroupPath { get; set; }
        public string ArticleGroupName { get; set; }
        public IList<TorvoVel.Attribute.IAttribute> AttributeList { get; set; }
        public IList<IArticleGroup> AdditionalArticleGroupList { get; set; }
        public string BrandCode { get; set; }
        public string CodeSWW { get; set; }
        public string ProducerCode { get; set; }
        public int? BrandId { get; set; }
        public int? ProducerId { get; set; }
        public string SupplierCode { get; set; }
        public int? SupplierId { get; set; }
        /// <summary>
        /// A serialized stream without this field still deserializes, and SupplierDescription then
        /// reads null.
        /// </summary>
        [OptionalField] public string _supplierDescription;
        public string SupplierDescription { get => _supplierDescription; set => _supplierDescription = value; }
        public string WeightNetUnit { get; set; }
        public decimal? WeightNet { get; set; }
        public string WeightGrossUnit { get; set; }
        public decimal? WeightGross { get; set; }
        public int? ExpiriationDate { get; set; }
        public IArticlePrice Price { get; set; }
        public IList<IArticlePrice> AdditionalPriceList { get; set; }
        public List<TorvoVel.BinaryData.IBinaryData> BinaryData { get; set; }
        private IBinaryData _binaryDataThumbnail;
        /// <summary>
        /// Backs BinaryDataUrlList; a stream lacking it leaves the list null.
        /// </summary>
        [OptionalField] public List<IBinaryDataUrl> _binaryDataUrlList;
        /// <summary>
        /// Holds the last value computed by HasVariants; the getter only writes it and always
        /// recomputes.
        /// </summary>
        [OptionalField] public bool? _hasVariants;

        public bool? IsArchive { get; set; }
        /// <summary>
        /// Inverse of IsArchive: true becomes false and false becomes true, and null passes through
        /// in both directions, so setting IsActive to null clears IsArchive.
        /// </summary>
        public bool? IsActive
        {
            get => IsArchive.HasValue ? !IsArchive.Value : (bool?)null;
            set => IsArchive = value.HasValue ? !value.Value : (bool?)null;
        }

        public DateTime? LastSynchronizationDate { get; set; }
        public IList<TorvoVel.Attribute.IAttribute> AttributeListDeleted { get; set; }
        public SaveResultStatuses LastSynchronizationStatus { get; set; }
        public IArticleStocks Stocks { get; set; }
        public List<IArticle> ArticleVariantList { get; set; }
        public long? ArticleGorupId { get; set; }
        public long? ArticleGorupForeignId { get; set; }
        public IList<IArticleBulkUnit> BulkUnits { get; set; }
        /// <summary>
        /// When ParametersSourceV2 is set, an OfferTypeV2 of 1 gives true and 0 gives false; any
        /// other offer type, or V2 being off, falls through to the variant list. That check returns
        /// null when the list is null or empty, or when its first variant has no attribute list.
        /// Otherwise it returns true only if that attribute list has a non-null first entry, so a
        /// first variant with an empty attribute list yields false. Only the first variant is
        /// inspected.
        /// </summary>
        public bool? HasVariants
        {
            get
            {
                if (ParametersSourceV2)
                {
                    switch (OfferTypeV2)
                    {
                        case 1:
                            return true;
                        case 0:
                            return false;
                        default:
                            break;
                    }
                }

                if (ArticleVariantList == null || ArticleVariantList.Count == 0 ||
                    ArticleVariantList[0].AttributeList == null)
                    return null;
                // By this point the list and the first attribute list are known to be non-null, so
                // only emptiness and a null first attribute decide the result, which is stored in
                // _hasVariants before returning.
                _hasVariants = ArticleVariantList != null && ArticleVariantList.Count > 0 && ArticleVariantList[0].AttributeList != null && ArticleVariantList[0].AttributeList.Count > 0 && ArticleVariantList[0].AttributeList[0] != null;
                return _hasVariants;
            }
        }

        /// <summary>
        /// An explicitly set thumbnail wins. Otherwise the getter returns the first BinaryData
        /// entry whose Thumbnail is true, or null when there is none or BinaryData is null. The
        /// fallback is not stored, so later changes to BinaryData show up on the next read.
        /// </summary>
        public IBinaryData BinaryDataThumbnail
        {
            get
            {
                if (_binaryDataThumbnail != null)
                    return _binaryDataThumbnail;
                if (BinaryData != null)
                    return BinaryData.FirstOrDefault(a => a.Thumbnail == true);
                return _binaryDataThumbnail;
            }
            set => _binaryDataThumbnail = value;
        }

        public List<int> BinaryDataIdList { get; set; }
        public IList<IArticleTranslation> ArticleTranslation { get; set; }

        #region Stockholder limits

        /// <summary>
        /// Lot and default localization settings may be absent from a serialized stream; the public
        /// properties below wrap them and flag the object as modified.
        /// </summary>
        [OptionalField] public bool _lotEnabled;
        [OptionalField] public int _lotExpirationDateRequired;
        [OptionalField] public int _lotSerialNumberRequired;
        [OptionalField] public List<IArticleLotFeatureDefinition> _aticleLotFeatureDefinitions;
        [OptionalField] public int? _defaultWarehouseLocalizationId;
        [OptionalField] public decimal? _defaultWarehouseLocalizationQuantityMin;
        [OptionalField] public decimal? _defaultWarehouseLocalizationQuantityMax;
        #endregion Stockholder
        [OptionalField] public int? _stockWarehouseLocaliationId;

        public int? StockWarehouseLocaliationId { get => _stockWarehouseLocaliationId; set => _stockWarehouseLocaliationId = value; }
        private string _eAN;

        /// <summary>
        /// These backing fields, including the V2 parameter and productization state, may be
        /// missing from a serialized stream and then default to null, false or 0.
        /// </summary>
        [OptionalField]
        private string _externalHash;
        [OptionalField]
        private int? _sourceId;
        [OptionalField]
        private string _sourceName;
        [OptionalField]
        private IList<IArticleLink> _articleLinks;
        [OptionalField]
        private IList<string> _imageLinks;
        [OptionalField] public object _parametersV2;
        [OptionalField] private object _parametersDefinitions;
        [OptionalField] private bool _parametersSourceV2;
        [OptionalField] private int _offerTypeV2;

        [OptionalField] private object _salesParameters;
        [OptionalField] private IArticlePrice _catalogPrice;
        [OptionalField] private IProductization _productization;
        [OptionalField] private int _lotNumberRequired;
        [OptionalField] private int _lotProductionDateRequired;
        [OptionalField] private bool? _isGenerateUdi;
        [OptionalField] private DateTime? _shopCreateDate;


        public string ExternalHash { get => _externalHash; set => _externalHash = value; }
        public int? SourceId { get => _sourceId; set => _sourceId = value; }
        public string SourceName { get => _sourceName; set => _sourceName = value; }
        public IList<IArticleLink> ArticleLinks { get => _articleLinks; set => _articleLinks = value; }
        public IList<string> ImageLinks { get => _imageLinks; set => _imageLinks = value; }

        public object ParametersV2 { get => _parametersV2; set => _parametersV2 = value; }
        public object ParametersDefinitions { get => _parametersDefinitions; set => _parametersDefinitions = value; }

        /// <summary>
        /// When true, HasVariants consults OfferTypeV2 before it looks at the variants.
        /// </summary>
        public bool ParametersSourceV2 { get => _parametersSourceV2; set => _parametersSourceV2 = value; }

        /// <summary>
        /// HasVariants reads this only when ParametersSourceV2 is true: 1 gives true and 0 gives
        /// false. Since 0 is the default, an offer type left unset under V2 reports no variants.
        /// </summary>
        public int OfferTypeV2 { get => _offerTypeV2; set => _offerTypeV2 = value; }

        public object SalesParameters { get => _salesParameters; set => _salesParameters = value; }
        public IArticlePrice CatalogPrice { get => _catalogPrice; set => _catalogPrice = value; }

        public IProductization Productization { get => _productization; set => _productization = value; }

        /// <summary>
        /// The entity is marked modified only when the new value differs, and then the value is
        /// stored; assigning the same value leaves the entity state untouched.
        /// </summary>
        public int LotNumberRequired { get => _lotNumberRequired; set {
                if (value != _lotNumberRequired)
                    SetEntityState(EntityStateType.Modified, nameof(LotNumberRequired));
                _lotNumberRequired = value;
            } }
        /// <summary>
        /// Follows the same change-only rule as LotNumberRequired.
        /// </summary>
        public int LotProductionDateRequired { get => _lotProductionDateRequired; set
            {
                if (value != _lotProductionDateRequired)
                    SetEntityState(EntityStateType.Modified, nameof(LotProductionDateRequired));
                _lotProductionDateRequired = value;
            } }
        public bool? IsGenerateUdi { get => _isGenerateUdi; set => _isGenerateUdi = value; }
        public DateTime? ShopCreateDate { get => _shopCreateDate; set => _shopCreateDate = value; }


        public IList<IMarketplace> AdditionalMarketplaces { get; set; }

        public bool? ExportArticles_Attribute_Enabled { get; set; }


        public bool? ExportArticles_Photos_Enabled { get; set; }


        public bool? ExportArticles_Price_Enabled { get; set; }

        public bool? IsClosing { get; set; }

        public string OfferCode { get; set; }

        public List<IShopAttachmentBinaryData> ShopAttachments { get; set; }

        /// <summary>
        /// Unlike the lot setters, this one flags a modification on every assignment, even when the
        /// EAN is unchanged.
        /// </summary>
        public string EAN { get => _eAN; set {
                SetEntityState(EntityStateType.Modified, nameof(EAN));
                _eAN = value;
            } }

        public List<IArticleUnit> ArticleUnits { get; set; }

        public List<IBinaryDataUrl> BinaryDataUrlList { get => _binaryDataUrlList; set => _binaryDataUrlList = value; }

        /// <summary>
        /// Flags a modification only when the enabled state actually changes.
        /// </summary>
        public bool LotEnabled
        {
            get => _lotEnabled;
            set
            {
                if (value != _lotEnabled)
                    SetEntityState(EntityStateType.Modified, nameof(LotExpirationDateRequired));
                _lotEnabled = value;
            }
        }

        public int LotExpirationDateRequired
        {
            get => _lotExpirationDateRequired;
            set
            {
                if (value != _lotExpirationDateRequired)
                    SetEntityState(EntityStateType.Modified, nameof(LotExpirationDateRequired));
                _lotExpirationDateRequired = value;
            }
        }

        public int LotSerialNumberRequired
        {
            get => _lotSerialNumberRequired;
            set
            {
                if (value != _lotSerialNumberRequired)
                    SetEntityState(EntityStateType.Modified, nameof(LotSerialNumberRequired));
                _lotSerialNumberRequired = value;
            }
        }

        /// <summary>
        /// Lists are compared by reference. Assigning a different list with the same items still
        /// flags a modification, while changing the current list in place does not.
        /// </summary>
        public List<IArticleLotFeatureDefinition> ArticleLotFeatureDefinitions
        {
            get => _aticleLotFeatureDefinitions;
            set
            {
                if (value != _aticleLotFeatureDefinitions)
                    SetEntityState(EntityStateType.Modified, nameof(ArticleLotFeatureDefinitions));
                _aticleLotFeatureDefinitions = value;
            }
        }

        /// <summary>
        /// This setter and the two quantity setters below flag a modification on every assignment,
        /// whether or not the value differs.
        /// </summary>
        public int? DefaultWarehouseLocalizationId
        {
            get => _defaultWarehouseLocalizationId;
            set
            {
                SetEntityState(EntityStateType.Modified, nameof(DefaultWarehouseLocalizationId));
                _defaultWarehouseLocalizationId = value;
            }
        }

        public decimal? DefaultWarehouseLocalizationQuantityMin
        {
            get => _defaultWarehouseLocalizationQuantityMin;
            set
            {
                SetEntityState(EntityStateType.Modified, nameof(DefaultWarehouseLocalizationQuantityMin));
                _defaultWarehouseLocalizationQuantityMin = value;
            }
        }

        public decimal? DefaultWarehouseLocalizationQuantityMax
        {
            get => _defaultWarehouseLocalizationQuantityMax;
            set
            {
                SetEntityState(EntityStateType.Modified, nameof(DefaultWarehouseLocalizationQuantityMax));
                _defaultWarehouseLocalizationQuantityMax = value;
            }
        }

        #endregion IArticle
    }
}
