/*
 * Holds the data of one article as a plain model whose only logic is a ToString that returns Code,
 * together with AxcArticleEAN, which describes one barcode row of an article. The constructor
 * gives each new article a GID typed as an article. It also creates empty lists for additional
 * group paths, flags, attributes and language descriptions, so callers can add to them at once.
 * PriceList and Groups start null and must be assigned first. The StringLength and Display
 * attributes carry maximum lengths and labels for DataAnnotations validation and UI binding to
 * read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace SolleVik
{
    public class AxcArticle
    {
        private AxcGID _gID;
        private string _code;
        private string _name;
        private string _description;
        private string _eAN;
        private string _unit;
        private string _articleGroupFullPath;
        private AxcGID _ArticleGroupGID;
        private List<AxcArticlePrice> _priceList;
        private AxcArticleTypes? _articleType;
        private string _codeSWW;
        private int? _defaultPricePriceTypeId;             
        private decimal _servicePrice; 
        private int _servicePriceType;
        private string _symbol;
        private List<AxcAttribute> _attributeList;

        public AxcArticle()
        {
            // The GID object is created here and only its type is set; its other parts keep what
            // AxcGID's default constructor gives until a caller fills them.
            _gID = new AxcGID();
            _gID.GIDTyp = (short)GIDTypes.Article;
            AdditionalGroupPaths = new List<AxcArticleGroup>();
            Flags = new List<AxcArticleService.TapFlagiValues>();
            AttributeList = new List<AxcAttribute>();
            LanguageDescription = new List<AxcArticleLanguageDescription>();
        }

        public AxcGID GID
        {
            get { return _gID; }
            set { _gID = value; }
        }

        /// <summary>
        /// StringLength limits length only when something runs DataAnnotations validation; the
        /// setter itself stores any length, so a 50-character code is kept here and is rejected
        /// only by a validator.
        /// </summary>
        [StringLength(40)]
        [Display(Name = "Kod")]
        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        [StringLength(255)]
        [Display(Name = "Nazwa")]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        [StringLength(4001)]
        [Display(Name = "Opis")]
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        [StringLength(41)]
        [Display(Name = "Ean")]
        public string EAN
        {
            get { return _eAN; }
            set { _eAN = value; }
        }

        public AxcVatRate VatSales { get; set; }

        public AxcVatRate VatPurchase { get; set; }

        [StringLength(8)]
        [Display(Name = "Jm")]
        public string Unit
        {
            get { return _unit; }
            set { _unit = value; }
        }

        public string ArticleGroupFullPath
        {
            get { return _articleGroupFullPath; }
            set { _articleGroupFullPath = value; }
        }

        public string DefaultGroupName { get; set; }

        public AxcGID ArticleGroupGID
        {
            get { return _ArticleGroupGID; }
            set { _ArticleGroupGID = value; }
        }

        /// <summary>
        /// Unlike the lists filled in the constructor, PriceList has no initializer, so it is null
        /// on a new article; assign a list before iterating or adding.
        /// </summary>
        public List<AxcArticlePrice> PriceList
        {
            get { return _priceList; }
            set { _priceList = value; }
        }

        /// <summary>
        /// Nullable, so an article with no inventory-management value set is distinct from any enum
        /// member.
        /// </summary>
        public AxcArticleServiceInventoryManagement? InventoryManagement { get; set; }

        public AxcArticleTypes? ArticleType
        {
            get { return _articleType; }
            set { _articleType = value; }
        }
        

        [StringLength(20)]
        [Display(Name = "SWW")]
        public string CodeSWW
        {
            get { return _codeSWW; }
            set { _codeSWW = value; }
        }

        /// <summary>
        /// Nullable, so null means no default price type is set, which is distinct from id 0.
        /// </summary>
        public int? DefaultPriceTypeId
        {
            get { return _defaultPricePriceTypeId; }
            set { _defaultPricePriceTypeId = value; }
        }

        /// <summary>
        /// ServicePrice and ServicePriceType are not nullable, so an article that never had them
        /// set reads as 0 and cannot be told apart from one set to 0.
        /// </summary>
        public decimal ServicePrice
        {
            get { return _servicePrice; }
            set { _servicePrice = value; }
        }

        public int ServicePriceType
        {
            get { return _servicePriceType; }
            set { _servicePriceType = value; }
        }
        
        [StringLength(40)]
        [Display(Name = "Katalog")]
        public string Symbol 
        { 
            get { return _symbol; } 
            set { _symbol = value; } 
        }
        
        public List<AxcAttribute> AttributeList
        { 
            get { return _attributeList; } 
            set { _attributeList = value; }
        }

        public List<AxcArticleGroup> AdditionalGroupPaths { get; set; }
        public List<AxcArticleService.TapFlagiValues> Flags { get; set; }
        public string Name1 { get; set; }
        public AxcGID ProducerGid { get; set; }
        public string Producer { get; set; }
        public int? BrandId { get; set; }

        /// <summary>
        /// Each weight and its unit are separate properties; nothing here requires a unit when a
        /// weight is set, or the reverse.
        /// </summary>
        public string WeightNetUnit { get; set; }
        public decimal? WeightNet { get; set; }

        public string WeightGrossUnit { get; set; }
        public decimal? WeightGross { get; set; }
        public string AppShortDescription { get; set; }

        public bool? Archival { get; set; }
        public bool? NewArticle { get; set; }

        public int? KgoId { get; set; }

        public bool? SaleInTotalUnit { get; set; }

        public string VolumeUnit { get; set; }
        public decimal? Volume { get; set; }

        public List<AxcArticleLanguageDescription> LanguageDescription { get; set; }
        public List<AxcArticleGroup> Groups { get; set; }

        public string CountryCode { get; set; }

        public AxcGID ProductManager { get; set; }

        /// <summary>
        /// Returns Code, which is null on a fresh article; string interpolation of such an article
        /// then yields empty text.
        /// </summary>
        public override string ToString()
        {
            return Code;
        }

        public bool? Mobile { get; set; }
        public int? SupplierId { get; set; }
        public string Supplier { get; set; }
        public string PCN { get; set; }
    }
    /// <summary>
    /// One barcode of an article, tied to it by ArticleCode. Default is a plain bool and reads
    /// false unless set, while Foreign is nullable, so an unset value stays null and is distinct
    /// from false.
    /// </summary>
    public class AxcArticleEAN {
        public int Lp { get; set; }
        public string ArticleCode { get; set; }
        public string EAN { get; set; }
        public string Unit { get; set; }
        public string Description { get; set; }
        public AxcEANType Type { get; set; }
        /// <summary>
        /// Domyslny kod kreskowy dal danego artykulu
        /// </summary>
        public bool Default { get; set; }
        /// <summary>
        /// Kod obcy
        /// </summary>
        public bool? Foreign { get; set; }
    }
}
