/*
 * Holds a flat set of settings values that the WCF DataContractSerializer moves between this
 * client and a service. Each value has one private backing field and one public DataMember
 * property, and an ExtensionData slot keeps unrecognized XML. Reading a message calls each
 * property setter with the parsed element, and writing one reads each getter, with elements
 * emitted in ordinal order of the property names. Every setter stores a value only when it differs
 * from the stored one and then calls RaisePropertyChanged, which passes the property name to
 * PropertyChanged subscribers. Nothing here validates or links values, so missing elements leave
 * false, 0 or null.
 */
namespace MidaNo.TalderixXLWebserviceTestingClient {
    
    
    /// <summary>
    /// This attribute is metadata for tools only and changes nothing about how the type serializes
    /// or behaves at run time.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="SettingsSOAP", Namespace="http://schemas.datacontract.org/2004/07/RalroZa.Custom_Objects")]
    public class SettingsSOAP : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// NonSerialized keeps the extension data out of field-based formatters, so a copy made
        /// that way loses any unrecognized XML members. DataContractSerializer still round-trips
        /// them through the ExtensionData property.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// OptionalField lets a field-based formatter read a stream that lacks this field without
        /// throwing, and the field keeps its default. Every backing field below carries the same
        /// attribute for the same reason.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AddOrEditCustomerAddressByIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AddRecipeStockQuanityField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AddReplacementStockQuanityField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ArticleName_RemoveParenthesisField;
        
        /// <summary>
        /// A string member keeps null, empty and whitespace as distinct values. On serialization,
        /// null is written as an element marked xsi:nil and an empty string as an empty element.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ArticlePackageTempFolderField;
        
        /// <summary>
        /// The int is stored as given with no range check, so zero and negative numbers pass
        /// through unchanged; this class attaches no unit or meaning to it.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ArticlePackageTimeOutInSecField;
        
        /// <summary>
        /// With no Order set, members are written by ordinal name comparison. ArticlePriceCurrecy
        /// therefore precedes ArticlePriceListXmlMaxItemsCount because C (0x43) sorts before L
        /// (0x4C), and the field list here follows that same order.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ArticlePriceCurrecyField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ArticlePriceListXmlMaxItemsCountField;
        
        /// <summary>
        /// ArticleQuantityLP sorts before ArticleQuantity_SaveHistory because L (0x4C) is lower
        /// than the underscore (0x5F) in ordinal comparison.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ArticleQuantityLPField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ArticleQuantity_SaveHistoryField;
        
        /// <summary>
        /// ArticlesQuantityXmlMaxItemsCount and ArticlesXmlMaxItemsCount come before every
        /// Articles_ member, since Q (0x51) and X (0x58) are both below the underscore (0x5F).
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ArticlesQuantityXmlMaxItemsCountField;
        
        /// <summary>
        /// ArticlesXmlMaxItemsCount, ArticlesQuantityXmlMaxItemsCount,
        /// ArticlePriceListXmlMaxItemsCount and CustomerXmlMaxItemsCount are four separate ints
        /// with no shared default or cap, and each starts at 0 on a new instance.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ArticlesXmlMaxItemsCountField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool Articles_Esklep_EqualsOneField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool Articles_MobSpr_EqualsOneField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool Articles_PLM_EqualsOneField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Articles_PriceLpField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool Articles_WCenniku_EqualsOneField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AttributeName_CommisionField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AutoStartLoaderField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool CheckIfDeliveryExistsField;
        
        /// <summary>
        /// A string value carried unchanged; as with every string member, the reference assigned
        /// here is the one the getter later returns.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ConnectionField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool CourierDPDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool CourierENPPField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool CourierUPSField;
        
        /// <summary>
        /// CustomArticleWhere, CustomPriceArticleWhere and CustomStockArticleWhere all sort before
        /// CustomerGroupLimit. After the shared prefix Custom, A (0x41), P (0x50) and S (0x53) are
        /// each below e (0x65).
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CustomArticleWhereField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CustomPriceArticleWhereField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CustomStockArticleWhereField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CustomerGroupLimitField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CustomerPackageTempFolderField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CustomerPackageTimeOutInSecField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool CustomerSubGroupField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CustomerXmlMaxItemsCountField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DeliveryArticleCodeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool DoSettleDocumentField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DocumentKbAttributeClassField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DocumentOrderKbAttributeClassField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExchangeTypeNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExcludeWarehouseCodeListField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GetSalesOrderList2_ExtraWhereConditionField;
        
        /// <summary>
        /// IdWs precedes IncludeReservations in the XML because d (0x64) sorts below n (0x6E) at
        /// the second character.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdWsField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IncludeReservationsField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IndividualModeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int LastChangeXDaysField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool LocalizationField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MAG_GIDNumerField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool OrderHeaderListOnlyWithAtomStoreIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PriceLpIn_RetailField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PriceLpIn_WholesaleField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PromotionCustomerGroupField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReceivedKbFolderField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RecivedBadFolderField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RecivedFolderField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RecivedFolderArticlesField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RecivedFolderCustomerAddressesField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RecivedFolderCustomersField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RecivedLoadedFolderField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SQLDatabaseField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SQLPasswordField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SQLServerNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SQLTrustedConnectionField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SQLUserIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SalesOrderAcceptField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SalesOrderPaymentDaysCustomerField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SalesOrderResourcesField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SalesReportXmlPath_ErrorsField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SalesReportXmlPath_ValidField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SoapAddressField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool StopOnExceptionField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VersionHashField;
        
        /// <summary>
        /// WF_ConnectionString and Connection are separate strings; neither is derived from the
        /// other or from the SQL members.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string WF_ConnectionStringField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XlBazaField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XlHaspServerField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XlOpeHasloField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XlOpeIdentField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XlPathField;
        
        /// <summary>
        /// Lower-case names come after every upper-case name in ordinal order, because a (0x61) is
        /// above Z (0x5A). That is why XlPath is written just before articleGroupName and why these
        /// members sit at the end.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string articleGroupNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string articleGroupName_GetCustomerListByNIPField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string articleGroupName_PromotionsField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool articleSubGroupField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string attributeNameFormat_BlokadaKodKrajuField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string attributeName_BlokadaTowaruField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string attributeName_DostepnyWHurcieField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string attributeName_DostepnyWSklepieField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string attributeName_IloscZarezerwowanaDlaSprzedazyDetalField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string attributeName_POWIAZANIAField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string attributeName_PlikXMLField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string attributeName_RelatedItemsField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string attributeName_WartoscPunktowaProduktuField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string configFileNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string configFileNameXmlLoaderField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string fileNameArticlesQuantityXMLField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string fileNameArticlesXMLField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool saveSqlQueryField;
        
        /// <summary>
        /// Browsable(false) hides this property from design-time property grids and has no effect
        /// on serialization.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                // This setter assigns directly and raises no PropertyChanged, unlike every
                // DataMember property below.
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// DataMember without arguments takes the element name from the property. It leaves
        /// IsRequired false, so the element may be absent, and keeps EmitDefaultValue true, so
        /// false, 0 and null are still written.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool AddOrEditCustomerAddressById {
            get {
                return this.AddOrEditCustomerAddressByIdField;
            }
            set {
                // bool.Equals compares values, so assigning the value already held does nothing;
                // setting true twice in a row raises one notification, not two.
                if ((this.AddOrEditCustomerAddressByIdField.Equals(value) != true)) {
                    // The new value is stored before the event is raised, so a handler reading the
                    // property sees the new value. If a handler throws, the assignment has already
                    // taken effect.
                    this.AddOrEditCustomerAddressByIdField = value;
                    // The name passed must match the property name exactly, case included, because
                    // subscribers use it to identify which property changed. Renaming a property
                    // means editing this literal too.
                    this.RaisePropertyChanged("AddOrEditCustomerAddressById");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool AddRecipeStockQuanity {
            get {
                return this.AddRecipeStockQuanityField;
            }
            set {
                // The literal repeats the property name letter for letter; if the two ever differ,
                // notifications name a property that does not exist.
                if ((this.AddRecipeStockQuanityField.Equals(value) != true)) {
                    this.AddRecipeStockQuanityField = value;
                    this.RaisePropertyChanged("AddRecipeStockQuanity");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool AddReplacementStockQuanity {
            get {
                return this.AddReplacementStockQuanityField;
            }
            set {
                if ((this.AddReplacementStockQuanityField.Equals(value) != true)) {
                    this.AddReplacementStockQuanityField = value;
                    this.RaisePropertyChanged("AddReplacementStockQuanity");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ArticleName_RemoveParenthesis {
            get {
                return this.ArticleName_RemoveParenthesisField;
            }
            set {
                // The check and the assignment are not atomic, and nothing locks. Two threads
                // setting different values at once can both pass the check, and the stored value
                // is whichever write lands last.
                if ((this.ArticleName_RemoveParenthesisField.Equals(value) != true)) {
                    this.ArticleName_RemoveParenthesisField = value;
                    this.RaisePropertyChanged("ArticleName_RemoveParenthesis");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ArticlePackageTempFolder {
            get {
                return this.ArticlePackageTempFolderField;
            }
            set {
                // Strings are compared by reference, not by content. If the field holds "abc" and
                // a separately built string with the same text is assigned, ReferenceEquals is
                // false, so the field is replaced and a notification fires. Assigning the same
                // literal twice passes the same interned instance, so the second assignment does
                // nothing.
                if ((object.ReferenceEquals(this.ArticlePackageTempFolderField, value) != true)) {
                    this.ArticlePackageTempFolderField = value;
                    this.RaisePropertyChanged("ArticlePackageTempFolder");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ArticlePackageTimeOutInSec {
            get {
                return this.ArticlePackageTimeOutInSecField;
            }
            set {
                // From the default 0, assigning 30 stores it and raises
                // ArticlePackageTimeOutInSec. Assigning 30 again finds Equals true and returns
                // silently, and assigning -1 is stored as well.
                if ((this.ArticlePackageTimeOutInSecField.Equals(value) != true)) {
                    this.ArticlePackageTimeOutInSecField = value;
                    this.RaisePropertyChanged("ArticlePackageTimeOutInSec");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ArticlePriceCurrecy {
            get {
                return this.ArticlePriceCurrecyField;
            }
            set {
                // ReferenceEquals(null, null) is true, so assigning null to a field that is
                // already null raises nothing, while going from null to an empty string counts as
                // a change and raises.
                if ((object.ReferenceEquals(this.ArticlePriceCurrecyField, value) != true)) {
                    this.ArticlePriceCurrecyField = value;
                    this.RaisePropertyChanged("ArticlePriceCurrecy");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ArticlePriceListXmlMaxItemsCount {
            get {
                return this.ArticlePriceListXmlMaxItemsCountField;
            }
            set {
                // During deserialization these setters run once for each element read. On a
                // freshly materialized object no handler is attached yet, so the calls only fill
                // the fields.
                if ((this.ArticlePriceListXmlMaxItemsCountField.Equals(value) != true)) {
                    this.ArticlePriceListXmlMaxItemsCountField = value;
                    this.RaisePropertyChanged("ArticlePriceListXmlMaxItemsCount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ArticleQuantityLP {
            get {
                return this.ArticleQuantityLPField;
            }
            set {
                // int.Equals(int) is a plain value comparison with no boxing, so an unchanged
                // assignment allocates nothing; only a real change allocates event arguments.
                if ((this.ArticleQuantityLPField.Equals(value) != true)) {
                    this.ArticleQuantityLPField = value;
                    this.RaisePropertyChanged("ArticleQuantityLP");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ArticleQuantity_SaveHistory {
            get {
                return this.ArticleQuantity_SaveHistoryField;
            }
            set {
                // Each raise creates a new PropertyChangedEventArgs holding only the name, without
                // the old or new value, so a handler that wants the new value must read the
                // property.
                if ((this.ArticleQuantity_SaveHistoryField.Equals(value) != true)) {
                    this.ArticleQuantity_SaveHistoryField = value;
                    this.RaisePropertyChanged("ArticleQuantity_SaveHistory");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ArticlesQuantityXmlMaxItemsCount {
            get {
                return this.ArticlesQuantityXmlMaxItemsCountField;
            }
            set {
                // Handlers run synchronously, on the thread that calls the setter and in the order
                // they subscribed, before the setter returns.
                if ((this.ArticlesQuantityXmlMaxItemsCountField.Equals(value) != true)) {
                    this.ArticlesQuantityXmlMaxItemsCountField = value;
                    this.RaisePropertyChanged("ArticlesQuantityXmlMaxItemsCount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ArticlesXmlMaxItemsCount {
            get {
                return this.ArticlesXmlMaxItemsCountField;
            }
            set {
                // A handler that sets this same property to another value re-enters the setter and
                // raises a nested notification before the outer raise has finished.
                if ((this.ArticlesXmlMaxItemsCountField.Equals(value) != true)) {
                    this.ArticlesXmlMaxItemsCountField = value;
                    this.RaisePropertyChanged("ArticlesXmlMaxItemsCount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Articles_Esklep_EqualsOne {
            get {
                return this.Articles_Esklep_EqualsOneField;
            }
            set {
                // The getter returns the field as is, with no lazy default, so a value never set
                // reads as false.
                if ((this.Articles_Esklep_EqualsOneField.Equals(value) != true)) {
                    this.Articles_Esklep_EqualsOneField = value;
                    this.RaisePropertyChanged("Articles_Esklep_EqualsOne");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Articles_MobSpr_EqualsOne {
            get {
                return this.Articles_MobSpr_EqualsOneField;
            }
            set {
                // Changing a member's type alters its XML schema type, for example from xs:boolean
                // to xs:int here. A peer still sending true or false would then fail to parse.
                if ((this.Articles_MobSpr_EqualsOneField.Equals(value) != true)) {
                    this.Articles_MobSpr_EqualsOneField = value;
                    this.RaisePropertyChanged("Articles_MobSpr_EqualsOne");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Articles_PLM_EqualsOne {
            get {
                return this.Articles_PLM_EqualsOneField;
            }
            set {
                // Removing this property would not make incoming messages fail; its element would
                // become unrecognized and be kept in ExtensionData instead of reaching a field.
                if ((this.Articles_PLM_EqualsOneField.Equals(value) != true)) {
                    this.Articles_PLM_EqualsOneField = value;
                    this.RaisePropertyChanged("Articles_PLM_EqualsOne");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Articles_PriceLp {
            get {
                return this.Articles_PriceLpField;
            }
            set {
                // Articles_PriceLp sorts between Articles_PLM_EqualsOne and
                // Articles_WCenniku_EqualsOne. PL and Pr differ at L (0x4C) versus r (0x72), and P
                // is below W.
                if ((this.Articles_PriceLpField.Equals(value) != true)) {
                    this.Articles_PriceLpField = value;
                    this.RaisePropertyChanged("Articles_PriceLp");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Articles_WCenniku_EqualsOne {
            get {
                return this.Articles_WCenniku_EqualsOneField;
            }
            set {
                if ((this.Articles_WCenniku_EqualsOneField.Equals(value) != true)) {
                    this.Articles_WCenniku_EqualsOneField = value;
                    this.RaisePropertyChanged("Articles_WCenniku_EqualsOne");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AttributeName_Commision {
            get {
                return this.AttributeName_CommisionField;
            }
            set {
                // Assigning a value with the same text in a different string instance, for example
                // one read back from a file, still raises. A caller that wants no notification for
                // unchanged text must compare content before assigning.
                if ((object.ReferenceEquals(this.AttributeName_CommisionField, value) != true)) {
                    this.AttributeName_CommisionField = value;
                    this.RaisePropertyChanged("AttributeName_Commision");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool AutoStartLoader {
            get {
                return this.AutoStartLoaderField;
            }
            set {
                // Nothing in this class acts on this flag; it is only stored, notified and
                // serialized.
                if ((this.AutoStartLoaderField.Equals(value) != true)) {
                    this.AutoStartLoaderField = value;
                    this.RaisePropertyChanged("AutoStartLoader");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool CheckIfDeliveryExists {
            get {
                return this.CheckIfDeliveryExistsField;
            }
            set {
                if ((this.CheckIfDeliveryExistsField.Equals(value) != true)) {
                    this.CheckIfDeliveryExistsField = value;
                    this.RaisePropertyChanged("CheckIfDeliveryExists");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Connection {
            get {
                return this.ConnectionField;
            }
            set {
                // Object initializer syntax works on these properties, and each assignment in the
                // initializer runs the setter, though on a new object no handler can be attached
                // yet.
                if ((object.ReferenceEquals(this.ConnectionField, value) != true)) {
                    this.ConnectionField = value;
                    this.RaisePropertyChanged("Connection");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool CourierDPD {
            get {
                return this.CourierDPDField;
            }
            set {
                // The three courier bools are independent. The class does not keep at most one of
                // them true, so any combination, including all false or all true, is stored.
                if ((this.CourierDPDField.Equals(value) != true)) {
                    this.CourierDPDField = value;
                    this.RaisePropertyChanged("CourierDPD");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool CourierENPP {
            get {
                return this.CourierENPPField;
            }
            set {
                if ((this.CourierENPPField.Equals(value) != true)) {
                    this.CourierENPPField = value;
                    this.RaisePropertyChanged("CourierENPP");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool CourierUPS {
            get {
                return this.CourierUPSField;
            }
            set {
                if ((this.CourierUPSField.Equals(value) != true)) {
                    this.CourierUPSField = value;
                    this.RaisePropertyChanged("CourierUPS");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomArticleWhere {
            get {
                return this.CustomArticleWhereField;
            }
            set {
                // The text is stored verbatim, with no trimming on assignment. Serialization
                // changes nothing beyond the XML escaping the serializer applies to characters
                // such as < and &.
                if ((object.ReferenceEquals(this.CustomArticleWhereField, value) != true)) {
                    this.CustomArticleWhereField = value;
                    this.RaisePropertyChanged("CustomArticleWhere");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomPriceArticleWhere {
            get {
                return this.CustomPriceArticleWhereField;
            }
            set {
                if ((object.ReferenceEquals(this.CustomPriceArticleWhereField, value) != true)) {
                    this.CustomPriceArticleWhereField = value;
                    this.RaisePropertyChanged("CustomPriceArticleWhere");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomStockArticleWhere {
            get {
                return this.CustomStockArticleWhereField;
            }
            set {
                if ((object.ReferenceEquals(this.CustomStockArticleWhereField, value) != true)) {
                    this.CustomStockArticleWhereField = value;
                    this.RaisePropertyChanged("CustomStockArticleWhere");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerGroupLimit {
            get {
                return this.CustomerGroupLimitField;
            }
            set {
                // CustomerGroupLimit is typed as a string, not a number, so any text is accepted
                // and nothing here parses it.
                if ((object.ReferenceEquals(this.CustomerGroupLimitField, value) != true)) {
                    this.CustomerGroupLimitField = value;
                    this.RaisePropertyChanged("CustomerGroupLimit");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerPackageTempFolder {
            get {
                return this.CustomerPackageTempFolderField;
            }
            set {
                if ((object.ReferenceEquals(this.CustomerPackageTempFolderField, value) != true)) {
                    this.CustomerPackageTempFolderField = value;
                    this.RaisePropertyChanged("CustomerPackageTempFolder");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CustomerPackageTimeOutInSec {
            get {
                return this.CustomerPackageTimeOutInSecField;
            }
            set {
                // CustomerPackageTimeOutInSec and ArticlePackageTimeOutInSec are separate fields;
                // changing one never raises a notification for the other.
                if ((this.CustomerPackageTimeOutInSecField.Equals(value) != true)) {
                    this.CustomerPackageTimeOutInSecField = value;
                    this.RaisePropertyChanged("CustomerPackageTimeOutInSec");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool CustomerSubGroup {
            get {
                return this.CustomerSubGroupField;
            }
            set {
                if ((this.CustomerSubGroupField.Equals(value) != true)) {
                    this.CustomerSubGroupField = value;
                    this.RaisePropertyChanged("CustomerSubGroup");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CustomerXmlMaxItemsCount {
            get {
                return this.CustomerXmlMaxItemsCountField;
            }
            set {
                if ((this.CustomerXmlMaxItemsCountField.Equals(value) != true)) {
                    this.CustomerXmlMaxItemsCountField = value;
                    this.RaisePropertyChanged("CustomerXmlMaxItemsCount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DeliveryArticleCode {
            get {
                return this.DeliveryArticleCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.DeliveryArticleCodeField, value) != true)) {
                    this.DeliveryArticleCodeField = value;
                    this.RaisePropertyChanged("DeliveryArticleCode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool DoSettleDocument {
            get {
                return this.DoSettleDocumentField;
            }
            set {
                if ((this.DoSettleDocumentField.Equals(value) != true)) {
                    this.DoSettleDocumentField = value;
                    this.RaisePropertyChanged("DoSettleDocument");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DocumentKbAttributeClass {
            get {
                return this.DocumentKbAttributeClassField;
            }
            set {
                // DocumentKbAttributeClass sorts before DocumentOrderKbAttributeClass because K
                // (0x4B) is below O (0x4F).
                if ((object.ReferenceEquals(this.DocumentKbAttributeClassField, value) != true)) {
                    this.DocumentKbAttributeClassField = value;
                    this.RaisePropertyChanged("DocumentKbAttributeClass");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DocumentOrderKbAttributeClass {
            get {
                return this.DocumentOrderKbAttributeClassField;
            }
            set {
                if ((object.ReferenceEquals(this.DocumentOrderKbAttributeClassField, value) != true)) {
                    this.DocumentOrderKbAttributeClassField = value;
                    this.RaisePropertyChanged("DocumentOrderKbAttributeClass");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExchangeTypeName {
            get {
                return this.ExchangeTypeNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ExchangeTypeNameField, value) != true)) {
                    this.ExchangeTypeNameField = value;
                    this.RaisePropertyChanged("ExchangeTypeName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExcludeWarehouseCodeList {
            get {
                return this.ExcludeWarehouseCodeListField;
            }
            set {
                // Though named as a list, this is one string: no splitting or parsing happens
                // here, and a null value and an empty string stay different on the wire.
                if ((object.ReferenceEquals(this.ExcludeWarehouseCodeListField, value) != true)) {
                    this.ExcludeWarehouseCodeListField = value;
                    this.RaisePropertyChanged("ExcludeWarehouseCodeList");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string GetSalesOrderList2_ExtraWhereCondition {
            get {
                return this.GetSalesOrderList2_ExtraWhereConditionField;
            }
            set {
                // The member name contains a digit and underscores, which are legal in XML element
                // names, so it serializes under exactly this name.
                if ((object.ReferenceEquals(this.GetSalesOrderList2_ExtraWhereConditionField, value) != true)) {
                    this.GetSalesOrderList2_ExtraWhereConditionField = value;
                    this.RaisePropertyChanged("GetSalesOrderList2_ExtraWhereCondition");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdWs {
            get {
                return this.IdWsField;
            }
            set {
                // An int member accepts int.MinValue through int.MaxValue; XML text outside that
                // range makes deserialization fail rather than wrap around.
                if ((this.IdWsField.Equals(value) != true)) {
                    this.IdWsField = value;
                    this.RaisePropertyChanged("IdWs");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IncludeReservations {
            get {
                return this.IncludeReservationsField;
            }
            set {
                if ((this.IncludeReservationsField.Equals(value) != true)) {
                    this.IncludeReservationsField = value;
                    this.RaisePropertyChanged("IncludeReservations");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IndividualMode {
            get {
                return this.IndividualModeField;
            }
            set {
                // IndividualMode is a free-form string with no set of allowed values enforced, so
                // any text, null included, is kept.
                if ((object.ReferenceEquals(this.IndividualModeField, value) != true)) {
                    this.IndividualModeField = value;
                    this.RaisePropertyChanged("IndividualMode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int LastChangeXDays {
            get {
                return this.LastChangeXDaysField;
            }
            set {
                // A value of 7 is stored as 7 and 0 as 0; the class does no arithmetic with it.
                if ((this.LastChangeXDaysField.Equals(value) != true)) {
                    this.LastChangeXDaysField = value;
                    this.RaisePropertyChanged("LastChangeXDays");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Localization {
            get {
                return this.LocalizationField;
            }
            set {
                if ((this.LocalizationField.Equals(value) != true)) {
                    this.LocalizationField = value;
                    this.RaisePropertyChanged("Localization");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int MAG_GIDNumer {
            get {
                return this.MAG_GIDNumerField;
            }
            set {
                if ((this.MAG_GIDNumerField.Equals(value) != true)) {
                    this.MAG_GIDNumerField = value;
                    this.RaisePropertyChanged("MAG_GIDNumer");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool OrderHeaderListOnlyWithAtomStoreId {
            get {
                return this.OrderHeaderListOnlyWithAtomStoreIdField;
            }
            set {
                if ((this.OrderHeaderListOnlyWithAtomStoreIdField.Equals(value) != true)) {
                    this.OrderHeaderListOnlyWithAtomStoreIdField = value;
                    this.RaisePropertyChanged("OrderHeaderListOnlyWithAtomStoreId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PriceLpIn_Retail {
            get {
                return this.PriceLpIn_RetailField;
            }
            set {
                // PriceLpIn_Retail and PriceLpIn_Wholesale are strings, while Articles_PriceLp is
                // an int. No conversion happens between them, so keeping them consistent is up to
                // whoever sets them.
                if ((object.ReferenceEquals(this.PriceLpIn_RetailField, value) != true)) {
                    this.PriceLpIn_RetailField = value;
                    this.RaisePropertyChanged("PriceLpIn_Retail");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PriceLpIn_Wholesale {
            get {
                return this.PriceLpIn_WholesaleField;
            }
            set {
                if ((object.ReferenceEquals(this.PriceLpIn_WholesaleField, value) != true)) {
                    this.PriceLpIn_WholesaleField = value;
                    this.RaisePropertyChanged("PriceLpIn_Wholesale");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PromotionCustomerGroup {
            get {
                return this.PromotionCustomerGroupField;
            }
            set {
                if ((object.ReferenceEquals(this.PromotionCustomerGroupField, value) != true)) {
                    this.PromotionCustomerGroupField = value;
                    this.RaisePropertyChanged("PromotionCustomerGroup");
                }
            }
        }
        
        /// <summary>
        /// ReceivedKbFolder is written before all the Recived members: after Rec, e (0x65) sorts
        /// below i (0x69), so the two spellings never interleave.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ReceivedKbFolder {
            get {
                return this.ReceivedKbFolderField;
            }
            set {
                if ((object.ReferenceEquals(this.ReceivedKbFolderField, value) != true)) {
                    this.ReceivedKbFolderField = value;
                    this.RaisePropertyChanged("ReceivedKbFolder");
                }
            }
        }
        
        /// <summary>
        /// RecivedBadFolder comes first among the Recived members, since B (0x42) is below F (0x46)
        /// and L (0x4C).
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RecivedBadFolder {
            get {
                return this.RecivedBadFolderField;
            }
            set {
                if ((object.ReferenceEquals(this.RecivedBadFolderField, value) != true)) {
                    this.RecivedBadFolderField = value;
                    this.RaisePropertyChanged("RecivedBadFolder");
                }
            }
        }
        
        /// <summary>
        /// RecivedFolder is a prefix of the next three names, and in ordinal comparison a shorter
        /// prefix sorts first, so it precedes RecivedFolderArticles.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RecivedFolder {
            get {
                return this.RecivedFolderField;
            }
            set {
                if ((object.ReferenceEquals(this.RecivedFolderField, value) != true)) {
                    this.RecivedFolderField = value;
                    this.RaisePropertyChanged("RecivedFolder");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RecivedFolderArticles {
            get {
                return this.RecivedFolderArticlesField;
            }
            set {
                if ((object.ReferenceEquals(this.RecivedFolderArticlesField, value) != true)) {
                    this.RecivedFolderArticlesField = value;
                    this.RaisePropertyChanged("RecivedFolderArticles");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RecivedFolderCustomerAddresses {
            get {
                return this.RecivedFolderCustomerAddressesField;
            }
            set {
                if ((object.ReferenceEquals(this.RecivedFolderCustomerAddressesField, value) != true)) {
                    this.RecivedFolderCustomerAddressesField = value;
                    this.RaisePropertyChanged("RecivedFolderCustomerAddresses");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RecivedFolderCustomers {
            get {
                return this.RecivedFolderCustomersField;
            }
            set {
                if ((object.ReferenceEquals(this.RecivedFolderCustomersField, value) != true)) {
                    this.RecivedFolderCustomersField = value;
                    this.RaisePropertyChanged("RecivedFolderCustomers");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RecivedLoadedFolder {
            get {
                return this.RecivedLoadedFolderField;
            }
            set {
                if ((object.ReferenceEquals(this.RecivedLoadedFolderField, value) != true)) {
                    this.RecivedLoadedFolderField = value;
                    this.RaisePropertyChanged("RecivedLoadedFolder");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SQLDatabase {
            get {
                return this.SQLDatabaseField;
            }
            set {
                if ((object.ReferenceEquals(this.SQLDatabaseField, value) != true)) {
                    this.SQLDatabaseField = value;
                    this.RaisePropertyChanged("SQLDatabase");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SQLPassword {
            get {
                return this.SQLPasswordField;
            }
            set {
                if ((object.ReferenceEquals(this.SQLPasswordField, value) != true)) {
                    this.SQLPasswordField = value;
                    this.RaisePropertyChanged("SQLPassword");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SQLServerName {
            get {
                return this.SQLServerNameField;
            }
            set {
                if ((object.ReferenceEquals(this.SQLServerNameField, value) != true)) {
                    this.SQLServerNameField = value;
                    this.RaisePropertyChanged("SQLServerName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool SQLTrustedConnection {
            get {
                return this.SQLTrustedConnectionField;
            }
            set {
                // SQLTrustedConnection is independent of SQLUserID and SQLPassword here; setting
                // it neither clears nor checks them.
                if ((this.SQLTrustedConnectionField.Equals(value) != true)) {
                    this.SQLTrustedConnectionField = value;
                    this.RaisePropertyChanged("SQLTrustedConnection");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SQLUserID {
            get {
                return this.SQLUserIDField;
            }
            set {
                if ((object.ReferenceEquals(this.SQLUserIDField, value) != true)) {
                    this.SQLUserIDField = value;
                    this.RaisePropertyChanged("SQLUserID");
                }
            }
        }
        
        /// <summary>
        /// The SQL members precede SalesOrderAccept because Q (0x51) is below a (0x61) at the
        /// second character. A case-insensitive sort would reverse this.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool SalesOrderAccept {
            get {
                return this.SalesOrderAcceptField;
            }
            set {
                if ((this.SalesOrderAcceptField.Equals(value) != true)) {
                    this.SalesOrderAcceptField = value;
                    this.RaisePropertyChanged("SalesOrderAccept");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool SalesOrderPaymentDaysCustomer {
            get {
                return this.SalesOrderPaymentDaysCustomerField;
            }
            set {
                if ((this.SalesOrderPaymentDaysCustomerField.Equals(value) != true)) {
                    this.SalesOrderPaymentDaysCustomerField = value;
                    this.RaisePropertyChanged("SalesOrderPaymentDaysCustomer");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SalesOrderResources {
            get {
                return this.SalesOrderResourcesField;
            }
            set {
                if ((object.ReferenceEquals(this.SalesOrderResourcesField, value) != true)) {
                    this.SalesOrderResourcesField = value;
                    this.RaisePropertyChanged("SalesOrderResources");
                }
            }
        }
        
        /// <summary>
        /// SalesReportXmlPath_Errors sorts before SalesReportXmlPath_Valid because E (0x45) is
        /// below V (0x56).
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SalesReportXmlPath_Errors {
            get {
                return this.SalesReportXmlPath_ErrorsField;
            }
            set {
                if ((object.ReferenceEquals(this.SalesReportXmlPath_ErrorsField, value) != true)) {
                    this.SalesReportXmlPath_ErrorsField = value;
                    this.RaisePropertyChanged("SalesReportXmlPath_Errors");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SalesReportXmlPath_Valid {
            get {
                return this.SalesReportXmlPath_ValidField;
            }
            set {
                if ((object.ReferenceEquals(this.SalesReportXmlPath_ValidField, value) != true)) {
                    this.SalesReportXmlPath_ValidField = value;
                    this.RaisePropertyChanged("SalesReportXmlPath_Valid");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SoapAddress {
            get {
                return this.SoapAddressField;
            }
            set {
                // The address is only data here; assigning it opens or changes nothing within this
                // class.
                if ((object.ReferenceEquals(this.SoapAddressField, value) != true)) {
                    this.SoapAddressField = value;
                    this.RaisePropertyChanged("SoapAddress");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool StopOnException {
            get {
                return this.StopOnExceptionField;
            }
            set {
                if ((this.StopOnExceptionField.Equals(value) != true)) {
                    this.StopOnExceptionField = value;
                    this.RaisePropertyChanged("StopOnException");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VersionHash {
            get {
                return this.VersionHashField;
            }
            set {
                // VersionHash is an opaque string to this class; it is never computed or compared
                // here, only stored, notified and serialized.
                if ((object.ReferenceEquals(this.VersionHashField, value) != true)) {
                    this.VersionHashField = value;
                    this.RaisePropertyChanged("VersionHash");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string WF_ConnectionString {
            get {
                return this.WF_ConnectionStringField;
            }
            set {
                if ((object.ReferenceEquals(this.WF_ConnectionStringField, value) != true)) {
                    this.WF_ConnectionStringField = value;
                    this.RaisePropertyChanged("WF_ConnectionString");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string XlBaza {
            get {
                return this.XlBazaField;
            }
            set {
                // The Xl members sort after WF_ConnectionString, since X (0x58) follows W (0x57).
                // Among themselves they sort by their third letter, B, H, O then P, and XlOpeHaslo
                // precedes XlOpeIdent because H is below I.
                if ((object.ReferenceEquals(this.XlBazaField, value) != true)) {
                    this.XlBazaField = value;
                    this.RaisePropertyChanged("XlBaza");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string XlHaspServer {
            get {
                return this.XlHaspServerField;
            }
            set {
                if ((object.ReferenceEquals(this.XlHaspServerField, value) != true)) {
                    this.XlHaspServerField = value;
                    this.RaisePropertyChanged("XlHaspServer");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string XlOpeHaslo {
            get {
                return this.XlOpeHasloField;
            }
            set {
                if ((object.ReferenceEquals(this.XlOpeHasloField, value) != true)) {
                    this.XlOpeHasloField = value;
                    this.RaisePropertyChanged("XlOpeHaslo");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string XlOpeIdent {
            get {
                return this.XlOpeIdentField;
            }
            set {
                if ((object.ReferenceEquals(this.XlOpeIdentField, value) != true)) {
                    this.XlOpeIdentField = value;
                    this.RaisePropertyChanged("XlOpeIdent");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string XlPath {
            get {
                return this.XlPathField;
            }
            set {
                if ((object.ReferenceEquals(this.XlPathField, value) != true)) {
                    this.XlPathField = value;
                    this.RaisePropertyChanged("XlPath");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string articleGroupName {
            get {
                return this.articleGroupNameField;
            }
            set {
                // articleGroupName is a prefix of the two members that follow, so it is written
                // first. Of those, the _GetCustomerListByNIP member precedes _Promotions, since G
                // (0x47) is below P (0x50).
                if ((object.ReferenceEquals(this.articleGroupNameField, value) != true)) {
                    this.articleGroupNameField = value;
                    this.RaisePropertyChanged("articleGroupName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string articleGroupName_GetCustomerListByNIP {
            get {
                return this.articleGroupName_GetCustomerListByNIPField;
            }
            set {
                if ((object.ReferenceEquals(this.articleGroupName_GetCustomerListByNIPField, value) != true)) {
                    this.articleGroupName_GetCustomerListByNIPField = value;
                    this.RaisePropertyChanged("articleGroupName_GetCustomerListByNIP");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string articleGroupName_Promotions {
            get {
                return this.articleGroupName_PromotionsField;
            }
            set {
                if ((object.ReferenceEquals(this.articleGroupName_PromotionsField, value) != true)) {
                    this.articleGroupName_PromotionsField = value;
                    this.RaisePropertyChanged("articleGroupName_Promotions");
                }
            }
        }
        
        /// <summary>
        /// articleSubGroup is written after articleGroupName_Promotions because S (0x53) is above G
        /// (0x47), and before the attributeName members because i (0x69) is below t (0x74).
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool articleSubGroup {
            get {
                return this.articleSubGroupField;
            }
            set {
                if ((this.articleSubGroupField.Equals(value) != true)) {
                    this.articleSubGroupField = value;
                    this.RaisePropertyChanged("articleSubGroup");
                }
            }
        }
        
        /// <summary>
        /// attributeNameFormat_BlokadaKodKraju sorts before every attributeName_ member because F
        /// (0x46) is below the underscore (0x5F).
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string attributeNameFormat_BlokadaKodKraju {
            get {
                return this.attributeNameFormat_BlokadaKodKrajuField;
            }
            set {
                if ((object.ReferenceEquals(this.attributeNameFormat_BlokadaKodKrajuField, value) != true)) {
                    this.attributeNameFormat_BlokadaKodKrajuField = value;
                    this.RaisePropertyChanged("attributeNameFormat_BlokadaKodKraju");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string attributeName_BlokadaTowaru {
            get {
                return this.attributeName_BlokadaTowaruField;
            }
            set {
                if ((object.ReferenceEquals(this.attributeName_BlokadaTowaruField, value) != true)) {
                    this.attributeName_BlokadaTowaruField = value;
                    this.RaisePropertyChanged("attributeName_BlokadaTowaru");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string attributeName_DostepnyWHurcie {
            get {
                return this.attributeName_DostepnyWHurcieField;
            }
            set {
                if ((object.ReferenceEquals(this.attributeName_DostepnyWHurcieField, value) != true)) {
                    this.attributeName_DostepnyWHurcieField = value;
                    this.RaisePropertyChanged("attributeName_DostepnyWHurcie");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string attributeName_DostepnyWSklepie {
            get {
                return this.attributeName_DostepnyWSklepieField;
            }
            set {
                if ((object.ReferenceEquals(this.attributeName_DostepnyWSklepieField, value) != true)) {
                    this.attributeName_DostepnyWSklepieField = value;
                    this.RaisePropertyChanged("attributeName_DostepnyWSklepie");
                }
            }
        }
        
        /// <summary>
        /// Long member names are written in full as element names in every message; the serializer
        /// does not shorten them.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string attributeName_IloscZarezerwowanaDlaSprzedazyDetal {
            get {
                return this.attributeName_IloscZarezerwowanaDlaSprzedazyDetalField;
            }
            set {
                if ((object.ReferenceEquals(this.attributeName_IloscZarezerwowanaDlaSprzedazyDetalField, value) != true)) {
                    this.attributeName_IloscZarezerwowanaDlaSprzedazyDetalField = value;
                    this.RaisePropertyChanged("attributeName_IloscZarezerwowanaDlaSprzedazyDetal");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string attributeName_POWIAZANIA {
            get {
                return this.attributeName_POWIAZANIAField;
            }
            set {
                if ((object.ReferenceEquals(this.attributeName_POWIAZANIAField, value) != true)) {
                    this.attributeName_POWIAZANIAField = value;
                    this.RaisePropertyChanged("attributeName_POWIAZANIA");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string attributeName_PlikXML {
            get {
                return this.attributeName_PlikXMLField;
            }
            set {
                if ((object.ReferenceEquals(this.attributeName_PlikXMLField, value) != true)) {
                    this.attributeName_PlikXMLField = value;
                    this.RaisePropertyChanged("attributeName_PlikXML");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string attributeName_RelatedItems {
            get {
                return this.attributeName_RelatedItemsField;
            }
            set {
                if ((object.ReferenceEquals(this.attributeName_RelatedItemsField, value) != true)) {
                    this.attributeName_RelatedItemsField = value;
                    this.RaisePropertyChanged("attributeName_RelatedItems");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string attributeName_WartoscPunktowaProduktu {
            get {
                return this.attributeName_WartoscPunktowaProduktuField;
            }
            set {
                if ((object.ReferenceEquals(this.attributeName_WartoscPunktowaProduktuField, value) != true)) {
                    this.attributeName_WartoscPunktowaProduktuField = value;
                    this.RaisePropertyChanged("attributeName_WartoscPunktowaProduktu");
                }
            }
        }
        
        /// <summary>
        /// configFileName precedes configFileNameXmlLoader because it is a prefix of it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string configFileName {
            get {
                return this.configFileNameField;
            }
            set {
                if ((object.ReferenceEquals(this.configFileNameField, value) != true)) {
                    this.configFileNameField = value;
                    this.RaisePropertyChanged("configFileName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string configFileNameXmlLoader {
            get {
                return this.configFileNameXmlLoaderField;
            }
            set {
                if ((object.ReferenceEquals(this.configFileNameXmlLoaderField, value) != true)) {
                    this.configFileNameXmlLoaderField = value;
                    this.RaisePropertyChanged("configFileNameXmlLoader");
                }
            }
        }
        
        /// <summary>
        /// fileNameArticlesQuantityXML precedes fileNameArticlesXML because Q (0x51) is below X
        /// (0x58).
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string fileNameArticlesQuantityXML {
            get {
                return this.fileNameArticlesQuantityXMLField;
            }
            set {
                if ((object.ReferenceEquals(this.fileNameArticlesQuantityXMLField, value) != true)) {
                    this.fileNameArticlesQuantityXMLField = value;
                    this.RaisePropertyChanged("fileNameArticlesQuantityXML");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string fileNameArticlesXML {
            get {
                return this.fileNameArticlesXMLField;
            }
            set {
                if ((object.ReferenceEquals(this.fileNameArticlesXMLField, value) != true)) {
                    this.fileNameArticlesXMLField = value;
                    this.RaisePropertyChanged("fileNameArticlesXML");
                }
            }
        }
        
        /// <summary>
        /// saveSqlQuery is the last element written, since s (0x73) sorts above the first letter of
        /// every other member name.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool saveSqlQuery {
            get {
                return this.saveSqlQueryField;
            }
            set {
                if ((this.saveSqlQueryField.Equals(value) != true)) {
                    this.saveSqlQueryField = value;
                    this.RaisePropertyChanged("saveSqlQuery");
                }
            }
        }
        
        /// <summary>
        /// Subscribers stay referenced by this object until they unsubscribe, so a long-lived
        /// instance keeps its handlers' targets alive.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Protected so a derived type can raise notifications for its own members through the same
        /// path. The name is not checked against existing properties, and null or empty is passed
        /// through as given; by the INotifyPropertyChanged convention, those mean all properties
        /// changed.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // Copying the delegate to a local first means a handler removed on another thread
            // between the null check and the call cannot leave a null to invoke. The copy is the
            // handler list as it stood at that moment.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // With no subscribers the event field is null, and the method returns without
            // allocating event arguments.
            if ((propertyChanged != null)) {
                // The sender is this instance, so one handler can serve several SettingsSOAP
                // objects and tell them apart. A handler exception propagates out through the
                // setter that triggered it.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
