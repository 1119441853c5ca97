/*
 * Configures an XL webservice instance by moving settings between the form's controls and the
 * configuration store behind SettingsManager. LoadSettings copies stored values into the controls.
 * LoadDBData fills the pick lists from the database and then re-applies the saved selections.
 * SaveSettings writes every control back under the same keys and persists once at the end.
 * RunTesting reloads the saved configuration and calls the SOAP service in a fixed order of
 * checks, passing a GUID from the SendXML check to the loader check through the shared field
 * SendXMLGuidTempTesting. The other overrides add the XL-specific fields to the base form's
 * directory checks, folder refresh, task naming and validation.
 */
using TalderixSettingsManager;
using MidaNo.TalderixXLWebserviceTestingClient;
using Microsoft.Win32.TaskScheduler;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.Windows.Forms;
using System.Xml.Linq;

namespace MidaNo
{
    /// <summary>
    /// Overrides the hooks of FormWebserviceSetupBase and adds its own controls to the tab pages
    /// the base form owns. Shared controls used here, such as the SQL, ERP and folder fields, are
    /// declared in the base class.
    /// </summary>
    public class FormWebserviceSetupXL : FormWebserviceSetupBase
    {
        /// <summary>
        /// Designer container released in Dispose; it stays null unless the designer adds
        /// components to it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labelXlHaspServer;
        /// <summary>
        /// Holds the server name saved under XlHaspServer. Its drop-down items come from
        /// sqlServerList once the base form's background worker completes.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxXlHaspServer;
        private System.Windows.Forms.CheckBox checkBoxXLAddReplacementStockQuanity;
        /// <summary>
        /// Each checkbox of this kind maps one-to-one to a boolean configuration key with the same
        /// suffix, read in LoadSettings and written in SaveSettings.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxXLArticleName_RemoveParenthesis;
        private System.Windows.Forms.CheckBox checkBoxXLArticles_WCenniku_EqualsOne;
        private System.Windows.Forms.Label labelXLArticlesEqualsOne;
        private System.Windows.Forms.CheckBox checkBoxXLArticles_PLM_EqualsOne;
        private System.Windows.Forms.CheckBox checkBoxXLArticles_MobSpr_EqualsOne;
        private System.Windows.Forms.CheckBox checkBoxXLArticles_Esklep_EqualsOne;
        private System.Windows.Forms.CheckBox checkBoxXLArticleQuantity_SaveHistory;
        private System.Windows.Forms.Label labelXLAttributeName_Commision;
        /// <summary>
        /// Attribute-name combos such as this one get their item lists from
        /// GetArticlesAttributesCodes in LoadDBData, but only their Text is stored, so a typed
        /// value that is not in the list is saved as well.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxXLAttributeName_Commision;
        private System.Windows.Forms.Label labelXLattributeName_BlokadaTowaru;
        private System.Windows.Forms.ComboBox comboBoxXLattributeName_BlokadaTowaru;
        private System.Windows.Forms.Label labelXLAttributeName;
        private System.Windows.Forms.Label labelXLArticleQuantityLP;
        /// <summary>
        /// Together with radioButtonXLArticleQuantityLPWarehouse this pair is stored as the single
        /// int ArticleQuantityLP: warehouse checked saves 1, sales checked saves 0.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButtonXLArticleQuantityLPSales;
        private System.Windows.Forms.RadioButton radioButtonXLArticleQuantityLPWarehouse;
        private System.Windows.Forms.Label labelXLattributeName_DostepnyWHurcie;
        private System.Windows.Forms.ComboBox comboBoxXLattributeName_DostepnyWHurcie;
        private System.Windows.Forms.Label labelXLattributeNameFormat_BlokadaKodKraju;
        private System.Windows.Forms.ComboBox comboBoxXLattributeNameFormat_BlokadaKodKraju;
        private System.Windows.Forms.Label labelXLattributeName_WartoscPunktowaProduktu;
        private System.Windows.Forms.ComboBox comboBoxXLattributeName_WartoscPunktowaProduktu;
        private System.Windows.Forms.Label labelXLattributeName_RelatedItems;
        private System.Windows.Forms.ComboBox comboBoxXLattributeName_RelatedItems;
        private System.Windows.Forms.Label labelXLattributeName_IloscZarezerwowanaDlaSprzedazyDetal;
        private System.Windows.Forms.ComboBox comboBoxXLattributeName_IloscZarezerwowanaDlaSprzedazyDetal;
        private System.Windows.Forms.Label labelXLattributeName_DostepnyWSklepie;
        private System.Windows.Forms.ComboBox comboBoxXLattributeName_DostepnyWSklepie;
        private System.Windows.Forms.Label labelXLCustomArticleWhere;
        private System.Windows.Forms.Label labelXLMAG_GIDNumer;
        /// <summary>
        /// After LoadDBData this combo is bound to a dictionary from warehouse GID number to
        /// symbol, so SelectedValue is the int key and Text is the symbol. Before binding, Text
        /// holds the saved number as written by LoadSettings.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxXLMAG_GIDNumer;
        /// <summary>
        /// Free text stored verbatim under CustomArticleWhere; the form does not check its
        /// contents.
        /// </summary>
        private System.Windows.Forms.RichTextBox richTextBoxXLCustomArticleWhere;
        /// <summary>
        /// After LoadDBData the items are KeyValuePair&lt;int,string&gt; price-list entries, while
        /// LoadSettings may add plain int items. SaveSettings handles both shapes, and the same
        /// applies to the wholesale list below.
        /// </summary>
        private System.Windows.Forms.CheckedListBox checkedListBoxXLPriceLpIn_Retail;
        private System.Windows.Forms.CheckedListBox checkedListBoxXLPriceLpIn_Wholesale;
        private System.Windows.Forms.Label labelXLExchangeTypeName;
        private System.Windows.Forms.ComboBox comboBoxXLExchangeTypeName;
        private System.Windows.Forms.Label labelXLArticlePriceCurrecy;
        private System.Windows.Forms.ComboBox comboBoxXLArticlePriceCurrecy;
        private System.Windows.Forms.Label labelXLPriceLpIn_Retail;
        private System.Windows.Forms.Label labelXLPriceLpIn_Wholesale;
        private System.Windows.Forms.RichTextBox richTextBoxXLCustomPriceArticleWhere;
        private System.Windows.Forms.Label labelXLCustomPriceArticleWhere;
        private System.Windows.Forms.RichTextBox richTextBoxXLCustomerGroupLimit;
        private System.Windows.Forms.Label labelXLCustomerGroupLimit;
        private System.Windows.Forms.Label labelXLPromotionCustomerGroup;
        private System.Windows.Forms.ComboBox comboBoxXLPromotionCustomerGroup;
        private Label labelXLarticleGroupName_Promotions;
        /// <summary>
        /// Shares the article group list that LoadDBData also puts into the base
        /// comboBoxArticleGroupName.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxXLarticleGroupName_Promotions;
        private System.Windows.Forms.CheckBox checkBoxXLAddOrEditCustomerAddressById;
        private RichTextBox richTextBoxXLCustomStockArticleWhere;
        private Label labelXLCustomStockArticleWhere;
        private CheckBox checkBoxXLOrderHeaderListOnlyWithAtomStoreId;
        private CheckBox checkBoxXLSalesOrderAccept;
        private CheckBox checkBoxXLLocalization;
        private CheckBox checkBoxXLIncludeReservations;
        private Label labelXLSalesOrderResources;
        /// <summary>
        /// Item list is fixed in InitializeComponent (a blank entry, Take, NotTake,
        /// DocumentDefinition); the chosen text is stored as is under SalesOrderResources.
        /// </summary>
        private ComboBox comboBoxXLSalesOrderResources;
        private CheckBox checkBoxXLSalesOrderPaymentDaysCustomer;
        private Label labelXLDeliveryArticleCode;
        private ComboBox comboBoxXLDeliveryArticleCode;
        private CheckBox checkBoxXLCourierUPS;
        private CheckBox checkBoxXLCourierENPP;
        private CheckBox checkBoxXLCourierDPD;
        private CheckBox checkBoxXLCheckIfDeliveryExists;
        protected Label labelXLRecivedFolderArticles;
        /// <summary>
        /// The folder text boxes in this group are read-only in the designer. RefreshFolders fills
        /// them and checkDirectories validates them, so users cannot type paths directly.
        /// </summary>
        protected TextBox textBoxXLRecivedFolderArticles;
        private Label labelXLIndividualMode;
        private ComboBox comboBoxXLIndividualMode;
        private CheckBox checkBoxXLStopOnException;
        private CheckBox checkBoxXLAutoStartLoader;
        protected Label labelXLSalesReportXmlPath_Valid;
        protected TextBox textBoxXLSalesReportXmlPath_Valid;
        protected Label labelXLSalesReportXmlPath_Errors;
        protected TextBox textBoxXLSalesReportXmlPath_Errors;
        protected Label labelXLRecivedFolderCustomers;
        protected TextBox textBoxXLRecivedFolderCustomers;
        protected Label labelXLRecivedFolderCustomerAddresses;
        protected TextBox textBoxXLRecivedFolderCustomerAddresses;
        protected Label labelXLLastChangeXDays;
        /// <summary>
        /// Its value goes through getConfigValueInt on load and Convert.ToInt32 on save, so
        /// fractional input is never kept.
        /// </summary>
        protected NumericUpDown numericUpDownXLLastChangeXDays;
        protected Label label7;
        protected TextBox textBoxXLDocumentKBXmlPath;
        private CheckBox checkBoxXLDoSettleDocument;
        /// <summary>
        /// Holds warehouse symbols as strings. Checked items are saved as a semicolon list, and
        /// CheckConfigurationSettings rejects a configuration that also selects a warehouse in
        /// comboBoxXLMAG_GIDNumer.
        /// </summary>
        protected CheckedListBox checkedListBoxXLExcludeWarehouseCodeList;
        protected Label labelXLExcludeWarehouseCodeList;
        private Label labelXLArticles_PriceLp;
        /// <summary>
        /// Bound in LoadDBData to the same price-list dictionary as the price checklists;
        /// SaveSettings prefers its SelectedValue key over the displayed name.
        /// </summary>
        private ComboBox comboBoxXLArticles_PriceLp;
        protected Label labelPromotionPackageTimeOutInSec;
        protected NumericUpDown numericUpDownPromotionPackageTimeOutInSec;
        protected Label labelPromotionXmlMaxItemsCount;
        protected NumericUpDown numericUpDownPromotionXmlMaxItemsCount;
        protected Label labelPromotionPackageTempFolder;
        protected TextBox textBoxPromotionPackageTempFolder;
        private Label label9;
        private ComboBox comboBoxXLDocumentOrderKbAttributeClass;
        private Label labelXLDocumentOrderKbAttributeClass;
        private Label labelXLDocumentKbAttributeClass;
        private ComboBox comboBoxXLDocumentKbAttributeClass;
        /// <summary>
        /// Each row is one extra operator: column 0 is the login and column 1 the password. The two
        /// event handlers at the end of the class mask column 1 on screen and in the editor.
        /// </summary>
        protected DataGridView dataGridViewXLERPOperatorsLoginAndPass;
        protected DataGridViewTextBoxColumn Login;
        protected DataGridViewTextBoxColumn Password;
        private Label label11;
        private RichTextBox richTextBoxXLCustomerSqlWhere;
        private Label labelXLCustomerSqlWhere;
        private CheckBox checkBoxXLAppendPurchasingPriceToArticlePrices;
        private CheckBox checkBoxNotUpdateEmailOnCustomer;
        private CheckBox checkBoxUseDefaultArticleVatRateForExport;
        private CheckBox checkBoxUseOssProcedure;
        private CheckBox checkBoxSetTransactionTypeByVatNumber;

        /// <summary>
        /// InitializeComponent runs first, so every control field exists before the base Load
        /// routine and the title assignment touch the form.
        /// </summary>
        public FormWebserviceSetupXL()
        {
            InitializeComponent();
            this.Load();
            // Replaces the fixed title text set in InitializeComponent with one built from the
            // runtime display version.
            this.Text = "Talderix Webservice XL Setup " + WelbelioSOAPCore.VersionHelper.GetDisplayVersion();
        }

        /// <summary>
        /// Copies stored settings into the controls. Plain keys map straight to Text, Checked or
        /// Value, while list-valued keys are merged into checklists and the grid. Missing keys fall
        /// back to whatever getConfigValue* returns for them.
        /// </summary>
        protected override void LoadSettings()
        {
            // Base settings load first because the SQL block below only fills the connection
            // fields if the base step left the database name empty.
            LoadSettingsCommon();

            comboBoxERPDatabase.Text = SettingsManager.getConfigValueString("XlBaza");
            comboBoxERPLogin.Text = SettingsManager.getConfigValueString("XlOpeIdent");
            textBoxERPPassword.Text = SettingsManager.getConfigValueString("XlOpeHaslo");
            comboBoxERPPath.Text = SettingsManager.getConfigValueString("XlPath");
            comboBoxXlHaspServer.Text = SettingsManager.getConfigValueString("XlHaspServer");

            // Parses the stored ADO.NET connection string into its parts; an empty string yields a
            // builder with empty fields.
            SqlConnectionStringBuilder sqlConnectionStringBuilder = new SqlConnectionStringBuilder(SettingsManager.getConfigValueString("ConnectionString"));
            // Connection fields come from ConnectionString only as a fallback. If
            // comboBoxSQLDatabase already has text, none of the five fields is overwritten.
            if (string.IsNullOrEmpty(comboBoxSQLDatabase.Text))
            {
                comboBoxSQLServerName.Text = sqlConnectionStringBuilder.DataSource;
                comboBoxSQLDatabase.Text = sqlConnectionStringBuilder.InitialCatalog;
                textBoxSQLUserID.Text = sqlConnectionStringBuilder.UserID;
                textBoxSQLPassword.Text = sqlConnectionStringBuilder.Password;
                // IntegratedSecurity maps to the trusted-connection checkbox. With it set, the
                // user ID and password parts are usually empty.
                checkBoxSQLTrustedConnection.Checked = sqlConnectionStringBuilder.IntegratedSecurity;
            }

            checkBoxIncludeRecipeStock.Checked = SettingsManager.getConfigValueBool("AddRecipeStockQuanity");
            checkBoxXLAddReplacementStockQuanity.Checked = SettingsManager.getConfigValueBool("AddReplacementStockQuanity");
            checkBoxXLArticleName_RemoveParenthesis.Checked = SettingsManager.getConfigValueBool("ArticleName_RemoveParenthesis");
            checkBoxXLArticleQuantity_SaveHistory.Checked = SettingsManager.getConfigValueBool("ArticleQuantity_SaveHistory");
            checkBoxXLArticles_Esklep_EqualsOne.Checked = SettingsManager.getConfigValueBool("Articles_Esklep_EqualsOne");
            checkBoxXLArticles_MobSpr_EqualsOne.Checked = SettingsManager.getConfigValueBool("Articles_MobSpr_EqualsOne");
            checkBoxXLArticles_PLM_EqualsOne.Checked = SettingsManager.getConfigValueBool("Articles_PLM_EqualsOne");
            checkBoxXLArticles_WCenniku_EqualsOne.Checked = SettingsManager.getConfigValueBool("Articles_WCenniku_EqualsOne");
            comboBoxXLattributeName_BlokadaTowaru.Text = SettingsManager.getConfigValueString("attributeName_BlokadaTowaru");
            comboBoxXLDocumentOrderKbAttributeClass.Text = SettingsManager.getConfigValueString("DocumentOrderKbAttributeClass");
            comboBoxXLDocumentKbAttributeClass.Text = SettingsManager.getConfigValueString("DocumentKbAttributeClass");
            comboBoxXLAttributeName_Commision.Text = SettingsManager.getConfigValueString("AttributeName_Commision");
            comboBoxXLattributeName_DostepnyWHurcie.Text = SettingsManager.getConfigValueString("attributeName_DostepnyWHurcie");
            comboBoxXLattributeName_DostepnyWSklepie.Text = SettingsManager.getConfigValueString("attributeName_DostepnyWSklepie");
            comboBoxXLattributeName_IloscZarezerwowanaDlaSprzedazyDetal.Text = SettingsManager.getConfigValueString("attributeName_IloscZarezerwowanaDlaSprzedazyDetal");
            comboBoxXLattributeName_RelatedItems.Text = SettingsManager.getConfigValueString("attributeName_RelatedItems");
            comboBoxXLattributeName_WartoscPunktowaProduktu.Text = SettingsManager.getConfigValueString("attributeName_WartoscPunktowaProduktu");
            comboBoxXLattributeNameFormat_BlokadaKodKraju.Text = SettingsManager.getConfigValueString("attributeNameFormat_BlokadaKodKraju");
            // Shows the saved number as text; LoadDBData later replaces this with a data-bound
            // selection once the warehouse list is available.
            comboBoxXLMAG_GIDNumer.Text = SettingsManager.getConfigValueInt("MAG_GIDNumer").ToString();
            // The stored int picks the radio button: 1 selects warehouse and every other value,
            // including 0 or a missing key, selects sales. For example, ArticleQuantityLP = 2
            // checks sales.
            radioButtonXLArticleQuantityLPWarehouse.Checked = SettingsManager.getConfigValueInt("ArticleQuantityLP") == 1;
            radioButtonXLArticleQuantityLPSales.Checked = !(SettingsManager.getConfigValueInt("ArticleQuantityLP") == 1);

            richTextBoxXLCustomArticleWhere.Text = SettingsManager.getConfigValueString("CustomArticleWhere");
            richTextBoxXLCustomStockArticleWhere.Text = SettingsManager.getConfigValueString("CustomStockArticleWhere");
            richTextBoxXLCustomerSqlWhere.Text = SettingsManager.getConfigValueString("CustomerSqlWhere");
            comboBoxXLArticlePriceCurrecy.Text = SettingsManager.getConfigValueString("ArticlePriceCurrecy");
            comboBoxXLExchangeTypeName.Text = SettingsManager.getConfigValueString("ExchangeTypeName");
            comboBoxXLarticleGroupName_Promotions.Text = SettingsManager.getConfigValueString("articleGroupName_Promotions");
            richTextBoxXLCustomPriceArticleWhere.Text = SettingsManager.getConfigValueString("CustomPriceArticleWhere");
            checkBoxSetTransactionTypeByVatNumber.Checked = SettingsManager.getConfigValueBool("SetTransactionTypeByVatNumber");
            checkBoxUseOssProcedure.Checked = SettingsManager.getConfigValueBool("UseOssProcedure");
            checkBoxUseDefaultArticleVatRateForExport.Checked = SettingsManager.getConfigValueBool("UseDefaultArticleVatRateForExport");

            // Stored as ints in round brackets. Each saved number is checked in the list: if no
            // item equal to that boxed int exists, it is added as a checked int; otherwise the
            // existing item is checked.
            List<int> PriceLpIn_Wholesale = SettingsManager.getConfigValueIntListInRoundBrackets("PriceLpIn_Wholesale");
            if (PriceLpIn_Wholesale != null && PriceLpIn_Wholesale.Count > 0)
            {
                foreach (int x in PriceLpIn_Wholesale)
                {
                    // Contains compares by equality with the boxed int, so KeyValuePair items
                    // added by LoadDBData never match, and a plain int item is added beside them.
                    if (!checkedListBoxXLPriceLpIn_Wholesale.Items.Contains(x))
                    {
                        checkedListBoxXLPriceLpIn_Wholesale.Items.Add(x, true);
                    }
                    else
                    {
                        int index = checkedListBoxXLPriceLpIn_Wholesale.Items.IndexOf(x);
                        checkedListBoxXLPriceLpIn_Wholesale.SetItemChecked(index, true);
                    }
                }
            }

            // Same merge as the wholesale list, applied to the retail price checklist.
            List<int> PriceLpIn_Retail = SettingsManager.getConfigValueIntListInRoundBrackets("PriceLpIn_Retail");
            if (PriceLpIn_Retail != null && PriceLpIn_Retail.Count > 0)
            {
                foreach (int x in PriceLpIn_Retail)
                {
                    if (!checkedListBoxXLPriceLpIn_Retail.Items.Contains(x))
                    {
                        checkedListBoxXLPriceLpIn_Retail.Items.Add(x, true);
                    }
                    else
                    {
                        int index = checkedListBoxXLPriceLpIn_Retail.Items.IndexOf(x);
                        checkedListBoxXLPriceLpIn_Retail.SetItemChecked(index, true);
                    }
                }
            }

            // Semicolon-separated warehouse codes are checked if already listed, or added checked
            // as strings otherwise; the string comparison is exact.
            List<string> excludeWarehouseCodeList = SettingsManager.getConfigValueSemicolonStringList("ExcludeWarehouseCodeList");
            if (excludeWarehouseCodeList != null && excludeWarehouseCodeList.Count > 0)
            {
                foreach (string x in excludeWarehouseCodeList)
                {
                    if (!checkedListBoxXLExcludeWarehouseCodeList.Items.Contains(x))
                    {
                        checkedListBoxXLExcludeWarehouseCodeList.Items.Add(x, true);
                    }
                    else
                    {
                        int index = checkedListBoxXLExcludeWarehouseCodeList.Items.IndexOf(x);
                        checkedListBoxXLExcludeWarehouseCodeList.SetItemChecked(index, true);
                    }
                }
            }


            // Each semicolon-separated entry is "login password". Entries without a space are
            // skipped, and only the first two space-separated parts are used, so "op1 pw extra"
            // adds the row (op1, pw).
            List<string> ERPOperatorsLoginAndPass = SettingsManager.getConfigValueSemicolonStringList("ERPOperatorsLoginAndPass");
            if (ERPOperatorsLoginAndPass != null && ERPOperatorsLoginAndPass.Count > 0)
            {
                foreach (string x in ERPOperatorsLoginAndPass)
                {
                    if (x.Length > 0 && x.Contains(' '))
                    {
                        string[] arr = x.Split(' ');
                        // Rows are appended to whatever the grid already holds.
                        dataGridViewXLERPOperatorsLoginAndPass.Rows.Add(new string[] { arr[0], arr[1] });
                    }
                }
            }

            comboBoxXLPromotionCustomerGroup.Text = SettingsManager.getConfigValueString("PromotionCustomerGroup");
            richTextBoxXLCustomerGroupLimit.Text = SettingsManager.getConfigValueString("CustomerGroupLimit");
            checkBoxXLLocalization.Checked = SettingsManager.getConfigValueBool("Localization");
            checkBoxXLAddOrEditCustomerAddressById.Checked = SettingsManager.getConfigValueBool("AddOrEditCustomerAddressById");
            checkBoxXLIncludeReservations.Checked = SettingsManager.getConfigValueBool("IncludeReservations");
            checkBoxXLAppendPurchasingPriceToArticlePrices.Checked = SettingsManager.getConfigValueBool("AppendPurchasingPriceToArticlePrices");
            checkBoxNotUpdateEmailOnCustomer.Checked = SettingsManager.getConfigValueBool("NotUpdateEmailOnCustomer");
            checkBoxXLOrderHeaderListOnlyWithAtomStoreId.Checked = SettingsManager.getConfigValueBool("OrderHeaderListOnlyWithAtomStoreId");
            checkBoxXLSalesOrderAccept.Checked = SettingsManager.getConfigValueBool("SalesOrderAccept");
            checkBoxXLSalesOrderPaymentDaysCustomer.Checked = SettingsManager.getConfigValueBool("SalesOrderPaymentDaysCustomer");
            checkBoxXLDoSettleDocument.Checked = SettingsManager.getConfigValueBool("DoSettleDocument");
            comboBoxXLSalesOrderResources.Text = SettingsManager.getConfigValueString("SalesOrderResources");
            checkBoxXLCheckIfDeliveryExists.Checked = SettingsManager.getConfigValueBool("CheckIfDeliveryExists");
            checkBoxXLCourierDPD.Checked = SettingsManager.getConfigValueBool("CourierDPD");
            checkBoxXLCourierENPP.Checked = SettingsManager.getConfigValueBool("CourierENPP");
            checkBoxXLCourierUPS.Checked = SettingsManager.getConfigValueBool("CourierUPS");
            comboBoxXLDeliveryArticleCode.Text = SettingsManager.getConfigValueString("DeliveryArticleCode");
            checkBoxXLAutoStartLoader.Checked = SettingsManager.getConfigValueBool("AutoStartLoader");
            checkBoxXLStopOnException.Checked = SettingsManager.getConfigValueBool("StopOnException");
            comboBoxXLIndividualMode.Text = SettingsManager.getConfigValueString("IndividualMode");
            textBoxXLRecivedFolderArticles.Text = SettingsManager.getConfigValueString("RecivedFolderArticles");
            textBoxXLRecivedFolderCustomerAddresses.Text = SettingsManager.getConfigValueString("RecivedFolderCustomerAddresses");
            textBoxXLRecivedFolderCustomers.Text = SettingsManager.getConfigValueString("RecivedFolderCustomers");
            textBoxXLSalesReportXmlPath_Errors.Text = SettingsManager.getConfigValueString("SalesReportXmlPath_Errors");
            textBoxXLSalesReportXmlPath_Valid.Text = SettingsManager.getConfigValueString("SalesReportXmlPath_Valid");
            textBoxXLDocumentKBXmlPath.Text = SettingsManager.getConfigValueString("ReceivedKbFolder");
            // NumericUpDown throws if the stored int lies outside its Minimum–Maximum range, so an
            // out-of-range stored value stops the rest of this method.
            numericUpDownXLLastChangeXDays.Value = SettingsManager.getConfigValueInt("LastChangeXDays");
            // Like MAG_GIDNumer, the number is shown as text until LoadDBData binds the combo to
            // the price-list dictionary.
            comboBoxXLArticles_PriceLp.Text = SettingsManager.getConfigValueInt("Articles_PriceLp").ToString();
            textBoxPromotionPackageTempFolder.Text = SettingsManager.getConfigValueString("PromotionPackageTempFolder");
            numericUpDownPromotionPackageTimeOutInSec.Value = SettingsManager.getConfigValueInt("PromotionPackageTimeOutInSec");
            numericUpDownPromotionXmlMaxItemsCount.Value = SettingsManager.getConfigValueInt("PromotionXmlMaxItemsCount");
        }

        /// <summary>
        /// Writes every control back to SettingsManager under the keys LoadSettings reads, then
        /// persists everything with one saveSettings call at the end. Any exception thrown before
        /// that call leaves the store unsaved.
        /// </summary>
        protected override void SaveSettings()
        {
            SaveSettingsCommon();

            // A new builder is used instead of the loaded string, so any connection-string
            // keywords other than these five are dropped on save.
            SqlConnectionStringBuilder sqlConnectionStringBuilder = new SqlConnectionStringBuilder();
            sqlConnectionStringBuilder.DataSource = comboBoxSQLServerName.Text;
            sqlConnectionStringBuilder.UserID = textBoxSQLUserID.Text;
            sqlConnectionStringBuilder.InitialCatalog = comboBoxSQLDatabase.Text;
            sqlConnectionStringBuilder.Password = textBoxSQLPassword.Text;
            sqlConnectionStringBuilder.IntegratedSecurity = checkBoxSQLTrustedConnection.Checked;
            SettingsManager.setConfigValueString("WF_ConnectionString", sqlConnectionStringBuilder.ConnectionString);
            // The same connection string is stored under both WF_ConnectionString and
            // ConnectionString.
            SettingsManager.setConfigValueString("ConnectionString", sqlConnectionStringBuilder.ConnectionString);

            SettingsManager.setConfigValueString("XlBaza", comboBoxERPDatabase.Text);
            SettingsManager.setConfigValueString("XlOpeIdent", comboBoxERPLogin.Text);
            SettingsManager.setConfigValueString("XlOpeHaslo", textBoxERPPassword.Text);
            SettingsManager.setConfigValueString("XlPath", comboBoxERPPath.Text);
            SettingsManager.setConfigValueString("XlHaspServer", comboBoxXlHaspServer.Text);

            SettingsManager.setConfigValueBool("AddRecipeStockQuanity", checkBoxIncludeRecipeStock.Checked);
            SettingsManager.setConfigValueBool("AddReplacementStockQuanity", checkBoxXLAddReplacementStockQuanity.Checked);
            SettingsManager.setConfigValueBool("ArticleName_RemoveParenthesis", checkBoxXLArticleName_RemoveParenthesis.Checked);
            SettingsManager.setConfigValueBool("ArticleQuantity_SaveHistory", checkBoxXLArticleQuantity_SaveHistory.Checked);
            SettingsManager.setConfigValueBool("Articles_Esklep_EqualsOne", checkBoxXLArticles_Esklep_EqualsOne.Checked);
            SettingsManager.setConfigValueBool("Articles_MobSpr_EqualsOne", checkBoxXLArticles_MobSpr_EqualsOne.Checked);
            SettingsManager.setConfigValueBool("Articles_PLM_EqualsOne", checkBoxXLArticles_PLM_EqualsOne.Checked);
            SettingsManager.setConfigValueBool("Articles_WCenniku_EqualsOne", checkBoxXLArticles_WCenniku_EqualsOne.Checked);
            SettingsManager.setConfigValueString("attributeName_BlokadaTowaru", comboBoxXLattributeName_BlokadaTowaru.Text);
            SettingsManager.setConfigValueString("DocumentOrderKbAttributeClass", comboBoxXLDocumentOrderKbAttributeClass.Text);
            SettingsManager.setConfigValueString("DocumentKbAttributeClass", comboBoxXLDocumentKbAttributeClass.Text);
            SettingsManager.setConfigValueString("AttributeName_Commision", comboBoxXLAttributeName_Commision.Text);
            SettingsManager.setConfigValueString("attributeName_DostepnyWHurcie", comboBoxXLattributeName_DostepnyWHurcie.Text);
            SettingsManager.setConfigValueString("attributeName_DostepnyWSklepie", comboBoxXLattributeName_DostepnyWSklepie.Text);
            SettingsManager.setConfigValueString("attributeName_IloscZarezerwowanaDlaSprzedazyDetal", comboBoxXLattributeName_IloscZarezerwowanaDlaSprzedazyDetal.Text);
            SettingsManager.setConfigValueString("attributeName_RelatedItems", comboBoxXLattributeName_RelatedItems.Text);
            SettingsManager.setConfigValueString("attributeName_WartoscPunktowaProduktu", comboBoxXLattributeName_WartoscPunktowaProduktu.Text);
            SettingsManager.setConfigValueString("attributeNameFormat_BlokadaKodKraju", comboBoxXLattributeNameFormat_BlokadaKodKraju.Text);
            // When the combo is data-bound, SelectedValue is the warehouse GID key (for example
            // key 3 shown as symbol "MAG"), and "3" is saved. Unbound, the typed or loaded text is
            // saved instead.
            SettingsManager.setConfigValueString("MAG_GIDNumer", comboBoxXLMAG_GIDNumer.SelectedValue != null ? comboBoxXLMAG_GIDNumer.SelectedValue.ToString() : comboBoxXLMAG_GIDNumer.Text);
            // Convert.ToInt32 of a bool gives 1 for true and 0 for false, matching the == 1 test
            // in LoadSettings.
            SettingsManager.setConfigValueInt("ArticleQuantityLP", Convert.ToInt32(radioButtonXLArticleQuantityLPWarehouse.Checked));
            SettingsManager.setConfigValueString("CustomArticleWhere", richTextBoxXLCustomArticleWhere.Text);
            SettingsManager.setConfigValueString("CustomStockArticleWhere", richTextBoxXLCustomStockArticleWhere.Text);
            SettingsManager.setConfigValueString("CustomerSqlWhere", richTextBoxXLCustomerSqlWhere.Text);

            SettingsManager.setConfigValueString("ArticlePriceCurrecy", comboBoxXLArticlePriceCurrecy.Text);
            SettingsManager.setConfigValueString("ExchangeTypeName", comboBoxXLExchangeTypeName.Text);
            SettingsManager.setConfigValueString("articleGroupName_Promotions", comboBoxXLarticleGroupName_Promotions.Text);
            SettingsManager.setConfigValueString("CustomPriceArticleWhere", richTextBoxXLCustomPriceArticleWhere.Text);

            SettingsManager.setConfigValueBool("SetTransactionTypeByVatNumber", checkBoxSetTransactionTypeByVatNumber.Checked);
            SettingsManager.setConfigValueBool("UseOssProcedure", checkBoxUseOssProcedure.Checked);
            SettingsManager.setConfigValueBool("UseDefaultArticleVatRateForExport", checkBoxUseDefaultArticleVatRateForExport.Checked);

            // The primary path expects every checked item to be a KeyValuePair<int,string>. For
            // example, checked entries (1,"Hurt") and (4,"Detal") save [1,4].
            try
            {
                // Cast throws InvalidCastException if any checked item is a plain int, and
                // ToDictionary throws on a repeated key. Either failure jumps to the catch block.
                List<int> PriceLpIn_Retail = new List<int>(checkedListBoxXLPriceLpIn_Retail.CheckedItems.Cast<KeyValuePair<int, string>>().ToDictionary(x => x.Key, y => y.Value).Keys);
                SettingsManager.setConfigValueIntListInRoundBrackets("PriceLpIn_Retail", PriceLpIn_Retail);

                List<int> PriceLpIn_Wholesale = new List<int>(checkedListBoxXLPriceLpIn_Wholesale.CheckedItems.Cast<KeyValuePair<int, string>>().ToDictionary(x => x.Key, y => y.Value).Keys);
                SettingsManager.setConfigValueIntListInRoundBrackets("PriceLpIn_Wholesale", PriceLpIn_Wholesale);
            }
            catch
            {
                SettingsManager.setConfigValueIntListInRoundBrackets("PriceLpIn_Retail", checkedListBoxXLPriceLpIn_Retail.CheckedItems.OfType<int>().ToList());
                SettingsManager.setConfigValueIntListInRoundBrackets("PriceLpIn_Wholesale", checkedListBoxXLPriceLpIn_Wholesale.CheckedItems.OfType<int>().ToList());
            }

            // OfType<string> keeps the checked warehouse symbols in their display order.
            List<string> ExcludeWarehouseCodeList = checkedListBoxXLExcludeWarehouseCodeList.CheckedItems.OfType<string>().ToList();
            SettingsManager.setConfigValueSemicolonStringList("ExcludeWarehouseCodeList", ExcludeWarehouseCodeList);

            List<string> ERPOperatorsLoginAndPass = new List<string>();
            // The grid's new-row placeholder has a null login cell, and the null check below skips
            // it along with any other row whose login was never entered.
            foreach (DataGridViewRow kp in dataGridViewXLERPOperatorsLoginAndPass.Rows)
            {
                if (kp.Cells[0].Value != null)
                {
                    // Formats the row as "login password"; a null password becomes an empty
                    // string, giving "login ". LoadSettings splits this format on a space.
                    ERPOperatorsLoginAndPass.Add($"{kp.Cells[0].Value} {kp.Cells[1].Value}");

                }
            }
            // Joined with ";" into the same semicolon list that getConfigValueSemicolonStringList
            // reads. Rows (op1,a) and (op2,b) give "op1 a;op2 b".
            SettingsManager.setConfigValueString("ERPOperatorsLoginAndPass", string.Join(";", ERPOperatorsLoginAndPass));
            SettingsManager.setConfigValueString("PromotionCustomerGroup", comboBoxXLPromotionCustomerGroup.Text);
            SettingsManager.setConfigValueString("CustomerGroupLimit", richTextBoxXLCustomerGroupLimit.Text);
            SettingsManager.setConfigValueBool("AddOrEditCustomerAddressById", checkBoxXLAddOrEditCustomerAddressById.Checked);

            SettingsManager.setConfigValueBool("Localization", checkBoxXLLocalization.Checked);
            SettingsManager.setConfigValueBool("IncludeReservations", checkBoxXLIncludeReservations.Checked);
            SettingsManager.setConfigValueBool("AppendPurchasingPriceToArticlePrices", checkBoxXLAppendPurchasingPriceToArticlePrices.Checked);
            SettingsManager.setConfigValueBool("NotUpdateEmailOnCustomer", checkBoxNotUpdateEmailOnCustomer.Checked);
            SettingsManager.setConfigValueBool("OrderHeaderListOnlyWithAtomStoreId", checkBoxXLOrderHeaderListOnlyWithAtomStoreId.Checked);
            SettingsManager.setConfigValueBool("SalesOrderAccept", checkBoxXLSalesOrderAccept.Checked);
            SettingsManager.setConfigValueBool("SalesOrderPaymentDaysCustomer", checkBoxXLSalesOrderPaymentDaysCustomer.Checked);
            SettingsManager.setConfigValueBool("DoSettleDocument", checkBoxXLDoSettleDocument.Checked);
            SettingsManager.setConfigValueString("SalesOrderResources", comboBoxXLSalesOrderResources.Text);
            SettingsManager.setConfigValueBool("CheckIfDeliveryExists", checkBoxXLCheckIfDeliveryExists.Checked);
            SettingsManager.setConfigValueBool("CourierDPD", checkBoxXLCourierDPD.Checked);
            SettingsManager.setConfigValueBool("CourierENPP", checkBoxXLCourierENPP.Checked);
            SettingsManager.setConfigValueBool("CourierUPS", checkBoxXLCourierUPS.Checked);
            SettingsManager.setConfigValueString("DeliveryArticleCode", comboBoxXLDeliveryArticleCode.Text);
            SettingsManager.setConfigValueBool("AutoStartLoader", checkBoxXLAutoStartLoader.Checked);
            SettingsManager.setConfigValueBool("StopOnException", checkBoxXLStopOnException.Checked);
            SettingsManager.setConfigValueString("IndividualMode", comboBoxXLIndividualMode.Text);
            SettingsManager.setConfigValueString("RecivedFolderArticles", textBoxXLRecivedFolderArticles.Text);
            SettingsManager.setConfigValueString("RecivedFolderCustomerAddresses", textBoxXLRecivedFolderCustomerAddresses.Text);
            SettingsManager.setConfigValueString("RecivedFolderCustomers", textBoxXLRecivedFolderCustomers.Text);
            SettingsManager.setConfigValueString("SalesReportXmlPath_Errors", textBoxXLSalesReportXmlPath_Errors.Text);
            SettingsManager.setConfigValueString("SalesReportXmlPath_Valid", textBoxXLSalesReportXmlPath_Valid.Text);
            SettingsManager.setConfigValueString("ReceivedKbFolder", textBoxXLDocumentKBXmlPath.Text);
            SettingsManager.setConfigValueInt("LastChangeXDays", Convert.ToInt32(numericUpDownXLLastChangeXDays.Value));
            // Same SelectedValue-or-Text rule as MAG_GIDNumer: the price-list key is saved when
            // the combo is bound.
            SettingsManager.setConfigValueString("Articles_PriceLp", comboBoxXLArticles_PriceLp.SelectedValue != null ? comboBoxXLArticles_PriceLp.SelectedValue.ToString() : comboBoxXLArticles_PriceLp.Text);
            SettingsManager.setConfigValueString("PromotionPackageTempFolder", textBoxPromotionPackageTempFolder.Text);
            SettingsManager.setConfigValueInt("PromotionXmlMaxItemsCount", Convert.ToInt32(numericUpDownPromotionXmlMaxItemsCount.Value));
            SettingsManager.setConfigValueInt("PromotionPackageTimeOutInSec", Convert.ToInt32(numericUpDownPromotionPackageTimeOutInSec.Value));
            // The only persisting call; every set above only changes the in-memory settings until
            // this runs.
            SettingsManager.saveSettings();
        }

        /// <summary>
        /// Reloads pick lists from the SQL database and then re-applies saved selections, so it
        /// must run after the connection fields are filled. Each list is replaced only when its
        /// query returns a non-empty result; otherwise the previous items stay.
        /// </summary>
        protected override void LoadDBData()
        {
            // Uses the current, possibly unsaved, form values, so the lists reflect what the user
            // has typed rather than the stored configuration.
            databaseService.SetConnectionString(
                comboBoxSQLServerName.Text,
                textBoxSQLUserID.Text,
                textBoxSQLPassword.Text,
                comboBoxSQLDatabase.Text,
                checkBoxSQLTrustedConnection.Checked,
                comboBoxSQLDatabaseConfiguration.Text);

            // One group list feeds both the base article group combo and the promotions group
            // combo.
            List<string> groupsNames = databaseService.GetGroups();
            if (groupsNames != null && groupsNames.Count > 0)
            {
                comboBoxArticleGroupName.Items.Clear();
                comboBoxArticleGroupName.Items.AddRange(groupsNames.ToArray());

                comboBoxXLarticleGroupName_Promotions.Items.Clear();
                comboBoxXLarticleGroupName_Promotions.Items.AddRange(groupsNames.ToArray());
            }

            // Customer groups fill both the promotion group combo and the base combo used for
            // customer lookup by tax number.
            List<string> CustomerGroupsNames = databaseService.GetCustomerGroupsNames();
            if (CustomerGroupsNames != null && CustomerGroupsNames.Count > 0)
            {
                comboBoxXLPromotionCustomerGroup.Items.Clear();
                comboBoxXLPromotionCustomerGroup.Items.AddRange(CustomerGroupsNames.ToArray());

                comboBoxarticleGroupName_GetCustomerListByNIP.Items.Clear();
                comboBoxarticleGroupName_GetCustomerListByNIP.Items.AddRange(CustomerGroupsNames.ToArray());
            }

            Dictionary<int, string> warehousesActiveSymbolsDic = databaseService.GetWarehousesActiveSymbolsDic();
            // The saved GID is read before binding, because assigning DataSource changes the
            // current selection.
            int warehouseGIDNumer = SettingsManager.getConfigValueInt("MAG_GIDNumer");
            // BindingSource over the dictionary exposes KeyValuePair items, so DisplayMember
            // "Value" shows the symbol and ValueMember "Key" holds the GID number.
            comboBoxXLMAG_GIDNumer.DataSource = new BindingSource(warehousesActiveSymbolsDic, null); ;
            comboBoxXLMAG_GIDNumer.DisplayMember = "Value";
            comboBoxXLMAG_GIDNumer.ValueMember = "Key";
            // Selects the saved warehouse by key. If no entry has that key, the combo shows no
            // valid selection and Text may be empty.
            comboBoxXLMAG_GIDNumer.SelectedValue = warehouseGIDNumer;

            // Exclusions are read from the stored settings, not from the current checklist, so
            // unsaved ticks are lost when this list is rebuilt.
            List<string> excludeWarehouseCodeList = SettingsManager.getConfigValueSemicolonStringList("ExcludeWarehouseCodeList");
            if (warehousesActiveSymbolsDic != null && warehousesActiveSymbolsDic.Count > 0)
            {
                checkedListBoxXLExcludeWarehouseCodeList.Items.Clear();
                // Replaces any int or string items from LoadSettings with the symbols of active
                // warehouses only.
                checkedListBoxXLExcludeWarehouseCodeList.Items.AddRange(warehousesActiveSymbolsDic.Values.ToArray());
                if (excludeWarehouseCodeList != null)
                {
                    foreach (string x in excludeWarehouseCodeList)
                    {
                        int index = checkedListBoxXLExcludeWarehouseCodeList.Items.IndexOf(x);
                        // Saved codes that are no longer among the active warehouses are dropped
                        // silently; they return to the stored setting only if SaveSettings runs
                        // again with them checked.
                        if (index > -1)
                        {
                            checkedListBoxXLExcludeWarehouseCodeList.SetItemChecked(index, true);
                        }
                    }
                }
            }

            // The same attribute code list feeds all ten attribute combos. Each keeps its Text, so
            // a saved attribute name survives even if it is missing from the list.
            List<string> ArticlesAttributesCodes = databaseService.GetArticlesAttributesCodes();
            if (ArticlesAttributesCodes != null && ArticlesAttributesCodes.Count > 0)
            {
                comboBoxXLattributeName_BlokadaTowaru.Items.Clear();
                comboBoxXLattributeName_BlokadaTowaru.Items.AddRange(ArticlesAttributesCodes.ToArray());
                comboBoxXLAttributeName_Commision.Items.Clear();
                comboBoxXLAttributeName_Commision.Items.AddRange(ArticlesAttributesCodes.ToArray());
                comboBoxXLattributeName_DostepnyWHurcie.Items.Clear();
                comboBoxXLattributeName_DostepnyWHurcie.Items.AddRange(ArticlesAttributesCodes.ToArray());
                comboBoxXLattributeName_DostepnyWSklepie.Items.Clear();
                comboBoxXLattributeName_DostepnyWSklepie.Items.AddRange(ArticlesAttributesCodes.ToArray());
                comboBoxXLattributeName_IloscZarezerwowanaDlaSprzedazyDetal.Items.Clear();
                comboBoxXLattributeName_IloscZarezerwowanaDlaSprzedazyDetal.Items.AddRange(ArticlesAttributesCodes.ToArray());
                comboBoxXLattributeName_RelatedItems.Items.Clear();
                comboBoxXLattributeName_RelatedItems.Items.AddRange(ArticlesAttributesCodes.ToArray());
                comboBoxXLattributeName_WartoscPunktowaProduktu.Items.Clear();
                comboBoxXLattributeName_WartoscPunktowaProduktu.Items.AddRange(ArticlesAttributesCodes.ToArray());
                comboBoxXLattributeNameFormat_BlokadaKodKraju.Items.Clear();
                comboBoxXLattributeNameFormat_BlokadaKodKraju.Items.AddRange(ArticlesAttributesCodes.ToArray());
                comboBoxXLDocumentOrderKbAttributeClass.Items.Clear();
                comboBoxXLDocumentOrderKbAttributeClass.Items.AddRange(ArticlesAttributesCodes.ToArray());
                comboBoxXLDocumentKbAttributeClass.Items.Clear();
                comboBoxXLDocumentKbAttributeClass.Items.AddRange(ArticlesAttributesCodes.ToArray());
            }

            Dictionary<int, string> l_ArticlePriceList = databaseService.GetArticlePriceListDic(); ;
            // Both saved key lists are read before the checklists are cleared, and the checked
            // state is rebuilt from them.
            List<int> PriceLpIn_Wholesale = SettingsManager.getConfigValueIntListInRoundBrackets("PriceLpIn_Wholesale");
            List<int> PriceLpIn_Retail = SettingsManager.getConfigValueIntListInRoundBrackets("PriceLpIn_Retail");
            if (l_ArticlePriceList != null && l_ArticlePriceList.Count > 0)
            {
                checkedListBoxXLPriceLpIn_Wholesale.Items.Clear();

                // Items are added as KeyValuePair<int,string>, which is the shape the primary path
                // of SaveSettings casts to. The entry is checked when its key is in the saved
                // list, for example key 4 when PriceLpIn_Wholesale is [1,4].
                foreach (var kp in l_ArticlePriceList)
                {
                    checkedListBoxXLPriceLpIn_Wholesale.Items.Add(kp);
                    if (PriceLpIn_Wholesale.Contains(kp.Key))
                    {
                        // IndexOf finds the pair just added, because KeyValuePair compares by both
                        // key and value.
                        int i = checkedListBoxXLPriceLpIn_Wholesale.Items.IndexOf(kp);
                        checkedListBoxXLPriceLpIn_Wholesale.SetItemChecked(i, true);
                    }
                }

                checkedListBoxXLPriceLpIn_Retail.Items.Clear();

                foreach (var kp in l_ArticlePriceList)
                {
                    checkedListBoxXLPriceLpIn_Retail.Items.Add(kp);
                    if (PriceLpIn_Retail.Contains(kp.Key))
                    {
                        int i = checkedListBoxXLPriceLpIn_Retail.Items.IndexOf(kp);
                        checkedListBoxXLPriceLpIn_Retail.SetItemChecked(i, true);
                    }
                }
                int Articles_PriceLp = SettingsManager.getConfigValueInt("Articles_PriceLp");

                // Binds the default price-list combo to the same dictionary and then selects the
                // saved key, in the same way as the warehouse combo.
                comboBoxXLArticles_PriceLp.DataSource = new BindingSource(l_ArticlePriceList, null);
                comboBoxXLArticles_PriceLp.DisplayMember = "Value";
                comboBoxXLArticles_PriceLp.ValueMember = "Key";
                comboBoxXLArticles_PriceLp.SelectedValue = Articles_PriceLp;
            }

            List<string> l_CurrencyNameExt = databaseService.GetCurrencySymbols();
            if (l_CurrencyNameExt != null && l_CurrencyNameExt.Count > 0)
            {
                comboBoxXLArticlePriceCurrecy.Items.Clear();
                comboBoxXLArticlePriceCurrecy.Items.AddRange(l_CurrencyNameExt.ToArray());
            }

            // Service articles become the choices for the delivery article code; only the chosen
            // text is stored.
            List<string> l_ServiceArticles = databaseService.GetServiceArticles();
            if (l_ServiceArticles != null && l_ServiceArticles.Count > 0)
            {
                comboBoxXLDeliveryArticleCode.Items.Clear();
                comboBoxXLDeliveryArticleCode.Items.AddRange(l_ServiceArticles.ToArray());
            }
        }

        /// <summary>
        /// Adjusts the base layout for XL by hiding the configuration-database selector and its
        /// label and by removing the printing tab. The base customization runs first so these
        /// changes are applied last.
        /// </summary>
        protected override void CustomizeConfigurationPagesView()
        {
            base.CustomizeConfigurationPagesView();
            comboBoxSQLDatabaseConfiguration.Visible = false;
            labelSQLDatabaseConfiguration.Visible = false;

            tabControlConfiguration.TabPages.Remove(tabPagePrintings);
        }

        /// <summary>
        /// Runs the base folder checks first and then each XL folder in a fixed order, returning
        /// false at the first failure so later folders are not checked. confirmCreate is passed
        /// through unchanged to every checkDirectory call.
        /// </summary>
        protected override bool checkDirectories(bool confirmCreate)
        {
            if (!base.checkDirectories(confirmCreate))
                return false;

            if (!checkDirectory(textBoxXLRecivedFolderArticles.Text, "Towary", confirmCreate))
                return false;

            if (!checkDirectory(textBoxXLRecivedFolderCustomerAddresses.Text, "Adresy klientów", confirmCreate))
                return false;

            if (!checkDirectory(textBoxXLRecivedFolderCustomers.Text, "Klienci", confirmCreate))
                return false;

            if (!checkDirectory(textBoxXLSalesReportXmlPath_Errors.Text, "Raport sprzedaży - błędne", confirmCreate))
                return false;

            if (!checkDirectory(textBoxXLSalesReportXmlPath_Valid.Text, "Raport sprzedaży - poprawne", confirmCreate))
                return false;

            if (!checkDirectory(textBoxXLDocumentKBXmlPath.Text, "Dokumenty KB", confirmCreate))
                return false;

            if (!checkDirectory(textBoxPromotionPackageTempFolder.Text, "Promocje", confirmCreate))
                return false;

            return true;
        }

        /// <summary>
        /// Fills the read-only XL folder boxes from GetDirectoryData after the base folders are
        /// refreshed. Only the articles folder passes true as the second argument; the others pass
        /// false.
        /// </summary>
        protected override void RefreshFolders()
        {
            base.RefreshFolders();

            textBoxXLRecivedFolderArticles.Text = GetDirectoryData("RecivedXML\\Articles", true);
            textBoxXLRecivedFolderCustomerAddresses.Text = GetDirectoryData("RecivedXML\\CustomerAddresses", false);
            textBoxXLRecivedFolderCustomers.Text = GetDirectoryData("RecivedXML\\Customers", false);
            textBoxXLSalesReportXmlPath_Errors.Text = GetDirectoryData("LimeTmpFiles\\xmlError", false);
            textBoxXLSalesReportXmlPath_Valid.Text = GetDirectoryData("LimeTmpFiles\\xmlValid", false);
            textBoxXLDocumentKBXmlPath.Text = GetDirectoryData("RecivedXML\\ReceivedKb", false);
            textBoxPromotionPackageTempFolder.Text = GetDirectoryData("PromotionPackage", false);
        }

        /// <summary>
        /// Builds both scheduled task names from the instance name. For instance name Main the
        /// loader task name ends in "_Main_Loader" and the service task name ends in "_Main".
        /// </summary>
        protected override void RefreshSchedTaskNames()
        {
            textBoxSchedName_Loader.Text = string.Format("TalderixXLWebService_{0}_Loader", comboBoxInstanceName.Text);
            textBoxSchedName_WS.Text = string.Format("TalderixXLWebService_{0}", comboBoxInstanceName.Text);
        }

        /// <summary>
        /// Certificate callback that accepts a server certificate only when SslPolicyErrors is
        /// None, so any name mismatch, chain error or missing certificate makes the HTTPS call
        /// fail.
        /// </summary>
        private static bool ValidateRemoteCertificate(object sender, X509Certificate cert, X509Chain chain, SslPolicyErrors error)
        {
            return error == SslPolicyErrors.None;
        }

        /// <summary>
        /// Runs the service checks on the background worker. It builds the test list, reloads the
        /// saved configuration, creates one SOAP client and runs each enabled test in list order,
        /// recording the result, response and error on each item. Failures are caught per test, so
        /// one failing check does not stop the rest.
        /// </summary>
        protected override void RunTesting(BackgroundWorker backgroundWorkerTesting)
        {
            // The order matters: SendXML (TestNo 3) stores the GUID that SendXML Loader (TestNo 5)
            // polls, so test 5 only passes after test 3 has succeeded in the same run.
            ItemTestingList = new List<SetupPageItemTesting>
            {
                new SetupPageItemTesting{TestNo=0, ItemTestingType=ItemTestingTypes.DbVersion, IsEnabled= true, Title="Wersja bazy dancyh" },
                new SetupPageItemTesting{TestNo=1, ItemTestingType=ItemTestingTypes.WsLogin, IsEnabled= true, Title="Połączenie z WS" },
                new SetupPageItemTesting{TestNo=2, ItemTestingType=ItemTestingTypes.WsGetArticlePackageCount, IsEnabled= true, Title="Karty towarowe (ilość paczek)" },
                new SetupPageItemTesting{TestNo=3, ItemTestingType=ItemTestingTypes.WsSendXML, IsEnabled= true, Title="SendXML" },
                new SetupPageItemTesting{TestNo=4, ItemTestingType=ItemTestingTypes.WsGetSalesDocumentByWaybill, IsEnabled= true, Title="Pobierz dok. sprzedaży po LP" },
                new SetupPageItemTesting{TestNo=5, ItemTestingType=ItemTestingTypes.WsSendXMLLoaded, IsEnabled= true, Title="SendXML Loader" },
                new SetupPageItemTesting{TestNo=6, ItemTestingType=ItemTestingTypes.WsGetArticlePackage, IsEnabled= true, Title="Karty towarowe (paczka 1)" },
                new SetupPageItemTesting{TestNo=7, ItemTestingType=ItemTestingTypes.WsExportOrders, IsEnabled= true, Title="Eksport zamówień" },
            };

            ServiceXL.SettingsService settingsService = new ServiceXL.SettingsService();
            // Tests use the settings file of the service, not the form's current fields, so
            // changes must be saved before testing to take effect.
            SettingsManager.initialize(settingsService.SettingsFileName);

            int counterProgress = 0;
            // Resets the result, error and response of each enabled item so results from an
            // earlier run do not remain.
            ItemTestingList.Where(a => a.IsEnabled).ToList().ForEach(a =>
            {
                a.ItemTestingResultType = ItemTestingResultTypes.Unset;
                a.ErrorMessage = string.Empty;
                a.ResponseText = string.Empty;
            });

            // Login and password come from the first LoginAndPass entry split on a space, for
            // example "admin secret" gives login admin and password secret. This key is separate
            // from ERPOperatorsLoginAndPass.
            var loginAndPassword = SettingsManager.getConfigValueSemicolonStringList("LoginAndPass").FirstOrDefault().Split(' ');
            var LoginName = loginAndPassword[0];
            var Password = loginAndPassword[1];

            UriBuilder SoapAddress = new UriBuilder(SettingsManager.getConfigValueString("SoapAddress"));

            if (SettingsManager.getConfigValueBool("ForTestsLocalAddress")) SoapAddress.Host = "localhost";

            BasicHttpBinding XLBinding = new BasicHttpBinding();
            // Message and buffer limits are raised to the type maximums and all four timeouts to
            // five minutes, so large packages and slow calls do not fail on the binding's
            // defaults.
            XLBinding.MaxReceivedMessageSize = Int32.MaxValue;
            XLBinding.MaxBufferSize = Int32.MaxValue;
            XLBinding.MaxBufferPoolSize = Int64.MaxValue;
            XLBinding.OpenTimeout = new TimeSpan(0, 5, 0);
            XLBinding.CloseTimeout = new TimeSpan(0, 5, 0);
            XLBinding.SendTimeout = new TimeSpan(0, 5, 0);
            XLBinding.ReceiveTimeout = new TimeSpan(0, 5, 0);

            // HTTPS mode switches the binding to transport security and adds
            // ValidateRemoteCertificate to the process-wide ServicePointManager callback.
            if (checkBoxHTTPSMode.Checked)
            {
                XLBinding.Security.Mode = BasicHttpSecurityMode.Transport;
                ServicePointManager.ServerCertificateValidationCallback += ValidateRemoteCertificate;
            }

            // The service endpoint is the SOAP address followed by "/SOAPService".
            EndpointAddress l_endpointAddress = new EndpointAddress($"{SoapAddress.Uri}/SOAPService");
            SOAPServiceClient client = new SOAPServiceClient(XLBinding, l_endpointAddress);

            foreach (var l_testItem in ItemTestingList.Where(a => a.IsEnabled))
            {
                try
                {
                    // Progress is reported twice per test, at the start and at the end or on
                    // error, so with eight enabled tests the counter ends at 16.
                    backgroundWorkerTesting.ReportProgress(++counterProgress, l_testItem.Title);
                    switch (l_testItem.ItemTestingType)
                    {
                        case ItemTestingTypes.DbVersion:
                            // Without a stored SQL server name the database check is skipped with
                            // Warn instead of failing.
                            if (string.IsNullOrWhiteSpace(SettingsManager.getConfigValueString("SQLServerName")))
                            {
                                l_testItem.ErrorMessage = $"Brak konfiguracji połączenia do bazy danych - pomijam test";
                                l_testItem.ItemTestingResultType = ItemTestingResultTypes.Warn;
                            }
                            else if (SetupUpdateService.RunDbScripts(
                                SettingsManager.getConfigValueString("SQLServerName"),
                                SettingsManager.getConfigValueString("SQLUserID"),
                                SettingsManager.getConfigValueString("SQLPassword"),
                                SettingsManager.getConfigValueString("SQLDatabase"),
                                SettingsManager.getConfigValueBool("SQLTrustedConnection"), settingsService.ServiceName))
                            {
                                l_testItem.ResponseText = "Zaktualizowano bazę";
                            }
                            else
                            {
                                l_testItem.ResponseText = "Baza jest aktualna";
                            }
                            break;
                        case ItemTestingTypes.WsGetSalesDocumentByWaybill:
                            // Queries a fixed dummy waybill with the DHL courier type. A null
                            // result gives an empty response, and the item becomes OK after the
                            // switch because its result is still Unset.
                            GetSalesDocumentByWaybillResponse getSalesDocumentByWaybillResponse = client.GetSalesDocumentByWaybill(
                        new GetSalesDocumentByWaybillRequest
                        {
                            user = LoginName,
                            password = Password,
                            waybill = "123456789",
                            courierType = CourierType.DHL
                        });
                            l_testItem.ResponseText = getSalesDocumentByWaybillResponse.GetSalesDocumentByWaybillResult == null ? string.Empty : getSalesDocumentByWaybillResponse.GetSalesDocumentByWaybillResult.DocumentNumber;
                            break;
                        case ItemTestingTypes.WsLogin:
                            // The login check succeeds when the server returns a timestamp; a null
                            // timestamp throws, and the catch block marks the item as Error.
                            GetServerTimestampResponse GetServerTimestampResponse = client.GetServerTimestamp(
                             new GetServerTimestampRequest
                             {
                                 user = LoginName,
                                 password = Password
                             });
                            if (GetServerTimestampResponse.GetServerTimestampResult.HasValue)
                            {
                                l_testItem.ResponseText = GetServerTimestampResponse.GetServerTimestampResult.Value.ToString();
                            }
                            else
                            {
                                throw new Exception(wsErrorEmptyData);
                            }
                            break;
                        case ItemTestingTypes.WsGetArticlePackageCount:
                            GetArticlePackageCountResponse getArticlePackageCountResponse = client.GetArticlePackageCount(
                            new GetArticlePackageCountRequest
                            {
                                user = LoginName,
                                password = Password
                            });
                            // The count decides the result: 0 gives Warn, a negative count gives
                            // Error, and a positive count gives OK. For example, 5 packages shows
                            // "5" and OK.
                            l_testItem.ResponseText = getArticlePackageCountResponse.GetArticlePackageCountResult.ToString();
                            if (getArticlePackageCountResponse.GetArticlePackageCountResult == 0)
                            {
                                l_testItem.ErrorMessage = "Brak paczek do pobrania. Czy to jest OK?";
                                l_testItem.ItemTestingResultType = ItemTestingResultTypes.Warn;
                            }
                            if (getArticlePackageCountResponse.GetArticlePackageCountResult < 0)
                            {
                                l_testItem.ErrorMessage = wsErrorIncorrectResponse;
                                l_testItem.ItemTestingResultType = ItemTestingResultTypes.Error;
                            }
                            if (getArticlePackageCountResponse.GetArticlePackageCountResult > 0)
                            {
                                l_testItem.ItemTestingResultType = ItemTestingResultTypes.OK;
                            }
                            break;
                        case ItemTestingTypes.WsGetArticlePackage:
                            // Asks for package 1 and treats any response not starting with "<" as
                            // invalid, since a valid package must be XML.
                            GetArticlePackageResponse getArticlePackageResponse = client.GetArticlePackage(
                            new GetArticlePackageRequest
                            {
                                user = LoginName,
                                password = Password,
                                packageNumber = 1
                            });
                            l_testItem.ResponseText = getArticlePackageResponse.GetArticlePackageResult.ToString();
                            if (!l_testItem.ResponseText.StartsWith("<"))
                            {
                                l_testItem.ErrorMessage = wsErrorIncorrectResponse;
                                l_testItem.ItemTestingResultType = ItemTestingResultTypes.Error;
                                break;
                            }
                            l_testItem.ItemTestingResultType = ItemTestingResultTypes.OK;
                            break;
                        case ItemTestingTypes.WsSendXML:
                            // Reads the sample file relative to the process's current directory;
                            // if it is missing, ReadAllBytes throws and the test is marked Error.
                            byte[] buffer = File.ReadAllBytes("SendXmlText.xml");
                            SendXMLResponse SendXMLResponse = client.SendXML(
                            new SendXMLRequest
                            {
                                user = LoginName,
                                password = Password,
                                message = buffer
                            });
                            l_testItem.ResponseText = SendXMLResponse.SendXMLResult.ToString();
                            // A valid answer must start with "<" and contain "<ok>1</ok>";
                            // anything else is an error and no GUID is stored.
                            if (!l_testItem.ResponseText.StartsWith("<") || l_testItem.ResponseText.IndexOf("<ok>1</ok>") < 0)
                            {
                                l_testItem.ErrorMessage = wsErrorIncorrectResponse;
                                l_testItem.ItemTestingResultType = ItemTestingResultTypes.Error;
                                break;
                            }
                            // Takes the GUID from the first "message" element of the answer into
                            // the shared field that the loader test reads; a missing or blank
                            // value throws.
                            SendXMLGuidTempTesting = XDocument.Parse(l_testItem.ResponseText).Descendants("message").FirstOrDefault()?.Value;
                            if (string.IsNullOrWhiteSpace(SendXMLGuidTempTesting)) throw new Exception("Brak guid");
                            l_testItem.ItemTestingResultType = ItemTestingResultTypes.OK;
                            break;
                        case ItemTestingTypes.WsSendXMLLoaded:
                            // Fails at once when the SendXML test did not produce a GUID in this
                            // run.
                            if (string.IsNullOrWhiteSpace(SendXMLGuidTempTesting))
                            {
                                throw new Exception("Brak guid przesłanego pliku");
                            }
                            // Polls the status up to 15 times, about one second apart, continuing
                            // only while the "<messageId>-5</messageId>" marker is reported and
                            // stopping as soon as it is not.
                            int awaitCount = 15;
                            while (awaitCount > 0)
                            {
                                --awaitCount;
                                GetSalesOrderStatusResponse SendXMLAnswerResponse = client.GetSalesOrderStatus(
                                new GetSalesOrderStatusRequest
                                {
                                    user = LoginName,
                                    password = Password,
                                    identifier = SendXMLGuidTempTesting
                                });
                                l_testItem.ResponseText = SendXMLAnswerResponse.GetSalesOrderStatusResult.ToString();
                                if (l_testItem.ResponseText.IndexOf("<messageId>-5</messageId>") <= 0) break;
                                System.Threading.Thread.Sleep(1000);
                            }
                            // The check passes only when the final status is XML-like and contains
                            // one of the two fixed error phrases, so a status with neither phrase
                            // is marked Error.
                            if (!l_testItem.ResponseText.StartsWith("<") || (l_testItem.ResponseText.IndexOf("BŁĘDY:|Nie podan") < 0 && l_testItem.ResponseText.IndexOf("Błąd zakładania kont kontrahenta") < 0))
                            {
                                l_testItem.ErrorMessage = wsErrorIncorrectResponse;
                                l_testItem.ItemTestingResultType = ItemTestingResultTypes.Error;
                                break;
                            }
                            // Parsing confirms the status is well-formed XML; a parse failure
                            // throws and the catch block records it as Error.
                            XDocument.Parse(l_testItem.ResponseText);

                            l_testItem.ItemTestingResultType = ItemTestingResultTypes.OK;
                            break;
                        case ItemTestingTypes.WsExportOrders:
                            // Requests at most 30 orders from the last two months, with attributes
                            // and excluding AtomStore orders; only the count of returned orders is
                            // shown, and a null result counts as 0.
                            var getSalesOrderList2Result = client.GetSalesOrderList2(
                           new GetSalesOrderList2Request
                           {
                               user = LoginName,
                               password = Password,
                               dateFrom = DateTime.Today.AddMonths(-2),
                               excludeAtomStore = true,
                               top = 30,
                               withAttribute = true
                           });
                            l_testItem.ItemTestingResultType = ItemTestingResultTypes.OK;
                            l_testItem.ResponseText = $"Metoda zwróciła {getSalesOrderList2Result?.GetSalesOrderList2Result?.Length ?? 0} zamówień";
                            break;
                        default:
                            // An enabled item with a type missing from this switch becomes an
                            // Error through the catch block instead of passing silently.
                            throw new Exception($"Nieobsłużony typ testu");
                    }
                    // Tests that set no result themselves, such as the waybill and database
                    // checks, count as OK when they finish without throwing.
                    if (l_testItem.ItemTestingResultType == ItemTestingResultTypes.Unset)
                    {
                        l_testItem.ItemTestingResultType = ItemTestingResultTypes.OK;
                    }
                    backgroundWorkerTesting.ReportProgress(++counterProgress, l_testItem.ToString());
                }
                catch (Exception ex)
                {
                    l_testItem.ItemTestingResultType = ItemTestingResultTypes.Error;
                    l_testItem.ErrorMessage = ex.Message;
                    // The exception object itself is passed as the progress state so the base
                    // form's progress handler receives the full error.
                    backgroundWorkerTesting.ReportProgress(++counterProgress, ex);
                }
            }
        }

        /// <summary>
        /// After the base handler finishes, fills the HASP server combo from sqlServerList. Any
        /// exception, for example when the list is null, is swallowed and leaves the combo empty.
        /// </summary>
        protected override void backgroundWorker2_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            base.backgroundWorker2_RunWorkerCompleted(sender, e);

            try
            {
                comboBoxXlHaspServer.Items.Clear();
                comboBoxXlHaspServer.Items.AddRange(sqlServerList.ToArray());
            }
            catch
            {

            }
        }

        /// <summary>
        /// Clears earlier error marks, runs the base checks and then rejects a configuration that
        /// both selects a warehouse for stock and excludes warehouses. Both controls are marked and
        /// an exception is thrown, so callers treat the configuration as invalid.
        /// </summary>
        protected override void CheckConfigurationSettings()
        {
            // Clearing first means marks left from a previous validation run do not remain once
            // the problem is fixed.
            errorProvider.Clear();
            base.CheckConfigurationSettings();

            if (!string.IsNullOrWhiteSpace(comboBoxXLMAG_GIDNumer.Text) && checkedListBoxXLExcludeWarehouseCodeList.CheckedItems.Count > 0)
            {
                errorProvider.SetError(comboBoxXLMAG_GIDNumer, "Usuń wybór z pola \"Magazyn\" lub \"Nie pobieraj stanów magazynowych z\"");
                errorProvider.SetError(checkedListBoxXLExcludeWarehouseCodeList, "Usuń wybór z pola \"Magazyn\" lub \"Nie pobieraj stanów magazynowych z\"");
                throw new Exception("Niepoprawna konfiguracja pobierania stanów magazynowych - jednoczenie zaznaczony magazyn do pobierania stanów magazynowych i lista magazynów wykluczonych.");
            }
        }

        /// <summary>
        /// Masks the password column while painting. The real value is copied to the row's Tag and
        /// the display shows one bullet per character, so "abc" appears as three bullets. Only the
        /// formatted display changes; the cell value that SaveSettings reads stays the real
        /// password.
        /// </summary>
        private void dataGridViewXLERPOperatorsLoginAndPass_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 1 && e.Value != null)
            {
                dataGridViewXLERPOperatorsLoginAndPass.Rows[e.RowIndex].Tag = e.Value;
                e.Value = new string('●', e.Value.ToString().Length);
            }
        }

        /// <summary>
        /// DataGridView reuses one TextBox editor across cells, so the password character must be
        /// turned on for column 1 and turned off again for every other column; otherwise the login
        /// would stay masked after a password was edited.
        /// </summary>
        private void dataGridViewXLERPOperatorsLoginAndPass_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (dataGridViewXLERPOperatorsLoginAndPass.CurrentCell.ColumnIndex == 1)
            {
                if (e.Control is TextBox currentEditor)
                    currentEditor.UseSystemPasswordChar = true;
            }
            else
            {
                if (e.Control is TextBox currentEditor)
                    currentEditor.UseSystemPasswordChar = false;
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Standard designer dispose: releases the components container when disposing and then
        /// lets the base form dispose its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout. It creates the XL controls, sets sizes and positions, places
        /// the controls on the base form's tab pages with SetChildIndex ordering, fills the fixed
        /// SalesOrderResources items and wires the two grid handlers. Layout is suspended at the
        /// start and resumed at the end so the many changes are laid out once.
        /// </summary>
        private void InitializeComponent()
        {
            this.comboBoxXlHaspServer = new System.Windows.Forms.ComboBox();
            this.labelXlHaspServer = new System.Windows.Forms.Label();
            this.checkBoxXLAddReplacementStockQuanity = new System.Windows.Forms.CheckBox();
            this.checkBoxXLArticleName_RemoveParenthesis = new System.Windows.Forms.CheckBox();
            this.checkBoxXLArticleQuantity_SaveHistory = new System.Windows.Forms.CheckBox();
            this.checkBoxXLArticles_Esklep_EqualsOne = new System.Windows.Forms.CheckBox();
            this.checkBoxXLArticles_MobSpr_EqualsOne = new System.Windows.Forms.CheckBox();
            this.checkBoxXLArticles_PLM_EqualsOne = new System.Windows.Forms.CheckBox();
            this.labelXLArticlesEqualsOne = new System.Windows.Forms.Label();
            this.checkBoxXLArticles_WCenniku_EqualsOne = new System.Windows.Forms.CheckBox();
            this.radioButtonXLArticleQuantityLPWarehouse = new System.Windows.Forms.RadioButton();
            this.radioButtonXLArticleQuantityLPSales = new System.Windows.Forms.RadioButton();
            this.labelXLArticleQuantityLP = new System.Windows.Forms.Label();
            this.labelXLAttributeName = new System.Windows.Forms.Label();
            this.comboBoxXLattributeName_BlokadaTowaru = new System.Windows.Forms.ComboBox();
            this.labelXLattributeName_BlokadaTowaru = new System.Windows.Forms.Label();
            this.labelXLAttributeName_Commision = new System.Windows.Forms.Label();
            this.comboBoxXLAttributeName_Commision = new System.Windows.Forms.ComboBox();
            this.labelXLattributeName_DostepnyWHurcie = new System.Windows.Forms.Label();
            this.comboBoxXLattributeName_DostepnyWHurcie = new System.Windows.Forms.ComboBox();
            this.labelXLattributeName_DostepnyWSklepie = new System.Windows.Forms.Label();
            this.comboBoxXLattributeName_DostepnyWSklepie = new System.Windows.Forms.ComboBox();
            this.labelXLattributeName_IloscZarezerwowanaDlaSprzedazyDetal = new System.Windows.Forms.Label();
            this.comboBoxXLattributeName_IloscZarezerwowanaDlaSprzedazyDetal = new System.Windows.Forms.ComboBox();
            this.labelXLattributeName_RelatedItems = new System.Windows.Forms.Label();
            this.comboBoxXLattributeName_RelatedItems = new System.Windows.Forms.ComboBox();
            this.labelXLattributeName_WartoscPunktowaProduktu = new System.Windows.Forms.Label();
            this.comboBoxXLattributeName_WartoscPunktowaProduktu = new System.Windows.Forms.ComboBox();
            this.labelXLattributeNameFormat_BlokadaKodKraju = new System.Windows.Forms.Label();
            this.comboBoxXLattributeNameFormat_BlokadaKodKraju = new System.Windows.Forms.ComboBox();
            this.labelXLCustomArticleWhere = new System.Windows.Forms.Label();
            this.labelXLMAG_GIDNumer = new System.Windows.Forms.Label();
            this.comboBoxXLMAG_GIDNumer = new System.Windows.Forms.ComboBox();
            this.richTextBoxXLCustomArticleWhere = new System.Windows.Forms.RichTextBox();
            this.comboBoxXLArticlePriceCurrecy = new System.Windows.Forms.ComboBox();
            this.labelXLArticlePriceCurrecy = new System.Windows.Forms.Label();
            this.labelXLExchangeTypeName = new System.Windows.Forms.Label();
            this.comboBoxXLExchangeTypeName = new System.Windows.Forms.ComboBox();
            this.checkedListBoxXLPriceLpIn_Wholesale = new System.Windows.Forms.CheckedListBox();
            this.checkedListBoxXLPriceLpIn_Retail = new System.Windows.Forms.CheckedListBox();
            this.labelXLPriceLpIn_Wholesale = new System.Windows.Forms.Label();
            this.labelXLPriceLpIn_Retail = new System.Windows.Forms.Label();
            this.richTextBoxXLCustomPriceArticleWhere = new System.Windows.Forms.RichTextBox();
            this.labelXLCustomPriceArticleWhere = new System.Windows.Forms.Label();
            this.richTextBoxXLCustomerGroupLimit = new System.Windows.Forms.RichTextBox();
            this.labelXLCustomerGroupLimit = new System.Windows.Forms.Label();
            this.labelXLPromotionCustomerGroup = new System.Windows.Forms.Label();
            this.comboBoxXLPromotionCustomerGroup = new System.Windows.Forms.ComboBox();
            this.checkBoxXLAddOrEditCustomerAddressById = new System.Windows.Forms.CheckBox();
            this.labelXLarticleGroupName_Promotions = new System.Windows.Forms.Label();
            this.comboBoxXLarticleGroupName_Promotions = new System.Windows.Forms.ComboBox();
            this.richTextBoxXLCustomStockArticleWhere = new System.Windows.Forms.RichTextBox();
            this.labelXLCustomStockArticleWhere = new System.Windows.Forms.Label();
            this.checkBoxXLOrderHeaderListOnlyWithAtomStoreId = new System.Windows.Forms.CheckBox();
            this.checkBoxXLSalesOrderAccept = new System.Windows.Forms.CheckBox();
            this.checkBoxXLLocalization = new System.Windows.Forms.CheckBox();
            this.checkBoxXLIncludeReservations = new System.Windows.Forms.CheckBox();
            this.labelXLSalesOrderResources = new System.Windows.Forms.Label();
            this.comboBoxXLSalesOrderResources = new System.Windows.Forms.ComboBox();
            this.checkBoxXLSalesOrderPaymentDaysCustomer = new System.Windows.Forms.CheckBox();
            this.labelXLDeliveryArticleCode = new System.Windows.Forms.Label();
            this.comboBoxXLDeliveryArticleCode = new System.Windows.Forms.ComboBox();
            this.checkBoxXLCourierUPS = new System.Windows.Forms.CheckBox();
            this.checkBoxXLCourierENPP = new System.Windows.Forms.CheckBox();
            this.checkBoxXLCourierDPD = new System.Windows.Forms.CheckBox();
            this.checkBoxXLCheckIfDeliveryExists = new System.Windows.Forms.CheckBox();
            this.labelXLRecivedFolderArticles = new System.Windows.Forms.Label();
            this.textBoxXLRecivedFolderArticles = new System.Windows.Forms.TextBox();
            this.labelXLIndividualMode = new System.Windows.Forms.Label();
            this.comboBoxXLIndividualMode = new System.Windows.Forms.ComboBox();
            this.checkBoxXLStopOnException = new System.Windows.Forms.CheckBox();
            this.checkBoxXLAutoStartLoader = new System.Windows.Forms.CheckBox();
            this.labelXLSalesReportXmlPath_Valid = new System.Windows.Forms.Label();
            this.textBoxXLSalesReportXmlPath_Valid = new System.Windows.Forms.TextBox();
            this.labelXLSalesReportXmlPath_Errors = new System.Windows.Forms.Label();
            this.textBoxXLSalesReportXmlPath_Errors = new System.Windows.Forms.TextBox();
            this.labelXLRecivedFolderCustomers = new System.Windows.Forms.Label();
            this.textBoxXLRecivedFolderCustomers = new System.Windows.Forms.TextBox();
            this.labelXLRecivedFolderCustomerAddresses = new System.Windows.Forms.Label();
            this.textBoxXLRecivedFolderCustomerAddresses = new System.Windows.Forms.TextBox();
            this.labelXLLastChangeXDays = new System.Windows.Forms.Label();
            this.numericUpDownXLLastChangeXDays = new System.Windows.Forms.NumericUpDown();
            this.textBoxXLDocumentKBXmlPath = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.checkBoxXLDoSettleDocument = new System.Windows.Forms.CheckBox();
            this.checkedListBoxXLExcludeWarehouseCodeList = new System.Windows.Forms.CheckedListBox();
            this.labelXLExcludeWarehouseCodeList = new System.Windows.Forms.Label();
            this.labelXLArticles_PriceLp = new System.Windows.Forms.Label();
            this.comboBoxXLArticles_PriceLp = new System.Windows.Forms.ComboBox();
            this.labelPromotionXmlMaxItemsCount = new System.Windows.Forms.Label();
            this.numericUpDownPromotionXmlMaxItemsCount = new System.Windows.Forms.NumericUpDown();
            this.labelPromotionPackageTimeOutInSec = new System.Windows.Forms.Label();
            this.numericUpDownPromotionPackageTimeOutInSec = new System.Windows.Forms.NumericUpDown();
            this.textBoxPromotionPackageTempFolder = new System.Windows.Forms.TextBox();
            this.labelPromotionPackageTempFolder = new System.Windows.Forms.Label();
            this.comboBoxXLDocumentOrderKbAttributeClass = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.labelXLDocumentOrderKbAttributeClass = new System.Windows.Forms.Label();
            this.labelXLDocumentKbAttributeClass = new System.Windows.Forms.Label();
            this.comboBoxXLDocumentKbAttributeClass = new System.Windows.Forms.ComboBox();
            this.dataGridViewXLERPOperatorsLoginAndPass = new System.Windows.Forms.DataGridView();
            this.Login = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Password = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label11 = new System.Windows.Forms.Label();
            this.richTextBoxXLCustomerSqlWhere = new System.Windows.Forms.RichTextBox();
            this.labelXLCustomerSqlWhere = new System.Windows.Forms.Label();
            this.checkBoxXLAppendPurchasingPriceToArticlePrices = new System.Windows.Forms.CheckBox();
            this.checkBoxNotUpdateEmailOnCustomer = new System.Windows.Forms.CheckBox();
            this.checkBoxSetTransactionTypeByVatNumber = new System.Windows.Forms.CheckBox();
            this.checkBoxUseOssProcedure = new System.Windows.Forms.CheckBox();
            this.checkBoxUseDefaultArticleVatRateForExport = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCurrentSetupPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.groupBoxPageOK.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTestingItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTestingItem)).BeginInit();
            this.tabPageTesting.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPageTestingDetails.SuspendLayout();
            this.tabPageSched.SuspendLayout();
            this.tabControlSchedTab.SuspendLayout();
            this.tabPageSchedBase.SuspendLayout();
            this.tabPageSchedAdvance.SuspendLayout();
            this.tabPageConfiguration.SuspendLayout();
            this.tabControlConfiguration.SuspendLayout();
            this.tabPageArticlePrices.SuspendLayout();
            this.tabPageImportDocuments.SuspendLayout();
            this.tabPageWSLogs.SuspendLayout();
            this.tabPageWS.SuspendLayout();
            this.tabPageInstance.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPageErp.SuspendLayout();
            this.tabPageArticles.SuspendLayout();
            this.tabControlMain.SuspendLayout();
            this.tabPageSqlServer.SuspendLayout();
            this.tabPageCustomers.SuspendLayout();
            this.tabPageCouriers.SuspendLayout();
            this.tabPageAdvance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCustomerXmlMaxItemsCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownArticlesXmlMaxItemsCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownArticlesQuantityXmlMaxItemsCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCustomerPackageTimeOutInSec)).BeginInit();
            this.tabPageExportDocuments.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownXLLastChangeXDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPromotionXmlMaxItemsCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPromotionPackageTimeOutInSec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewXLERPOperatorsLoginAndPass)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonNext
            // 
            this.buttonNext.Location = new System.Drawing.Point(926, 136);
            // 
            // buttonPrev
            // 
            this.buttonPrev.Location = new System.Drawing.Point(6, 136);
            // 
            // buttonTesting
            // 
            this.buttonTesting.Location = new System.Drawing.Point(782, 136);
            // 
            // buttonPageRefresh
            // 
            this.buttonPageRefresh.Location = new System.Drawing.Point(158, 136);
            // 
            // groupBoxPageOK
            // 
            this.groupBoxPageOK.Location = new System.Drawing.Point(12, 790);
            this.groupBoxPageOK.Size = new System.Drawing.Size(1070, 176);
            // 
            // tabPageTesting
            // 
            this.tabPageTesting.Size = new System.Drawing.Size(1090, 661);
            // 
            // tabPageSched
            // 
            this.tabPageSched.Size = new System.Drawing.Size(1090, 661);
            // 
            // tabControlSchedTab
            // 
            this.tabControlSchedTab.Size = new System.Drawing.Size(1084, 655);
            // 
            // tabPageSchedBase
            // 
            this.tabPageSchedBase.Size = new System.Drawing.Size(1076, 622);
            // 
            // buttonHPStatus
            // 
            this.buttonHPStatus.Size = new System.Drawing.Size(317, 31);
            // 
            // tabPageSchedAdvance
            // 
            this.tabPageSchedAdvance.Size = new System.Drawing.Size(1076, 622);
            // 
            // textBoxSchedName_Loader
            // 
            this.textBoxSchedName_Loader.Size = new System.Drawing.Size(1023, 26);
            // 
            // textBoxSchedName_WS
            // 
            this.textBoxSchedName_WS.Size = new System.Drawing.Size(1023, 26);
            // 
            // tabPageConfiguration
            // 
            this.tabPageConfiguration.Size = new System.Drawing.Size(1090, 661);
            // 
            // tabControlConfiguration
            // 
            this.tabControlConfiguration.Size = new System.Drawing.Size(1084, 655);
            // 
            // checkBoxIncludeRecipeStock
            // 
            this.checkBoxIncludeRecipeStock.Location = new System.Drawing.Point(543, 279);
            // 
            // checkBoxArticleSubGroup
            // 
            this.checkBoxArticleSubGroup.Location = new System.Drawing.Point(543, 249);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(37, 13);
            // 
            // tabPageArticlePrices
            // 
            this.tabPageArticlePrices.Controls.Add(this.checkBoxXLAppendPurchasingPriceToArticlePrices);
            this.tabPageArticlePrices.Controls.Add(this.labelXLArticles_PriceLp);
            this.tabPageArticlePrices.Controls.Add(this.comboBoxXLArticles_PriceLp);
            this.tabPageArticlePrices.Controls.Add(this.labelXLarticleGroupName_Promotions);
            this.tabPageArticlePrices.Controls.Add(this.comboBoxXLarticleGroupName_Promotions);
            this.tabPageArticlePrices.Controls.Add(this.richTextBoxXLCustomPriceArticleWhere);
            this.tabPageArticlePrices.Controls.Add(this.labelXLCustomPriceArticleWhere);
            this.tabPageArticlePrices.Controls.Add(this.labelXLPriceLpIn_Retail);
            this.tabPageArticlePrices.Controls.Add(this.labelXLPriceLpIn_Wholesale);
            this.tabPageArticlePrices.Controls.Add(this.checkedListBoxXLPriceLpIn_Retail);
            this.tabPageArticlePrices.Controls.Add(this.checkedListBoxXLPriceLpIn_Wholesale);
            this.tabPageArticlePrices.Controls.Add(this.labelXLExchangeTypeName);
            this.tabPageArticlePrices.Controls.Add(this.comboBoxXLExchangeTypeName);
            this.tabPageArticlePrices.Controls.Add(this.comboBoxXLArticlePriceCurrecy);
            this.tabPageArticlePrices.Size = new System.Drawing.Size(1076, 622);
            // 
            // tabPageImportDocuments
            // 
            this.tabPageImportDocuments.Controls.Add(this.checkBoxUseDefaultArticleVatRateForExport);
            this.tabPageImportDocuments.Controls.Add(this.checkBoxUseOssProcedure);
            this.tabPageImportDocuments.Controls.Add(this.checkBoxSetTransactionTypeByVatNumber);
            this.tabPageImportDocuments.Controls.Add(this.checkBoxNotUpdateEmailOnCustomer);
            this.tabPageImportDocuments.Controls.Add(this.label11);
            this.tabPageImportDocuments.Controls.Add(this.dataGridViewXLERPOperatorsLoginAndPass);
            this.tabPageImportDocuments.Controls.Add(this.labelXLDocumentKbAttributeClass);
            this.tabPageImportDocuments.Controls.Add(this.comboBoxXLDocumentKbAttributeClass);
            this.tabPageImportDocuments.Controls.Add(this.labelXLDocumentOrderKbAttributeClass);
            this.tabPageImportDocuments.Controls.Add(this.label9);
            this.tabPageImportDocuments.Controls.Add(this.comboBoxXLDocumentOrderKbAttributeClass);
            this.tabPageImportDocuments.Controls.Add(this.checkBoxXLDoSettleDocument);
            this.tabPageImportDocuments.Controls.Add(this.labelXLSalesOrderResources);
            this.tabPageImportDocuments.Controls.Add(this.comboBoxXLSalesOrderResources);
            this.tabPageImportDocuments.Controls.Add(this.checkBoxXLSalesOrderPaymentDaysCustomer);
            this.tabPageImportDocuments.Controls.Add(this.checkBoxXLOrderHeaderListOnlyWithAtomStoreId);
            this.tabPageImportDocuments.Controls.Add(this.checkBoxXLSalesOrderAccept);
            this.tabPageImportDocuments.Controls.Add(this.checkBoxXLLocalization);
            this.tabPageImportDocuments.Controls.Add(this.checkBoxXLIncludeReservations);
            this.tabPageImportDocuments.Size = new System.Drawing.Size(1076, 622);
            // 
            // tabPagePrintings
            // 
            this.tabPagePrintings.Size = new System.Drawing.Size(1076, 622);
            // 
            // tabPageWSLogs
            // 
            this.tabPageWSLogs.Size = new System.Drawing.Size(1076, 622);
            // 
            // tabPageWS
            // 
            this.tabPageWS.Size = new System.Drawing.Size(1090, 661);
            // 
            // comboBoxSoapAddress
            // 
            this.comboBoxSoapAddress.Size = new System.Drawing.Size(1009, 28);
            // 
            // tabPageInstance
            // 
            this.tabPageInstance.Size = new System.Drawing.Size(1090, 661);
            // 
            // comboBoxInstanceName
            // 
            this.comboBoxInstanceName.Size = new System.Drawing.Size(579, 28);
            // 
            // tabPageErp
            // 
            this.tabPageErp.Controls.Add(this.labelXlHaspServer);
            this.tabPageErp.Controls.Add(this.comboBoxXlHaspServer);
            this.tabPageErp.Size = new System.Drawing.Size(1090, 661);
            this.tabPageErp.Controls.SetChildIndex(this.textBoxERPPassword, 0);
            this.tabPageErp.Controls.SetChildIndex(this.label20, 0);
            this.tabPageErp.Controls.SetChildIndex(this.label3, 0);
            this.tabPageErp.Controls.SetChildIndex(this.label2, 0);
            this.tabPageErp.Controls.SetChildIndex(this.label1, 0);
            this.tabPageErp.Controls.SetChildIndex(this.comboBoxERPDatabase, 0);
            this.tabPageErp.Controls.SetChildIndex(this.comboBoxERPLogin, 0);
            this.tabPageErp.Controls.SetChildIndex(this.comboBoxERPPath, 0);
            this.tabPageErp.Controls.SetChildIndex(this.labelFolderErpVersion, 0);
            this.tabPageErp.Controls.SetChildIndex(this.labelConnectVersion, 0);
            this.tabPageErp.Controls.SetChildIndex(this.labelAOCVersionValue, 0);
            this.tabPageErp.Controls.SetChildIndex(this.comboBoxXlHaspServer, 0);
            this.tabPageErp.Controls.SetChildIndex(this.labelXlHaspServer, 0);
            // 
            // comboBoxERPPath
            // 
            this.comboBoxERPPath.Size = new System.Drawing.Size(595, 28);
            // 
            // comboBoxERPLogin
            // 
            this.comboBoxERPLogin.Size = new System.Drawing.Size(192, 28);
            // 
            // comboBoxERPDatabase
            // 
            this.comboBoxERPDatabase.Size = new System.Drawing.Size(192, 28);
            // 
            // comboBoxSQLDatabase
            // 
            this.comboBoxSQLDatabase.Size = new System.Drawing.Size(351, 28);
            // 
            // comboBoxSQLServerName
            // 
            this.comboBoxSQLServerName.Size = new System.Drawing.Size(351, 28);
            // 
            // tabPageArticles
            // 
            this.tabPageArticles.Controls.Add(this.checkedListBoxXLExcludeWarehouseCodeList);
            this.tabPageArticles.Controls.Add(this.labelXLExcludeWarehouseCodeList);
            this.tabPageArticles.Controls.Add(this.richTextBoxXLCustomStockArticleWhere);
            this.tabPageArticles.Controls.Add(this.labelXLCustomStockArticleWhere);
            this.tabPageArticles.Controls.Add(this.richTextBoxXLCustomArticleWhere);
            this.tabPageArticles.Controls.Add(this.labelXLMAG_GIDNumer);
            this.tabPageArticles.Controls.Add(this.comboBoxXLMAG_GIDNumer);
            this.tabPageArticles.Controls.Add(this.labelXLCustomArticleWhere);
            this.tabPageArticles.Controls.Add(this.labelXLattributeNameFormat_BlokadaKodKraju);
            this.tabPageArticles.Controls.Add(this.comboBoxXLattributeNameFormat_BlokadaKodKraju);
            this.tabPageArticles.Controls.Add(this.labelXLattributeName_WartoscPunktowaProduktu);
            this.tabPageArticles.Controls.Add(this.comboBoxXLattributeName_WartoscPunktowaProduktu);
            this.tabPageArticles.Controls.Add(this.labelXLattributeName_RelatedItems);
            this.tabPageArticles.Controls.Add(this.comboBoxXLattributeName_RelatedItems);
            this.tabPageArticles.Controls.Add(this.labelXLattributeName_IloscZarezerwowanaDlaSprzedazyDetal);
            this.tabPageArticles.Controls.Add(this.comboBoxXLattributeName_IloscZarezerwowanaDlaSprzedazyDetal);
            this.tabPageArticles.Controls.Add(this.labelXLattributeName_DostepnyWSklepie);
            this.tabPageArticles.Controls.Add(this.comboBoxXLattributeName_DostepnyWSklepie);
            this.tabPageArticles.Controls.Add(this.labelXLattributeName_DostepnyWHurcie);
            this.tabPageArticles.Controls.Add(this.comboBoxXLattributeName_DostepnyWHurcie);
            this.tabPageArticles.Controls.Add(this.labelXLAttributeName_Commision);
            this.tabPageArticles.Controls.Add(this.comboBoxXLAttributeName_Commision);
            this.tabPageArticles.Controls.Add(this.labelXLattributeName_BlokadaTowaru);
            this.tabPageArticles.Controls.Add(this.comboBoxXLattributeName_BlokadaTowaru);
            this.tabPageArticles.Controls.Add(this.labelXLAttributeName);
            this.tabPageArticles.Controls.Add(this.labelXLArticleQuantityLP);
            this.tabPageArticles.Controls.Add(this.radioButtonXLArticleQuantityLPSales);
            this.tabPageArticles.Controls.Add(this.radioButtonXLArticleQuantityLPWarehouse);
            this.tabPageArticles.Controls.Add(this.checkBoxXLArticles_WCenniku_EqualsOne);
            this.tabPageArticles.Controls.Add(this.labelXLArticlesEqualsOne);
            this.tabPageArticles.Controls.Add(this.checkBoxXLArticles_PLM_EqualsOne);
            this.tabPageArticles.Controls.Add(this.checkBoxXLArticles_MobSpr_EqualsOne);
            this.tabPageArticles.Controls.Add(this.checkBoxXLArticles_Esklep_EqualsOne);
            this.tabPageArticles.Controls.Add(this.checkBoxXLArticleQuantity_SaveHistory);
            this.tabPageArticles.Controls.Add(this.checkBoxXLArticleName_RemoveParenthesis);
            this.tabPageArticles.Controls.Add(this.checkBoxXLAddReplacementStockQuanity);
            this.tabPageArticles.Cursor = System.Windows.Forms.Cursors.Default;
            this.tabPageArticles.Size = new System.Drawing.Size(1076, 622);
            this.tabPageArticles.Controls.SetChildIndex(this.checkBoxXLAddReplacementStockQuanity, 0);
            this.tabPageArticles.Controls.SetChildIndex(this.checkBoxXLArticleName_RemoveParenthesis, 0);
            this.tabPageArticles.Controls.SetChildIndex(this.checkBoxXLArticleQuantity_SaveHistory, 0);
            this.tabPageArticles.Controls.SetChildIndex(this.checkBoxXLArticles_Esklep_EqualsOne, 0);
            this.tabPageArticles.Controls.SetChildIndex(this.checkBoxXLArticles_MobSpr_EqualsOne, 0);
            this.tabPageArticles.Controls.SetChildIndex(this.checkBoxXLArticles_PLM_EqualsOne, 0);
            this.tabPageArticles.Controls.SetChildIndex(this.labelXLArticlesEqualsOne, 0);
            this.tabPageArticles.Controls.SetChildIndex(this.checkBoxXLArticles_WCenniku_EqualsOne, 0);
            this.tabPageArticles.Controls.SetChildIndex(this.radioButtonXLArticleQuantityLPWarehouse, 0);
            this.tabPageArticles.Controls.SetChildIndex(this.radioButtonXLArticleQuantityLPSales, 0);
            this.tabPageArticles.Controls.SetChildIndex(this.labelXLArticleQuantityLP, 0);
            this.tabPageArticles.Controls.SetChildIndex(this.labelXLAttributeName, 0);
            this.tabPageArticles.Controls.SetChildIndex(this.label15, 0);
            this.tabPageArticles.Controls.SetChildIndex(this.checkBoxArticleSubGroup, 0);
            this.tabPageArticles.Controls.SetChildIndex(this.comboBoxArticleGroupName, 0);
            this.tabPageArticles.Controls.SetChildIndex(this.checkBoxIncludeRecipeStock, 0);
            this.tabPageArticles.Controls.SetChildIndex(this.comboBoxXLattributeName_BlokadaTowaru, 0);
            this.tabPageArticles.Controls.SetChildIndex(this.labelXLattributeName_BlokadaTowaru, 0);
            this.tabPageArticles.Controls.SetChildIndex(this.comboBoxXLAttributeName_Commision, 0);
            this.tabPageArticles.Controls.SetChildIndex(this.labelXLAttributeName_Commision, 0);
            this.tabPageArticles.Controls.SetChildIndex(this.comboBoxXLattributeName_DostepnyWHurcie, 0);
            this.tabPageArticles.Controls.SetChildIndex(this.labelXLattributeName_DostepnyWHurcie, 0);
            this.tabPageArticles.Controls.SetChildIndex(this.comboBoxXLattributeName_DostepnyWSklepie, 0);
            this.tabPageArticles.Controls.SetChildIndex(this.labelXLattributeName_DostepnyWSklepie, 0);
            this.tabPageArticles.Controls.SetChildIndex(this.comboBoxXLattributeName_IloscZarezerwowanaDlaSprzedazyDetal, 0);
            this.tabPageArticles.Controls.SetChildIndex(this.labelXLattributeName_IloscZarezerwowanaDlaSprzedazyDetal, 0);
            this.tabPageArticles.Controls.SetChildIndex(this.comboBoxXLattributeName_RelatedItems, 0);
            this.tabPageArticles.Controls.SetChildIndex(this.labelXLattributeName_RelatedItems, 0);
            this.tabPageArticles.Controls.SetChildIndex(this.comboBoxXLattributeName_WartoscPunktowaProduktu, 0);
            this.tabPageArticles.Controls.SetChildIndex(this.labelXLattributeName_WartoscPunktowaProduktu, 0);
            this.tabPageArticles.Controls.SetChildIndex(this.comboBoxXLattributeNameFormat_BlokadaKodKraju, 0);
            this.tabPageArticles.Controls.SetChildIndex(this.labelXLattributeNameFormat_BlokadaKodKraju, 0);
            this.tabPageArticles.Controls.SetChildIndex(this.labelXLCustomArticleWhere, 0);
            this.tabPageArticles.Controls.SetChildIndex(this.comboBoxXLMAG_GIDNumer, 0);
            this.tabPageArticles.Controls.SetChildIndex(this.labelXLMAG_GIDNumer, 0);
            this.tabPageArticles.Controls.SetChildIndex(this.richTextBoxXLCustomArticleWhere, 0);
            this.tabPageArticles.Controls.SetChildIndex(this.labelXLCustomStockArticleWhere, 0);
            this.tabPageArticles.Controls.SetChildIndex(this.richTextBoxXLCustomStockArticleWhere, 0);
            this.tabPageArticles.Controls.SetChildIndex(this.labelXLExcludeWarehouseCodeList, 0);
            this.tabPageArticles.Controls.SetChildIndex(this.checkedListBoxXLExcludeWarehouseCodeList, 0);
            // 
            // comboBoxArticleGroupName
            // 
            this.comboBoxArticleGroupName.Location = new System.Drawing.Point(224, 10);
            this.comboBoxArticleGroupName.Size = new System.Drawing.Size(298, 28);
            // 
            // tabControlMain
            // 
            this.tabControlMain.Location = new System.Drawing.Point(0, 101);
            this.tabControlMain.Size = new System.Drawing.Size(1098, 694);
            // 
            // tabPageSqlServer
            // 
            this.tabPageSqlServer.Size = new System.Drawing.Size(1090, 661);
            // 
            // tabPageCustomers
            // 
            this.tabPageCustomers.Controls.Add(this.richTextBoxXLCustomerSqlWhere);
            this.tabPageCustomers.Controls.Add(this.labelXLCustomerSqlWhere);
            this.tabPageCustomers.Controls.Add(this.checkBoxXLAddOrEditCustomerAddressById);
            this.tabPageCustomers.Controls.Add(this.labelXLPromotionCustomerGroup);
            this.tabPageCustomers.Controls.Add(this.comboBoxXLPromotionCustomerGroup);
            this.tabPageCustomers.Controls.Add(this.richTextBoxXLCustomerGroupLimit);
            this.tabPageCustomers.Controls.Add(this.labelXLCustomerGroupLimit);
            this.tabPageCustomers.Size = new System.Drawing.Size(1076, 622);
            this.tabPageCustomers.Controls.SetChildIndex(this.labelXLCustomerGroupLimit, 0);
            this.tabPageCustomers.Controls.SetChildIndex(this.richTextBoxXLCustomerGroupLimit, 0);
            this.tabPageCustomers.Controls.SetChildIndex(this.comboBoxXLPromotionCustomerGroup, 0);
            this.tabPageCustomers.Controls.SetChildIndex(this.labelXLPromotionCustomerGroup, 0);
            this.tabPageCustomers.Controls.SetChildIndex(this.checkBoxXLAddOrEditCustomerAddressById, 0);
            this.tabPageCustomers.Controls.SetChildIndex(this.labelXLCustomerSqlWhere, 0);
            this.tabPageCustomers.Controls.SetChildIndex(this.richTextBoxXLCustomerSqlWhere, 0);
            this.tabPageCustomers.Controls.SetChildIndex(this.comboBoxarticleGroupName_GetCustomerListByNIP, 0);
            this.tabPageCustomers.Controls.SetChildIndex(this.labelarticleGroupName_GetCustomerListByNIP, 0);
            this.tabPageCustomers.Controls.SetChildIndex(this.checkBoxCustomerSubGroup, 0);
            // 
            // tabPageCouriers
            // 
            this.tabPageCouriers.Controls.Add(this.labelXLDeliveryArticleCode);
            this.tabPageCouriers.Controls.Add(this.comboBoxXLDeliveryArticleCode);
            this.tabPageCouriers.Controls.Add(this.checkBoxXLCourierUPS);
            this.tabPageCouriers.Controls.Add(this.checkBoxXLCourierENPP);
            this.tabPageCouriers.Controls.Add(this.checkBoxXLCourierDPD);
            this.tabPageCouriers.Controls.Add(this.checkBoxXLCheckIfDeliveryExists);
            this.tabPageCouriers.Size = new System.Drawing.Size(1076, 622);
            // 
            // comboBoxSQLDatabaseConfiguration
            // 
            this.comboBoxSQLDatabaseConfiguration.Size = new System.Drawing.Size(351, 28);
            // 
            // tabPageAdvance
            // 
            this.tabPageAdvance.Controls.Add(this.labelPromotionPackageTempFolder);
            this.tabPageAdvance.Controls.Add(this.textBoxPromotionPackageTempFolder);
            this.tabPageAdvance.Controls.Add(this.labelPromotionPackageTimeOutInSec);
            this.tabPageAdvance.Controls.Add(this.numericUpDownPromotionPackageTimeOutInSec);
            this.tabPageAdvance.Controls.Add(this.labelPromotionXmlMaxItemsCount);
            this.tabPageAdvance.Controls.Add(this.numericUpDownPromotionXmlMaxItemsCount);
            this.tabPageAdvance.Controls.Add(this.label7);
            this.tabPageAdvance.Controls.Add(this.textBoxXLDocumentKBXmlPath);
            this.tabPageAdvance.Controls.Add(this.labelXLLastChangeXDays);
            this.tabPageAdvance.Controls.Add(this.numericUpDownXLLastChangeXDays);
            this.tabPageAdvance.Controls.Add(this.labelXLIndividualMode);
            this.tabPageAdvance.Controls.Add(this.comboBoxXLIndividualMode);
            this.tabPageAdvance.Controls.Add(this.checkBoxXLStopOnException);
            this.tabPageAdvance.Controls.Add(this.checkBoxXLAutoStartLoader);
            this.tabPageAdvance.Controls.Add(this.labelXLSalesReportXmlPath_Valid);
            this.tabPageAdvance.Controls.Add(this.textBoxXLSalesReportXmlPath_Valid);
            this.tabPageAdvance.Controls.Add(this.labelXLSalesReportXmlPath_Errors);
            this.tabPageAdvance.Controls.Add(this.textBoxXLSalesReportXmlPath_Errors);
            this.tabPageAdvance.Controls.Add(this.labelXLRecivedFolderCustomers);
            this.tabPageAdvance.Controls.Add(this.textBoxXLRecivedFolderCustomers);
            this.tabPageAdvance.Controls.Add(this.labelXLRecivedFolderCustomerAddresses);
            this.tabPageAdvance.Controls.Add(this.textBoxXLRecivedFolderCustomerAddresses);
            this.tabPageAdvance.Controls.Add(this.labelXLRecivedFolderArticles);
            this.tabPageAdvance.Controls.Add(this.textBoxXLRecivedFolderArticles);
            this.tabPageAdvance.Size = new System.Drawing.Size(1076, 622);
            this.tabPageAdvance.Controls.SetChildIndex(this.labelCustomerPackageTimeOutInSec, 0);
            this.tabPageAdvance.Controls.SetChildIndex(this.numericUpDownCustomerPackageTimeOutInSec, 0);
            this.tabPageAdvance.Controls.SetChildIndex(this.textBoxCustomerPackageTempFolder, 0);
            this.tabPageAdvance.Controls.SetChildIndex(this.labelCustomerPackageTempFolder, 0);
            this.tabPageAdvance.Controls.SetChildIndex(this.labelCustomerXmlMaxItemsCount, 0);
            this.tabPageAdvance.Controls.SetChildIndex(this.numericUpDownCustomerXmlMaxItemsCount, 0);
            this.tabPageAdvance.Controls.SetChildIndex(this.numericUpDownArticlesQuantityXmlMaxItemsCount, 0);
            this.tabPageAdvance.Controls.SetChildIndex(this.labelArticlesQuantityXmlMaxItemsCount, 0);
            this.tabPageAdvance.Controls.SetChildIndex(this.labelArticlesXmlMaxItemsCount, 0);
            this.tabPageAdvance.Controls.SetChildIndex(this.labelArticlePackageTempFolder, 0);
            this.tabPageAdvance.Controls.SetChildIndex(this.numericUpDownArticlesXmlMaxItemsCount, 0);
            this.tabPageAdvance.Controls.SetChildIndex(this.labelRecivedFolder, 0);
            this.tabPageAdvance.Controls.SetChildIndex(this.labelRecivedLoadedFolder, 0);
            this.tabPageAdvance.Controls.SetChildIndex(this.labelRecivedBadFolder, 0);
            this.tabPageAdvance.Controls.SetChildIndex(this.textBoxArticlePackageTempFolder, 0);
            this.tabPageAdvance.Controls.SetChildIndex(this.textBoxRecivedFolder, 0);
            this.tabPageAdvance.Controls.SetChildIndex(this.textBoxRecivedLoadedFolder, 0);
            this.tabPageAdvance.Controls.SetChildIndex(this.textBoxRecivedBadFolder, 0);
            this.tabPageAdvance.Controls.SetChildIndex(this.textBoxFolderDataFormat, 0);
            this.tabPageAdvance.Controls.SetChildIndex(this.labelFolderDataFormat, 0);
            this.tabPageAdvance.Controls.SetChildIndex(this.textBoxXLRecivedFolderArticles, 0);
            this.tabPageAdvance.Controls.SetChildIndex(this.labelXLRecivedFolderArticles, 0);
            this.tabPageAdvance.Controls.SetChildIndex(this.textBoxXLRecivedFolderCustomerAddresses, 0);
            this.tabPageAdvance.Controls.SetChildIndex(this.labelXLRecivedFolderCustomerAddresses, 0);
            this.tabPageAdvance.Controls.SetChildIndex(this.textBoxXLRecivedFolderCustomers, 0);
            this.tabPageAdvance.Controls.SetChildIndex(this.labelXLRecivedFolderCustomers, 0);
            this.tabPageAdvance.Controls.SetChildIndex(this.textBoxXLSalesReportXmlPath_Errors, 0);
            this.tabPageAdvance.Controls.SetChildIndex(this.labelXLSalesReportXmlPath_Errors, 0);
            this.tabPageAdvance.Controls.SetChildIndex(this.textBoxXLSalesReportXmlPath_Valid, 0);
            this.tabPageAdvance.Controls.SetChildIndex(this.labelXLSalesReportXmlPath_Valid, 0);
            this.tabPageAdvance.Controls.SetChildIndex(this.checkBoxXLAutoStartLoader, 0);
            this.tabPageAdvance.Controls.SetChildIndex(this.checkBoxXLStopOnException, 0);
            this.tabPageAdvance.Controls.SetChildIndex(this.comboBoxXLIndividualMode, 0);
            this.tabPageAdvance.Controls.SetChildIndex(this.labelXLIndividualMode, 0);
            this.tabPageAdvance.Controls.SetChildIndex(this.numericUpDownXLLastChangeXDays, 0);
            this.tabPageAdvance.Controls.SetChildIndex(this.labelXLLastChangeXDays, 0);
            this.tabPageAdvance.Controls.SetChildIndex(this.textBoxXLDocumentKBXmlPath, 0);
            this.tabPageAdvance.Controls.SetChildIndex(this.label7, 0);
            this.tabPageAdvance.Controls.SetChildIndex(this.numericUpDownPromotionXmlMaxItemsCount, 0);
            this.tabPageAdvance.Controls.SetChildIndex(this.labelPromotionXmlMaxItemsCount, 0);
            this.tabPageAdvance.Controls.SetChildIndex(this.numericUpDownPromotionPackageTimeOutInSec, 0);
            this.tabPageAdvance.Controls.SetChildIndex(this.labelPromotionPackageTimeOutInSec, 0);
            this.tabPageAdvance.Controls.SetChildIndex(this.textBoxPromotionPackageTempFolder, 0);
            this.tabPageAdvance.Controls.SetChildIndex(this.labelPromotionPackageTempFolder, 0);
            // 
            // labelFolderDataFormat
            // 
            this.labelFolderDataFormat.Location = new System.Drawing.Point(85, 6);
            // 
            // textBoxFolderDataFormat
            // 
            this.textBoxFolderDataFormat.Location = new System.Drawing.Point(291, 6);
            this.textBoxFolderDataFormat.Size = new System.Drawing.Size(757, 26);
            // 
            // textBoxRecivedBadFolder
            // 
            this.textBoxRecivedBadFolder.Location = new System.Drawing.Point(291, 35);
            this.textBoxRecivedBadFolder.Size = new System.Drawing.Size(757, 26);
            // 
            // textBoxRecivedLoadedFolder
            // 
            this.textBoxRecivedLoadedFolder.Location = new System.Drawing.Point(291, 67);
            this.textBoxRecivedLoadedFolder.Size = new System.Drawing.Size(757, 26);
            // 
            // textBoxRecivedFolder
            // 
            this.textBoxRecivedFolder.Location = new System.Drawing.Point(291, 99);
            this.textBoxRecivedFolder.Size = new System.Drawing.Size(757, 26);
            // 
            // textBoxArticlePackageTempFolder
            // 
            this.textBoxArticlePackageTempFolder.Location = new System.Drawing.Point(291, 131);
            this.textBoxArticlePackageTempFolder.Size = new System.Drawing.Size(757, 26);
            // 
            // labelRecivedBadFolder
            // 
            this.labelRecivedBadFolder.Location = new System.Drawing.Point(164, 38);
            // 
            // labelRecivedLoadedFolder
            // 
            this.labelRecivedLoadedFolder.Location = new System.Drawing.Point(145, 70);
            // 
            // labelRecivedFolder
            // 
            this.labelRecivedFolder.Location = new System.Drawing.Point(138, 102);
            // 
            // comboBoxarticleGroupName_GetCustomerListByNIP
            // 
            this.comboBoxarticleGroupName_GetCustomerListByNIP.Size = new System.Drawing.Size(298, 28);
            // 
            // labelCustomerPackageTempFolder
            // 
            this.labelCustomerPackageTempFolder.Location = new System.Drawing.Point(130, 166);
            this.labelCustomerPackageTempFolder.Size = new System.Drawing.Size(155, 20);
            this.labelCustomerPackageTempFolder.Text = "Folder \"Kontrahenci\"";
            // 
            // textBoxCustomerPackageTempFolder
            // 
            this.textBoxCustomerPackageTempFolder.Location = new System.Drawing.Point(291, 163);
            this.textBoxCustomerPackageTempFolder.Size = new System.Drawing.Size(758, 26);
            // 
            // labelArticlePackageTempFolder
            // 
            this.labelArticlePackageTempFolder.Location = new System.Drawing.Point(132, 134);
            // 
            // numericUpDownCustomerXmlMaxItemsCount
            // 
            this.numericUpDownCustomerXmlMaxItemsCount.Location = new System.Drawing.Point(927, 495);
            this.numericUpDownCustomerXmlMaxItemsCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelCustomerXmlMaxItemsCount
            // 
            this.labelCustomerXmlMaxItemsCount.Location = new System.Drawing.Point(618, 497);
            // 
            // numericUpDownArticlesXmlMaxItemsCount
            // 
            this.numericUpDownArticlesXmlMaxItemsCount.Location = new System.Drawing.Point(927, 463);
            // 
            // labelArticlesXmlMaxItemsCount
            // 
            this.labelArticlesXmlMaxItemsCount.Location = new System.Drawing.Point(642, 465);
            // 
            // labelArticlesQuantityXmlMaxItemsCount
            // 
            this.labelArticlesQuantityXmlMaxItemsCount.Location = new System.Drawing.Point(583, 431);
            // 
            // numericUpDownArticlesQuantityXmlMaxItemsCount
            // 
            this.numericUpDownArticlesQuantityXmlMaxItemsCount.Location = new System.Drawing.Point(927, 429);
            // 
            // numericUpDownCustomerPackageTimeOutInSec
            // 
            this.numericUpDownCustomerPackageTimeOutInSec.Location = new System.Drawing.Point(927, 527);
            this.numericUpDownCustomerPackageTimeOutInSec.Minimum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // labelCustomerPackageTimeOutInSec
            // 
            this.labelCustomerPackageTimeOutInSec.Location = new System.Drawing.Point(569, 529);
            this.labelCustomerPackageTimeOutInSec.Size = new System.Drawing.Size(352, 20);
            this.labelCustomerPackageTimeOutInSec.Text = "Czas oczekiwania na paczkę z kontrahentami (s)";
            // 
            // tabPageExportDocuments
            // 
            this.tabPageExportDocuments.Size = new System.Drawing.Size(1076, 622);
            // 
            // tbExtraWhereCondition
            // 
            this.tbExtraWhereCondition.Location = new System.Drawing.Point(259, 31);
            this.tbExtraWhereCondition.Size = new System.Drawing.Size(773, 460);
            // 
            // comboBoxXlHaspServer
            // 
            this.comboBoxXlHaspServer.FormattingEnabled = true;
            this.comboBoxXlHaspServer.Location = new System.Drawing.Point(158, 221);
            this.comboBoxXlHaspServer.Name = "comboBoxXlHaspServer";
            this.comboBoxXlHaspServer.Size = new System.Drawing.Size(192, 28);
            this.comboBoxXlHaspServer.TabIndex = 38;
            // 
            // labelXlHaspServer
            // 
            this.labelXlHaspServer.AutoSize = true;
            this.labelXlHaspServer.Location = new System.Drawing.Point(46, 224);
            this.labelXlHaspServer.Name = "labelXlHaspServer";
            this.labelXlHaspServer.Size = new System.Drawing.Size(107, 20);
            this.labelXlHaspServer.TabIndex = 39;
            this.labelXlHaspServer.Text = "Serwer HASP";
            // 
            // checkBoxXLAddReplacementStockQuanity
            // 
            this.checkBoxXLAddReplacementStockQuanity.AutoSize = true;
            this.checkBoxXLAddReplacementStockQuanity.Location = new System.Drawing.Point(543, 309);
            this.checkBoxXLAddReplacementStockQuanity.Name = "checkBoxXLAddReplacementStockQuanity";
            this.checkBoxXLAddReplacementStockQuanity.Size = new System.Drawing.Size(224, 24);
            this.checkBoxXLAddReplacementStockQuanity.TabIndex = 34;
            this.checkBoxXLAddReplacementStockQuanity.Text = "dołącz zapasy zamienników";
            this.checkBoxXLAddReplacementStockQuanity.UseVisualStyleBackColor = true;
            // 
            // checkBoxXLArticleName_RemoveParenthesis
            // 
            this.checkBoxXLArticleName_RemoveParenthesis.AutoSize = true;
            this.checkBoxXLArticleName_RemoveParenthesis.Location = new System.Drawing.Point(542, 369);
            this.checkBoxXLArticleName_RemoveParenthesis.Name = "checkBoxXLArticleName_RemoveParenthesis";
            this.checkBoxXLArticleName_RemoveParenthesis.Size = new System.Drawing.Size(197, 24);
            this.checkBoxXLArticleName_RemoveParenthesis.TabIndex = 35;
            this.checkBoxXLArticleName_RemoveParenthesis.Text = "usuwaj nawiasy z nazwy";
            this.checkBoxXLArticleName_RemoveParenthesis.UseVisualStyleBackColor = true;
            // 
            // checkBoxXLArticleQuantity_SaveHistory
            // 
            this.checkBoxXLArticleQuantity_SaveHistory.AutoSize = true;
            this.checkBoxXLArticleQuantity_SaveHistory.Location = new System.Drawing.Point(543, 339);
            this.checkBoxXLArticleQuantity_SaveHistory.Name = "checkBoxXLArticleQuantity_SaveHistory";
            this.checkBoxXLArticleQuantity_SaveHistory.Size = new System.Drawing.Size(199, 24);
            this.checkBoxXLArticleQuantity_SaveHistory.TabIndex = 36;
            this.checkBoxXLArticleQuantity_SaveHistory.Text = "zapisuj historię zapasów";
            this.checkBoxXLArticleQuantity_SaveHistory.UseVisualStyleBackColor = true;
            // 
            // checkBoxXLArticles_Esklep_EqualsOne
            // 
            this.checkBoxXLArticles_Esklep_EqualsOne.AutoSize = true;
            this.checkBoxXLArticles_Esklep_EqualsOne.Location = new System.Drawing.Point(774, 279);
            this.checkBoxXLArticles_Esklep_EqualsOne.Name = "checkBoxXLArticles_Esklep_EqualsOne";
            this.checkBoxXLArticles_Esklep_EqualsOne.Size = new System.Drawing.Size(74, 24);
            this.checkBoxXLArticles_Esklep_EqualsOne.TabIndex = 37;
            this.checkBoxXLArticles_Esklep_EqualsOne.Text = "esklep";
            this.checkBoxXLArticles_Esklep_EqualsOne.UseVisualStyleBackColor = true;
            // 
            // checkBoxXLArticles_MobSpr_EqualsOne
            // 
            this.checkBoxXLArticles_MobSpr_EqualsOne.AutoSize = true;
            this.checkBoxXLArticles_MobSpr_EqualsOne.Location = new System.Drawing.Point(774, 309);
            this.checkBoxXLArticles_MobSpr_EqualsOne.Name = "checkBoxXLArticles_MobSpr_EqualsOne";
            this.checkBoxXLArticles_MobSpr_EqualsOne.Size = new System.Drawing.Size(188, 24);
            this.checkBoxXLArticles_MobSpr_EqualsOne.TabIndex = 38;
            this.checkBoxXLArticles_MobSpr_EqualsOne.Text = "mobilnego sprzedawcy";
            this.checkBoxXLArticles_MobSpr_EqualsOne.UseVisualStyleBackColor = true;
            // 
            // checkBoxXLArticles_PLM_EqualsOne
            // 
            this.checkBoxXLArticles_PLM_EqualsOne.AutoSize = true;
            this.checkBoxXLArticles_PLM_EqualsOne.Location = new System.Drawing.Point(774, 339);
            this.checkBoxXLArticles_PLM_EqualsOne.Name = "checkBoxXLArticles_PLM_EqualsOne";
            this.checkBoxXLArticles_PLM_EqualsOne.Size = new System.Drawing.Size(60, 24);
            this.checkBoxXLArticles_PLM_EqualsOne.TabIndex = 39;
            this.checkBoxXLArticles_PLM_EqualsOne.Text = "PLM";
            this.checkBoxXLArticles_PLM_EqualsOne.UseVisualStyleBackColor = true;
            // 
            // labelXLArticlesEqualsOne
            // 
            this.labelXLArticlesEqualsOne.AutoSize = true;
            this.labelXLArticlesEqualsOne.Location = new System.Drawing.Point(764, 250);
            this.labelXLArticlesEqualsOne.Name = "labelXLArticlesEqualsOne";
            this.labelXLArticlesEqualsOne.Size = new System.Drawing.Size(278, 20);
            this.labelXLArticlesEqualsOne.TabIndex = 40;
            this.labelXLArticlesEqualsOne.Text = "Eksportuj towary tylko ze znacznikami:";
            // 
            // checkBoxXLArticles_WCenniku_EqualsOne
            // 
            this.checkBoxXLArticles_WCenniku_EqualsOne.AutoSize = true;
            this.checkBoxXLArticles_WCenniku_EqualsOne.Location = new System.Drawing.Point(774, 369);
            this.checkBoxXLArticles_WCenniku_EqualsOne.Name = "checkBoxXLArticles_WCenniku_EqualsOne";
            this.checkBoxXLArticles_WCenniku_EqualsOne.Size = new System.Drawing.Size(98, 24);
            this.checkBoxXLArticles_WCenniku_EqualsOne.TabIndex = 41;
            this.checkBoxXLArticles_WCenniku_EqualsOne.Text = "w cenniku";
            this.checkBoxXLArticles_WCenniku_EqualsOne.UseVisualStyleBackColor = true;
            // 
            // radioButtonXLArticleQuantityLPWarehouse
            // 
            this.radioButtonXLArticleQuantityLPWarehouse.AutoSize = true;
            this.radioButtonXLArticleQuantityLPWarehouse.Location = new System.Drawing.Point(738, 34);
            this.radioButtonXLArticleQuantityLPWarehouse.Name = "radioButtonXLArticleQuantityLPWarehouse";
            this.radioButtonXLArticleQuantityLPWarehouse.Size = new System.Drawing.Size(91, 24);
            this.radioButtonXLArticleQuantityLPWarehouse.TabIndex = 42;
            this.radioButtonXLArticleQuantityLPWarehouse.TabStop = true;
            this.radioButtonXLArticleQuantityLPWarehouse.Text = "magazyn";
            this.radioButtonXLArticleQuantityLPWarehouse.UseVisualStyleBackColor = true;
            // 
            // radioButtonXLArticleQuantityLPSales
            // 
            this.radioButtonXLArticleQuantityLPSales.AutoSize = true;
            this.radioButtonXLArticleQuantityLPSales.Location = new System.Drawing.Point(738, 11);
            this.radioButtonXLArticleQuantityLPSales.Name = "radioButtonXLArticleQuantityLPSales";
            this.radioButtonXLArticleQuantityLPSales.Size = new System.Drawing.Size(92, 24);
            this.radioButtonXLArticleQuantityLPSales.TabIndex = 43;
            this.radioButtonXLArticleQuantityLPSales.TabStop = true;
            this.radioButtonXLArticleQuantityLPSales.Text = "sprzedaż";
            this.radioButtonXLArticleQuantityLPSales.UseVisualStyleBackColor = true;
            // 
            // labelXLArticleQuantityLP
            // 
            this.labelXLArticleQuantityLP.AutoSize = true;
            this.labelXLArticleQuantityLP.Location = new System.Drawing.Point(539, 13);
            this.labelXLArticleQuantityLP.Name = "labelXLArticleQuantityLP";
            this.labelXLArticleQuantityLP.Size = new System.Drawing.Size(194, 20);
            this.labelXLArticleQuantityLP.TabIndex = 44;
            this.labelXLArticleQuantityLP.Text = "Generuj paczki z ilościami:";
            // 
            // labelXLAttributeName
            // 
            this.labelXLAttributeName.AutoSize = true;
            this.labelXLAttributeName.Location = new System.Drawing.Point(220, 87);
            this.labelXLAttributeName.Name = "labelXLAttributeName";
            this.labelXLAttributeName.Size = new System.Drawing.Size(127, 20);
            this.labelXLAttributeName.TabIndex = 45;
            this.labelXLAttributeName.Text = "Nazwa atrybutu: ";
            // 
            // comboBoxXLattributeName_BlokadaTowaru
            // 
            this.comboBoxXLattributeName_BlokadaTowaru.FormattingEnabled = true;
            this.comboBoxXLattributeName_BlokadaTowaru.Location = new System.Drawing.Point(224, 110);
            this.comboBoxXLattributeName_BlokadaTowaru.Name = "comboBoxXLattributeName_BlokadaTowaru";
            this.comboBoxXLattributeName_BlokadaTowaru.Size = new System.Drawing.Size(298, 28);
            this.comboBoxXLattributeName_BlokadaTowaru.TabIndex = 46;
            // 
            // labelXLattributeName_BlokadaTowaru
            // 
            this.labelXLattributeName_BlokadaTowaru.AutoSize = true;
            this.labelXLattributeName_BlokadaTowaru.Location = new System.Drawing.Point(151, 112);
            this.labelXLattributeName_BlokadaTowaru.Name = "labelXLattributeName_BlokadaTowaru";
            this.labelXLattributeName_BlokadaTowaru.Size = new System.Drawing.Size(67, 20);
            this.labelXLattributeName_BlokadaTowaru.TabIndex = 47;
            this.labelXLattributeName_BlokadaTowaru.Text = "Blokada";
            // 
            // labelXLAttributeName_Commision
            // 
            this.labelXLAttributeName_Commision.AutoSize = true;
            this.labelXLAttributeName_Commision.Location = new System.Drawing.Point(151, 147);
            this.labelXLAttributeName_Commision.Name = "labelXLAttributeName_Commision";
            this.labelXLAttributeName_Commision.Size = new System.Drawing.Size(67, 20);
            this.labelXLAttributeName_Commision.TabIndex = 49;
            this.labelXLAttributeName_Commision.Text = "Prowizja";
            // 
            // comboBoxXLAttributeName_Commision
            // 
            this.comboBoxXLAttributeName_Commision.FormattingEnabled = true;
            this.comboBoxXLAttributeName_Commision.Location = new System.Drawing.Point(224, 144);
            this.comboBoxXLAttributeName_Commision.Name = "comboBoxXLAttributeName_Commision";
            this.comboBoxXLAttributeName_Commision.Size = new System.Drawing.Size(298, 28);
            this.comboBoxXLAttributeName_Commision.TabIndex = 48;
            // 
            // labelXLattributeName_DostepnyWHurcie
            // 
            this.labelXLattributeName_DostepnyWHurcie.AutoSize = true;
            this.labelXLattributeName_DostepnyWHurcie.Location = new System.Drawing.Point(79, 181);
            this.labelXLattributeName_DostepnyWHurcie.Name = "labelXLattributeName_DostepnyWHurcie";
            this.labelXLattributeName_DostepnyWHurcie.Size = new System.Drawing.Size(139, 20);
            this.labelXLattributeName_DostepnyWHurcie.TabIndex = 51;
            this.labelXLattributeName_DostepnyWHurcie.Text = "Dostępny w hurcie";
            // 
            // comboBoxXLattributeName_DostepnyWHurcie
            // 
            this.comboBoxXLattributeName_DostepnyWHurcie.FormattingEnabled = true;
            this.comboBoxXLattributeName_DostepnyWHurcie.Location = new System.Drawing.Point(224, 178);
            this.comboBoxXLattributeName_DostepnyWHurcie.Name = "comboBoxXLattributeName_DostepnyWHurcie";
            this.comboBoxXLattributeName_DostepnyWHurcie.Size = new System.Drawing.Size(298, 28);
            this.comboBoxXLattributeName_DostepnyWHurcie.TabIndex = 50;
            // 
            // labelXLattributeName_DostepnyWSklepie
            // 
            this.labelXLattributeName_DostepnyWSklepie.AutoSize = true;
            this.labelXLattributeName_DostepnyWSklepie.Location = new System.Drawing.Point(73, 215);
            this.labelXLattributeName_DostepnyWSklepie.Name = "labelXLattributeName_DostepnyWSklepie";
            this.labelXLattributeName_DostepnyWSklepie.Size = new System.Drawing.Size(145, 20);
            this.labelXLattributeName_DostepnyWSklepie.TabIndex = 53;
            this.labelXLattributeName_DostepnyWSklepie.Text = "Dostępny w sklepie";
            // 
            // comboBoxXLattributeName_DostepnyWSklepie
            // 
            this.comboBoxXLattributeName_DostepnyWSklepie.FormattingEnabled = true;
            this.comboBoxXLattributeName_DostepnyWSklepie.Location = new System.Drawing.Point(224, 212);
            this.comboBoxXLattributeName_DostepnyWSklepie.Name = "comboBoxXLattributeName_DostepnyWSklepie";
            this.comboBoxXLattributeName_DostepnyWSklepie.Size = new System.Drawing.Size(298, 28);
            this.comboBoxXLattributeName_DostepnyWSklepie.TabIndex = 52;
            // 
            // labelXLattributeName_IloscZarezerwowanaDlaSprzedazyDetal
            // 
            this.labelXLattributeName_IloscZarezerwowanaDlaSprzedazyDetal.AutoSize = true;
            this.labelXLattributeName_IloscZarezerwowanaDlaSprzedazyDetal.Location = new System.Drawing.Point(22, 249);
            this.labelXLattributeName_IloscZarezerwowanaDlaSprzedazyDetal.Name = "labelXLattributeName_IloscZarezerwowanaDlaSprzedazyDetal";
            this.labelXLattributeName_IloscZarezerwowanaDlaSprzedazyDetal.Size = new System.Drawing.Size(200, 20);
            this.labelXLattributeName_IloscZarezerwowanaDlaSprzedazyDetal.TabIndex = 55;
            this.labelXLattributeName_IloscZarezerwowanaDlaSprzedazyDetal.Text = "Ilość zarezerwowana detal.";
            // 
            // comboBoxXLattributeName_IloscZarezerwowanaDlaSprzedazyDetal
            // 
            this.comboBoxXLattributeName_IloscZarezerwowanaDlaSprzedazyDetal.FormattingEnabled = true;
            this.comboBoxXLattributeName_IloscZarezerwowanaDlaSprzedazyDetal.Location = new System.Drawing.Point(224, 246);
            this.comboBoxXLattributeName_IloscZarezerwowanaDlaSprzedazyDetal.Name = "comboBoxXLattributeName_IloscZarezerwowanaDlaSprzedazyDetal";
            this.comboBoxXLattributeName_IloscZarezerwowanaDlaSprzedazyDetal.Size = new System.Drawing.Size(298, 28);
            this.comboBoxXLattributeName_IloscZarezerwowanaDlaSprzedazyDetal.TabIndex = 54;
            // 
            // labelXLattributeName_RelatedItems
            // 
            this.labelXLattributeName_RelatedItems.AutoSize = true;
            this.labelXLattributeName_RelatedItems.Location = new System.Drawing.Point(84, 283);
            this.labelXLattributeName_RelatedItems.Name = "labelXLattributeName_RelatedItems";
            this.labelXLattributeName_RelatedItems.Size = new System.Drawing.Size(134, 20);
            this.labelXLattributeName_RelatedItems.TabIndex = 57;
            this.labelXLattributeName_RelatedItems.Text = "Elementy zależne";
            // 
            // comboBoxXLattributeName_RelatedItems
            // 
            this.comboBoxXLattributeName_RelatedItems.FormattingEnabled = true;
            this.comboBoxXLattributeName_RelatedItems.Location = new System.Drawing.Point(224, 280);
            this.comboBoxXLattributeName_RelatedItems.Name = "comboBoxXLattributeName_RelatedItems";
            this.comboBoxXLattributeName_RelatedItems.Size = new System.Drawing.Size(298, 28);
            this.comboBoxXLattributeName_RelatedItems.TabIndex = 56;
            // 
            // labelXLattributeName_WartoscPunktowaProduktu
            // 
            this.labelXLattributeName_WartoscPunktowaProduktu.AutoSize = true;
            this.labelXLattributeName_WartoscPunktowaProduktu.Location = new System.Drawing.Point(10, 317);
            this.labelXLattributeName_WartoscPunktowaProduktu.Name = "labelXLattributeName_WartoscPunktowaProduktu";
            this.labelXLattributeName_WartoscPunktowaProduktu.Size = new System.Drawing.Size(208, 20);
            this.labelXLattributeName_WartoscPunktowaProduktu.TabIndex = 59;
            this.labelXLattributeName_WartoscPunktowaProduktu.Text = "Wartość punktowa produktu";
            // 
            // comboBoxXLattributeName_WartoscPunktowaProduktu
            // 
            this.comboBoxXLattributeName_WartoscPunktowaProduktu.FormattingEnabled = true;
            this.comboBoxXLattributeName_WartoscPunktowaProduktu.Location = new System.Drawing.Point(224, 314);
            this.comboBoxXLattributeName_WartoscPunktowaProduktu.Name = "comboBoxXLattributeName_WartoscPunktowaProduktu";
            this.comboBoxXLattributeName_WartoscPunktowaProduktu.Size = new System.Drawing.Size(298, 28);
            this.comboBoxXLattributeName_WartoscPunktowaProduktu.TabIndex = 58;
            // 
            // labelXLattributeNameFormat_BlokadaKodKraju
            // 
            this.labelXLattributeNameFormat_BlokadaKodKraju.AutoSize = true;
            this.labelXLattributeNameFormat_BlokadaKodKraju.Location = new System.Drawing.Point(83, 351);
            this.labelXLattributeNameFormat_BlokadaKodKraju.Name = "labelXLattributeNameFormat_BlokadaKodKraju";
            this.labelXLattributeNameFormat_BlokadaKodKraju.Size = new System.Drawing.Size(135, 20);
            this.labelXLattributeNameFormat_BlokadaKodKraju.TabIndex = 61;
            this.labelXLattributeNameFormat_BlokadaKodKraju.Text = "Blokada kod kraju";
            // 
            // comboBoxXLattributeNameFormat_BlokadaKodKraju
            // 
            this.comboBoxXLattributeNameFormat_BlokadaKodKraju.FormattingEnabled = true;
            this.comboBoxXLattributeNameFormat_BlokadaKodKraju.Location = new System.Drawing.Point(224, 351);
            this.comboBoxXLattributeNameFormat_BlokadaKodKraju.Name = "comboBoxXLattributeNameFormat_BlokadaKodKraju";
            this.comboBoxXLattributeNameFormat_BlokadaKodKraju.Size = new System.Drawing.Size(298, 28);
            this.comboBoxXLattributeNameFormat_BlokadaKodKraju.TabIndex = 60;
            // 
            // labelXLCustomArticleWhere
            // 
            this.labelXLCustomArticleWhere.AutoSize = true;
            this.labelXLCustomArticleWhere.Location = new System.Drawing.Point(539, 64);
            this.labelXLCustomArticleWhere.Name = "labelXLCustomArticleWhere";
            this.labelXLCustomArticleWhere.Size = new System.Drawing.Size(387, 20);
            this.labelXLCustomArticleWhere.TabIndex = 63;
            this.labelXLCustomArticleWhere.Text = "Warunki pobierania towarów do zapytania (sql where):";
            // 
            // labelXLMAG_GIDNumer
            // 
            this.labelXLMAG_GIDNumer.AutoSize = true;
            this.labelXLMAG_GIDNumer.Location = new System.Drawing.Point(145, 46);
            this.labelXLMAG_GIDNumer.Name = "labelXLMAG_GIDNumer";
            this.labelXLMAG_GIDNumer.Size = new System.Drawing.Size(73, 20);
            this.labelXLMAG_GIDNumer.TabIndex = 65;
            this.labelXLMAG_GIDNumer.Text = "Magazyn";
            // 
            // comboBoxXLMAG_GIDNumer
            // 
            this.comboBoxXLMAG_GIDNumer.FormattingEnabled = true;
            this.comboBoxXLMAG_GIDNumer.Location = new System.Drawing.Point(224, 44);
            this.comboBoxXLMAG_GIDNumer.Name = "comboBoxXLMAG_GIDNumer";
            this.comboBoxXLMAG_GIDNumer.Size = new System.Drawing.Size(298, 28);
            this.comboBoxXLMAG_GIDNumer.TabIndex = 64;
            // 
            // richTextBoxXLCustomArticleWhere
            // 
            this.richTextBoxXLCustomArticleWhere.Location = new System.Drawing.Point(543, 87);
            this.richTextBoxXLCustomArticleWhere.Name = "richTextBoxXLCustomArticleWhere";
            this.richTextBoxXLCustomArticleWhere.Size = new System.Drawing.Size(499, 67);
            this.richTextBoxXLCustomArticleWhere.TabIndex = 66;
            this.richTextBoxXLCustomArticleWhere.Text = "";
            // 
            // comboBoxXLArticlePriceCurrecy
            // 
            this.comboBoxXLArticlePriceCurrecy.DropDownWidth = 298;
            this.comboBoxXLArticlePriceCurrecy.FormattingEnabled = true;
            this.comboBoxXLArticlePriceCurrecy.Location = new System.Drawing.Point(224, 17);
            this.comboBoxXLArticlePriceCurrecy.Name = "comboBoxXLArticlePriceCurrecy";
            this.comboBoxXLArticlePriceCurrecy.Size = new System.Drawing.Size(298, 28);
            this.comboBoxXLArticlePriceCurrecy.TabIndex = 0;
            // 
            // labelXLArticlePriceCurrecy
            // 
            this.labelXLArticlePriceCurrecy.AutoSize = true;
            this.labelXLArticlePriceCurrecy.Location = new System.Drawing.Point(88, 20);
            this.labelXLArticlePriceCurrecy.Name = "labelXLArticlePriceCurrecy";
            this.labelXLArticlePriceCurrecy.Size = new System.Drawing.Size(130, 20);
            this.labelXLArticlePriceCurrecy.TabIndex = 1;
            this.labelXLArticlePriceCurrecy.Text = "Waluta domyślna";
            // 
            // labelXLExchangeTypeName
            // 
            this.labelXLExchangeTypeName.AutoSize = true;
            this.labelXLExchangeTypeName.Location = new System.Drawing.Point(73, 54);
            this.labelXLExchangeTypeName.Name = "labelXLExchangeTypeName";
            this.labelXLExchangeTypeName.Size = new System.Drawing.Size(145, 20);
            this.labelXLExchangeTypeName.TabIndex = 3;
            this.labelXLExchangeTypeName.Text = "Typ wymiany waluty";
            // 
            // comboBoxXLExchangeTypeName
            // 
            this.comboBoxXLExchangeTypeName.DropDownWidth = 298;
            this.comboBoxXLExchangeTypeName.FormattingEnabled = true;
            this.comboBoxXLExchangeTypeName.Location = new System.Drawing.Point(224, 51);
            this.comboBoxXLExchangeTypeName.Name = "comboBoxXLExchangeTypeName";
            this.comboBoxXLExchangeTypeName.Size = new System.Drawing.Size(298, 28);
            this.comboBoxXLExchangeTypeName.TabIndex = 2;
            // 
            // checkedListBoxXLPriceLpIn_Wholesale
            // 
            this.checkedListBoxXLPriceLpIn_Wholesale.FormattingEnabled = true;
            this.checkedListBoxXLPriceLpIn_Wholesale.Location = new System.Drawing.Point(224, 213);
            this.checkedListBoxXLPriceLpIn_Wholesale.Name = "checkedListBoxXLPriceLpIn_Wholesale";
            this.checkedListBoxXLPriceLpIn_Wholesale.Size = new System.Drawing.Size(298, 130);
            this.checkedListBoxXLPriceLpIn_Wholesale.TabIndex = 4;
            // 
            // checkedListBoxXLPriceLpIn_Retail
            // 
            this.checkedListBoxXLPriceLpIn_Retail.FormattingEnabled = true;
            this.checkedListBoxXLPriceLpIn_Retail.Location = new System.Drawing.Point(550, 213);
            this.checkedListBoxXLPriceLpIn_Retail.Name = "checkedListBoxXLPriceLpIn_Retail";
            this.checkedListBoxXLPriceLpIn_Retail.Size = new System.Drawing.Size(298, 130);
            this.checkedListBoxXLPriceLpIn_Retail.TabIndex = 5;
            // 
            // labelXLPriceLpIn_Wholesale
            // 
            this.labelXLPriceLpIn_Wholesale.AutoSize = true;
            this.labelXLPriceLpIn_Wholesale.Location = new System.Drawing.Point(220, 190);
            this.labelXLPriceLpIn_Wholesale.Name = "labelXLPriceLpIn_Wholesale";
            this.labelXLPriceLpIn_Wholesale.Size = new System.Drawing.Size(251, 20);
            this.labelXLPriceLpIn_Wholesale.TabIndex = 6;
            this.labelXLPriceLpIn_Wholesale.Text = "Ceny do eksportu - cennik hurtowy";
            // 
            // labelXLPriceLpIn_Retail
            // 
            this.labelXLPriceLpIn_Retail.AutoSize = true;
            this.labelXLPriceLpIn_Retail.Location = new System.Drawing.Point(546, 190);
            this.labelXLPriceLpIn_Retail.Name = "labelXLPriceLpIn_Retail";
            this.labelXLPriceLpIn_Retail.Size = new System.Drawing.Size(266, 20);
            this.labelXLPriceLpIn_Retail.TabIndex = 7;
            this.labelXLPriceLpIn_Retail.Text = "Ceny do eksportu - cennik detaliczny";
            // 
            // richTextBoxXLCustomPriceArticleWhere
            // 
            this.richTextBoxXLCustomPriceArticleWhere.Location = new System.Drawing.Point(224, 381);
            this.richTextBoxXLCustomPriceArticleWhere.Name = "richTextBoxXLCustomPriceArticleWhere";
            this.richTextBoxXLCustomPriceArticleWhere.Size = new System.Drawing.Size(624, 75);
            this.richTextBoxXLCustomPriceArticleWhere.TabIndex = 68;
            this.richTextBoxXLCustomPriceArticleWhere.Text = "";
            // 
            // labelXLCustomPriceArticleWhere
            // 
            this.labelXLCustomPriceArticleWhere.AutoSize = true;
            this.labelXLCustomPriceArticleWhere.Location = new System.Drawing.Point(220, 355);
            this.labelXLCustomPriceArticleWhere.Name = "labelXLCustomPriceArticleWhere";
            this.labelXLCustomPriceArticleWhere.Size = new System.Drawing.Size(474, 20);
            this.labelXLCustomPriceArticleWhere.TabIndex = 67;
            this.labelXLCustomPriceArticleWhere.Text = "Warunki pobierania listy cen towarów doklejane do zapytania SQL:";
            // 
            // richTextBoxXLCustomerGroupLimit
            // 
            this.richTextBoxXLCustomerGroupLimit.Location = new System.Drawing.Point(255, 172);
            this.richTextBoxXLCustomerGroupLimit.Name = "richTextBoxXLCustomerGroupLimit";
            this.richTextBoxXLCustomerGroupLimit.Size = new System.Drawing.Size(531, 75);
            this.richTextBoxXLCustomerGroupLimit.TabIndex = 70;
            this.richTextBoxXLCustomerGroupLimit.Text = "";
            // 
            // labelXLCustomerGroupLimit
            // 
            this.labelXLCustomerGroupLimit.AutoSize = true;
            this.labelXLCustomerGroupLimit.Location = new System.Drawing.Point(251, 149);
            this.labelXLCustomerGroupLimit.Name = "labelXLCustomerGroupLimit";
            this.labelXLCustomerGroupLimit.Size = new System.Drawing.Size(265, 20);
            this.labelXLCustomerGroupLimit.TabIndex = 69;
            this.labelXLCustomerGroupLimit.Text = "Eksportuj kontrahentów tylko z grup:";
            // 
            // labelXLPromotionCustomerGroup
            // 
            this.labelXLPromotionCustomerGroup.AutoSize = true;
            this.labelXLPromotionCustomerGroup.Location = new System.Drawing.Point(31, 82);
            this.labelXLPromotionCustomerGroup.Name = "labelXLPromotionCustomerGroup";
            this.labelXLPromotionCustomerGroup.Size = new System.Drawing.Size(218, 20);
            this.labelXLPromotionCustomerGroup.TabIndex = 72;
            this.labelXLPromotionCustomerGroup.Text = "Grupa promocji kontrahentów";
            // 
            // comboBoxXLPromotionCustomerGroup
            // 
            this.comboBoxXLPromotionCustomerGroup.FormattingEnabled = true;
            this.comboBoxXLPromotionCustomerGroup.Location = new System.Drawing.Point(255, 79);
            this.comboBoxXLPromotionCustomerGroup.Name = "comboBoxXLPromotionCustomerGroup";
            this.comboBoxXLPromotionCustomerGroup.Size = new System.Drawing.Size(298, 28);
            this.comboBoxXLPromotionCustomerGroup.TabIndex = 71;
            // 
            // checkBoxXLAddOrEditCustomerAddressById
            // 
            this.checkBoxXLAddOrEditCustomerAddressById.AutoSize = true;
            this.checkBoxXLAddOrEditCustomerAddressById.Location = new System.Drawing.Point(261, 253);
            this.checkBoxXLAddOrEditCustomerAddressById.Name = "checkBoxXLAddOrEditCustomerAddressById";
            this.checkBoxXLAddOrEditCustomerAddressById.Size = new System.Drawing.Size(280, 24);
            this.checkBoxXLAddOrEditCustomerAddressById.TabIndex = 73;
            this.checkBoxXLAddOrEditCustomerAddressById.Text = "dodaj lub edytuj adres za pomocą id";
            this.checkBoxXLAddOrEditCustomerAddressById.UseVisualStyleBackColor = true;
            // 
            // labelXLarticleGroupName_Promotions
            // 
            this.labelXLarticleGroupName_Promotions.AutoSize = true;
            this.labelXLarticleGroupName_Promotions.Location = new System.Drawing.Point(95, 88);
            this.labelXLarticleGroupName_Promotions.Name = "labelXLarticleGroupName_Promotions";
            this.labelXLarticleGroupName_Promotions.Size = new System.Drawing.Size(123, 20);
            this.labelXLarticleGroupName_Promotions.TabIndex = 70;
            this.labelXLarticleGroupName_Promotions.Text = "Promocje tylko z";
            // 
            // comboBoxXLarticleGroupName_Promotions
            // 
            this.comboBoxXLarticleGroupName_Promotions.DropDownWidth = 298;
            this.comboBoxXLarticleGroupName_Promotions.FormattingEnabled = true;
            this.comboBoxXLarticleGroupName_Promotions.Location = new System.Drawing.Point(224, 85);
            this.comboBoxXLarticleGroupName_Promotions.Name = "comboBoxXLarticleGroupName_Promotions";
            this.comboBoxXLarticleGroupName_Promotions.Size = new System.Drawing.Size(298, 28);
            this.comboBoxXLarticleGroupName_Promotions.TabIndex = 69;
            // 
            // richTextBoxXLCustomStockArticleWhere
            // 
            this.richTextBoxXLCustomStockArticleWhere.Location = new System.Drawing.Point(543, 183);
            this.richTextBoxXLCustomStockArticleWhere.Name = "richTextBoxXLCustomStockArticleWhere";
            this.richTextBoxXLCustomStockArticleWhere.Size = new System.Drawing.Size(499, 67);
            this.richTextBoxXLCustomStockArticleWhere.TabIndex = 68;
            this.richTextBoxXLCustomStockArticleWhere.Text = "";
            // 
            // labelXLCustomStockArticleWhere
            // 
            this.labelXLCustomStockArticleWhere.AutoSize = true;
            this.labelXLCustomStockArticleWhere.Location = new System.Drawing.Point(539, 160);
            this.labelXLCustomStockArticleWhere.Name = "labelXLCustomStockArticleWhere";
            this.labelXLCustomStockArticleWhere.Size = new System.Drawing.Size(442, 20);
            this.labelXLCustomStockArticleWhere.TabIndex = 67;
            this.labelXLCustomStockArticleWhere.Text = "Warunki pobierania stanów towarów do zapytania (sql where):";
            // 
            // checkBoxXLOrderHeaderListOnlyWithAtomStoreId
            // 
            this.checkBoxXLOrderHeaderListOnlyWithAtomStoreId.AutoSize = true;
            this.checkBoxXLOrderHeaderListOnlyWithAtomStoreId.Location = new System.Drawing.Point(15, 213);
            this.checkBoxXLOrderHeaderListOnlyWithAtomStoreId.Name = "checkBoxXLOrderHeaderListOnlyWithAtomStoreId";
            this.checkBoxXLOrderHeaderListOnlyWithAtomStoreId.Size = new System.Drawing.Size(316, 24);
            this.checkBoxXLOrderHeaderListOnlyWithAtomStoreId.TabIndex = 3;
            this.checkBoxXLOrderHeaderListOnlyWithAtomStoreId.Text = "zwracaj ZS tylko z atrybutem \"PLIK XML\"";
            this.checkBoxXLOrderHeaderListOnlyWithAtomStoreId.UseVisualStyleBackColor = true;
            // 
            // checkBoxXLSalesOrderAccept
            // 
            this.checkBoxXLSalesOrderAccept.AutoSize = true;
            this.checkBoxXLSalesOrderAccept.Location = new System.Drawing.Point(15, 246);
            this.checkBoxXLSalesOrderAccept.Name = "checkBoxXLSalesOrderAccept";
            this.checkBoxXLSalesOrderAccept.Size = new System.Drawing.Size(132, 24);
            this.checkBoxXLSalesOrderAccept.TabIndex = 2;
            this.checkBoxXLSalesOrderAccept.Text = "zatwierdzaj ZS";
            this.checkBoxXLSalesOrderAccept.UseVisualStyleBackColor = true;
            // 
            // checkBoxXLLocalization
            // 
            this.checkBoxXLLocalization.AutoSize = true;
            this.checkBoxXLLocalization.Location = new System.Drawing.Point(15, 183);
            this.checkBoxXLLocalization.Name = "checkBoxXLLocalization";
            this.checkBoxXLLocalization.Size = new System.Drawing.Size(100, 24);
            this.checkBoxXLLocalization.TabIndex = 1;
            this.checkBoxXLLocalization.Text = "lokalizacje";
            this.checkBoxXLLocalization.UseVisualStyleBackColor = true;
            // 
            // checkBoxXLIncludeReservations
            // 
            this.checkBoxXLIncludeReservations.AutoSize = true;
            this.checkBoxXLIncludeReservations.Location = new System.Drawing.Point(15, 153);
            this.checkBoxXLIncludeReservations.Name = "checkBoxXLIncludeReservations";
            this.checkBoxXLIncludeReservations.Size = new System.Drawing.Size(162, 24);
            this.checkBoxXLIncludeReservations.TabIndex = 0;
            this.checkBoxXLIncludeReservations.Text = "zawiera rezerwacje";
            this.checkBoxXLIncludeReservations.UseVisualStyleBackColor = true;
            // 
            // labelXLSalesOrderResources
            // 
            this.labelXLSalesOrderResources.AutoSize = true;
            this.labelXLSalesOrderResources.Location = new System.Drawing.Point(106, 19);
            this.labelXLSalesOrderResources.Name = "labelXLSalesOrderResources";
            this.labelXLSalesOrderResources.Size = new System.Drawing.Size(198, 20);
            this.labelXLSalesOrderResources.TabIndex = 77;
            this.labelXLSalesOrderResources.Text = "Pobieranie zasobów na ZS";
            // 
            // comboBoxXLSalesOrderResources
            // 
            this.comboBoxXLSalesOrderResources.FormattingEnabled = true;
            this.comboBoxXLSalesOrderResources.Items.AddRange(new object[] {
            " ",
            "Take",
            "NotTake",
            "DocumentDefinition"});
            this.comboBoxXLSalesOrderResources.Location = new System.Drawing.Point(310, 16);
            this.comboBoxXLSalesOrderResources.Name = "comboBoxXLSalesOrderResources";
            this.comboBoxXLSalesOrderResources.Size = new System.Drawing.Size(298, 28);
            this.comboBoxXLSalesOrderResources.TabIndex = 76;
            // 
            // checkBoxXLSalesOrderPaymentDaysCustomer
            // 
            this.checkBoxXLSalesOrderPaymentDaysCustomer.AutoSize = true;
            this.checkBoxXLSalesOrderPaymentDaysCustomer.Location = new System.Drawing.Point(15, 276);
            this.checkBoxXLSalesOrderPaymentDaysCustomer.Name = "checkBoxXLSalesOrderPaymentDaysCustomer";
            this.checkBoxXLSalesOrderPaymentDaysCustomer.Size = new System.Drawing.Size(239, 24);
            this.checkBoxXLSalesOrderPaymentDaysCustomer.TabIndex = 4;
            this.checkBoxXLSalesOrderPaymentDaysCustomer.Text = "limit czasowy na opłacenie ZS";
            this.checkBoxXLSalesOrderPaymentDaysCustomer.UseVisualStyleBackColor = true;
            // 
            // labelXLDeliveryArticleCode
            // 
            this.labelXLDeliveryArticleCode.AutoSize = true;
            this.labelXLDeliveryArticleCode.Location = new System.Drawing.Point(25, 23);
            this.labelXLDeliveryArticleCode.Name = "labelXLDeliveryArticleCode";
            this.labelXLDeliveryArticleCode.Size = new System.Drawing.Size(221, 20);
            this.labelXLDeliveryArticleCode.TabIndex = 77;
            this.labelXLDeliveryArticleCode.Text = "Towar będący usługa dostawy";
            // 
            // comboBoxXLDeliveryArticleCode
            // 
            this.comboBoxXLDeliveryArticleCode.FormattingEnabled = true;
            this.comboBoxXLDeliveryArticleCode.Location = new System.Drawing.Point(252, 20);
            this.comboBoxXLDeliveryArticleCode.Name = "comboBoxXLDeliveryArticleCode";
            this.comboBoxXLDeliveryArticleCode.Size = new System.Drawing.Size(298, 28);
            this.comboBoxXLDeliveryArticleCode.TabIndex = 76;
            // 
            // checkBoxXLCourierUPS
            // 
            this.checkBoxXLCourierUPS.AutoSize = true;
            this.checkBoxXLCourierUPS.Location = new System.Drawing.Point(252, 155);
            this.checkBoxXLCourierUPS.Name = "checkBoxXLCourierUPS";
            this.checkBoxXLCourierUPS.Size = new System.Drawing.Size(104, 24);
            this.checkBoxXLCourierUPS.TabIndex = 3;
            this.checkBoxXLCourierUPS.Text = "kurier UPS";
            this.checkBoxXLCourierUPS.UseVisualStyleBackColor = true;
            // 
            // checkBoxXLCourierENPP
            // 
            this.checkBoxXLCourierENPP.AutoSize = true;
            this.checkBoxXLCourierENPP.Location = new System.Drawing.Point(252, 125);
            this.checkBoxXLCourierENPP.Name = "checkBoxXLCourierENPP";
            this.checkBoxXLCourierENPP.Size = new System.Drawing.Size(113, 24);
            this.checkBoxXLCourierENPP.TabIndex = 2;
            this.checkBoxXLCourierENPP.Text = "kurier ENPP";
            this.checkBoxXLCourierENPP.UseVisualStyleBackColor = true;
            // 
            // checkBoxXLCourierDPD
            // 
            this.checkBoxXLCourierDPD.AutoSize = true;
            this.checkBoxXLCourierDPD.Location = new System.Drawing.Point(252, 95);
            this.checkBoxXLCourierDPD.Name = "checkBoxXLCourierDPD";
            this.checkBoxXLCourierDPD.Size = new System.Drawing.Size(105, 24);
            this.checkBoxXLCourierDPD.TabIndex = 1;
            this.checkBoxXLCourierDPD.Text = "kurier DPD";
            this.checkBoxXLCourierDPD.UseVisualStyleBackColor = true;
            // 
            // checkBoxXLCheckIfDeliveryExists
            // 
            this.checkBoxXLCheckIfDeliveryExists.AutoSize = true;
            this.checkBoxXLCheckIfDeliveryExists.Location = new System.Drawing.Point(252, 65);
            this.checkBoxXLCheckIfDeliveryExists.Name = "checkBoxXLCheckIfDeliveryExists";
            this.checkBoxXLCheckIfDeliveryExists.Size = new System.Drawing.Size(301, 24);
            this.checkBoxXLCheckIfDeliveryExists.TabIndex = 0;
            this.checkBoxXLCheckIfDeliveryExists.Text = "sprawdzaj czy sposób dostawy istnieje ";
            this.checkBoxXLCheckIfDeliveryExists.UseVisualStyleBackColor = true;
            // 
            // labelXLRecivedFolderArticles
            // 
            this.labelXLRecivedFolderArticles.AutoSize = true;
            this.labelXLRecivedFolderArticles.Location = new System.Drawing.Point(166, 198);
            this.labelXLRecivedFolderArticles.Name = "labelXLRecivedFolderArticles";
            this.labelXLRecivedFolderArticles.Size = new System.Drawing.Size(120, 20);
            this.labelXLRecivedFolderArticles.TabIndex = 33;
            this.labelXLRecivedFolderArticles.Text = "Folder \"Towary\"";
            // 
            // textBoxXLRecivedFolderArticles
            // 
            this.textBoxXLRecivedFolderArticles.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxXLRecivedFolderArticles.Location = new System.Drawing.Point(292, 195);
            this.textBoxXLRecivedFolderArticles.Name = "textBoxXLRecivedFolderArticles";
            this.textBoxXLRecivedFolderArticles.ReadOnly = true;
            this.textBoxXLRecivedFolderArticles.Size = new System.Drawing.Size(757, 26);
            this.textBoxXLRecivedFolderArticles.TabIndex = 32;
            // 
            // labelXLIndividualMode
            // 
            this.labelXLIndividualMode.AutoSize = true;
            this.labelXLIndividualMode.Location = new System.Drawing.Point(130, 465);
            this.labelXLIndividualMode.Name = "labelXLIndividualMode";
            this.labelXLIndividualMode.Size = new System.Drawing.Size(149, 20);
            this.labelXLIndividualMode.TabIndex = 45;
            this.labelXLIndividualMode.Text = "Specjalny tryb pracy";
            // 
            // comboBoxXLIndividualMode
            // 
            this.comboBoxXLIndividualMode.FormattingEnabled = true;
            this.comboBoxXLIndividualMode.Location = new System.Drawing.Point(288, 458);
            this.comboBoxXLIndividualMode.Name = "comboBoxXLIndividualMode";
            this.comboBoxXLIndividualMode.Size = new System.Drawing.Size(250, 28);
            this.comboBoxXLIndividualMode.TabIndex = 44;
            // 
            // checkBoxXLStopOnException
            // 
            this.checkBoxXLStopOnException.AutoSize = true;
            this.checkBoxXLStopOnException.Location = new System.Drawing.Point(288, 513);
            this.checkBoxXLStopOnException.Name = "checkBoxXLStopOnException";
            this.checkBoxXLStopOnException.Size = new System.Drawing.Size(235, 24);
            this.checkBoxXLStopOnException.TabIndex = 43;
            this.checkBoxXLStopOnException.Text = "Loader - zatrzymaj po błędzie";
            this.checkBoxXLStopOnException.UseVisualStyleBackColor = true;
            // 
            // checkBoxXLAutoStartLoader
            // 
            this.checkBoxXLAutoStartLoader.AutoSize = true;
            this.checkBoxXLAutoStartLoader.Location = new System.Drawing.Point(288, 487);
            this.checkBoxXLAutoStartLoader.Name = "checkBoxXLAutoStartLoader";
            this.checkBoxXLAutoStartLoader.Size = new System.Drawing.Size(290, 24);
            this.checkBoxXLAutoStartLoader.TabIndex = 42;
            this.checkBoxXLAutoStartLoader.Text = "Loader - automatyczne uruchamianie";
            this.checkBoxXLAutoStartLoader.UseVisualStyleBackColor = true;
            // 
            // labelXLSalesReportXmlPath_Valid
            // 
            this.labelXLSalesReportXmlPath_Valid.AutoSize = true;
            this.labelXLSalesReportXmlPath_Valid.Location = new System.Drawing.Point(8, 359);
            this.labelXLSalesReportXmlPath_Valid.Name = "labelXLSalesReportXmlPath_Valid";
            this.labelXLSalesReportXmlPath_Valid.Size = new System.Drawing.Size(278, 20);
            this.labelXLSalesReportXmlPath_Valid.TabIndex = 41;
            this.labelXLSalesReportXmlPath_Valid.Text = "Folder \"Raport sprzedaży - poprawne\"";
            // 
            // textBoxXLSalesReportXmlPath_Valid
            // 
            this.textBoxXLSalesReportXmlPath_Valid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxXLSalesReportXmlPath_Valid.Location = new System.Drawing.Point(292, 356);
            this.textBoxXLSalesReportXmlPath_Valid.Name = "textBoxXLSalesReportXmlPath_Valid";
            this.textBoxXLSalesReportXmlPath_Valid.ReadOnly = true;
            this.textBoxXLSalesReportXmlPath_Valid.Size = new System.Drawing.Size(757, 26);
            this.textBoxXLSalesReportXmlPath_Valid.TabIndex = 40;
            // 
            // labelXLSalesReportXmlPath_Errors
            // 
            this.labelXLSalesReportXmlPath_Errors.AutoSize = true;
            this.labelXLSalesReportXmlPath_Errors.Location = new System.Drawing.Point(29, 326);
            this.labelXLSalesReportXmlPath_Errors.Name = "labelXLSalesReportXmlPath_Errors";
            this.labelXLSalesReportXmlPath_Errors.Size = new System.Drawing.Size(257, 20);
            this.labelXLSalesReportXmlPath_Errors.TabIndex = 39;
            this.labelXLSalesReportXmlPath_Errors.Text = "Folder \"Raport sprzedaży - błędne\"";
            // 
            // textBoxXLSalesReportXmlPath_Errors
            // 
            this.textBoxXLSalesReportXmlPath_Errors.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxXLSalesReportXmlPath_Errors.Location = new System.Drawing.Point(292, 323);
            this.textBoxXLSalesReportXmlPath_Errors.Name = "textBoxXLSalesReportXmlPath_Errors";
            this.textBoxXLSalesReportXmlPath_Errors.ReadOnly = true;
            this.textBoxXLSalesReportXmlPath_Errors.Size = new System.Drawing.Size(757, 26);
            this.textBoxXLSalesReportXmlPath_Errors.TabIndex = 38;
            // 
            // labelXLRecivedFolderCustomers
            // 
            this.labelXLRecivedFolderCustomers.AutoSize = true;
            this.labelXLRecivedFolderCustomers.Location = new System.Drawing.Point(171, 262);
            this.labelXLRecivedFolderCustomers.Name = "labelXLRecivedFolderCustomers";
            this.labelXLRecivedFolderCustomers.Size = new System.Drawing.Size(115, 20);
            this.labelXLRecivedFolderCustomers.TabIndex = 37;
            this.labelXLRecivedFolderCustomers.Text = "Folder \"Klienci\"";
            // 
            // textBoxXLRecivedFolderCustomers
            // 
            this.textBoxXLRecivedFolderCustomers.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxXLRecivedFolderCustomers.Location = new System.Drawing.Point(292, 259);
            this.textBoxXLRecivedFolderCustomers.Name = "textBoxXLRecivedFolderCustomers";
            this.textBoxXLRecivedFolderCustomers.ReadOnly = true;
            this.textBoxXLRecivedFolderCustomers.Size = new System.Drawing.Size(757, 26);
            this.textBoxXLRecivedFolderCustomers.TabIndex = 36;
            // 
            // labelXLRecivedFolderCustomerAddresses
            // 
            this.labelXLRecivedFolderCustomerAddresses.AutoSize = true;
            this.labelXLRecivedFolderCustomerAddresses.Location = new System.Drawing.Point(106, 230);
            this.labelXLRecivedFolderCustomerAddresses.Name = "labelXLRecivedFolderCustomerAddresses";
            this.labelXLRecivedFolderCustomerAddresses.Size = new System.Drawing.Size(180, 20);
            this.labelXLRecivedFolderCustomerAddresses.TabIndex = 35;
            this.labelXLRecivedFolderCustomerAddresses.Text = "Folder \"Adresy klientów\"";
            // 
            // textBoxXLRecivedFolderCustomerAddresses
            // 
            this.textBoxXLRecivedFolderCustomerAddresses.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxXLRecivedFolderCustomerAddresses.Location = new System.Drawing.Point(292, 227);
            this.textBoxXLRecivedFolderCustomerAddresses.Name = "textBoxXLRecivedFolderCustomerAddresses";
            this.textBoxXLRecivedFolderCustomerAddresses.ReadOnly = true;
            this.textBoxXLRecivedFolderCustomerAddresses.Size = new System.Drawing.Size(757, 26);
            this.textBoxXLRecivedFolderCustomerAddresses.TabIndex = 34;
            // 
            // labelXLLastChangeXDays
            // 
            this.labelXLLastChangeXDays.AutoSize = true;
            this.labelXLLastChangeXDays.Location = new System.Drawing.Point(52, 429);
            this.labelXLLastChangeXDays.Name = "labelXLLastChangeXDays";
            this.labelXLLastChangeXDays.Size = new System.Drawing.Size(360, 20);
            this.labelXLLastChangeXDays.TabIndex = 46;
            this.labelXLLastChangeXDays.Text = "Eksportuj towary zmienione w przeciągu X ost. dni";
            // 
            // numericUpDownXLLastChangeXDays
            // 
            this.numericUpDownXLLastChangeXDays.Location = new System.Drawing.Point(418, 427);
            this.numericUpDownXLLastChangeXDays.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.numericUpDownXLLastChangeXDays.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.numericUpDownXLLastChangeXDays.Name = "numericUpDownXLLastChangeXDays";
            this.numericUpDownXLLastChangeXDays.Size = new System.Drawing.Size(120, 26);
            this.numericUpDownXLLastChangeXDays.TabIndex = 47;
            // 
            // textBoxXLDocumentKBXmlPath
            // 
            this.textBoxXLDocumentKBXmlPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxXLDocumentKBXmlPath.Location = new System.Drawing.Point(292, 388);
            this.textBoxXLDocumentKBXmlPath.Name = "textBoxXLDocumentKBXmlPath";
            this.textBoxXLDocumentKBXmlPath.ReadOnly = true;
            this.textBoxXLDocumentKBXmlPath.Size = new System.Drawing.Size(757, 26);
            this.textBoxXLDocumentKBXmlPath.TabIndex = 48;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(116, 391);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(169, 20);
            this.label7.TabIndex = 49;
            this.label7.Text = "Folder \"Dokument KB\"";
            // 
            // checkBoxXLDoSettleDocument
            // 
            this.checkBoxXLDoSettleDocument.AutoSize = true;
            this.checkBoxXLDoSettleDocument.Location = new System.Drawing.Point(15, 306);
            this.checkBoxXLDoSettleDocument.Name = "checkBoxXLDoSettleDocument";
            this.checkBoxXLDoSettleDocument.Size = new System.Drawing.Size(483, 24);
            this.checkBoxXLDoSettleDocument.TabIndex = 78;
            this.checkBoxXLDoSettleDocument.Text = "rozliczać dokument sprzedaży po zaczytaniu płatności kurierskiej";
            this.checkBoxXLDoSettleDocument.UseVisualStyleBackColor = true;
            // 
            // checkedListBoxXLExcludeWarehouseCodeList
            // 
            this.checkedListBoxXLExcludeWarehouseCodeList.FormattingEnabled = true;
            this.checkedListBoxXLExcludeWarehouseCodeList.Location = new System.Drawing.Point(222, 405);
            this.checkedListBoxXLExcludeWarehouseCodeList.Name = "checkedListBoxXLExcludeWarehouseCodeList";
            this.checkedListBoxXLExcludeWarehouseCodeList.Size = new System.Drawing.Size(291, 88);
            this.checkedListBoxXLExcludeWarehouseCodeList.TabIndex = 70;
            // 
            // labelXLExcludeWarehouseCodeList
            // 
            this.labelXLExcludeWarehouseCodeList.AutoSize = true;
            this.labelXLExcludeWarehouseCodeList.Location = new System.Drawing.Point(220, 382);
            this.labelXLExcludeWarehouseCodeList.Name = "labelXLExcludeWarehouseCodeList";
            this.labelXLExcludeWarehouseCodeList.Size = new System.Drawing.Size(279, 20);
            this.labelXLExcludeWarehouseCodeList.TabIndex = 69;
            this.labelXLExcludeWarehouseCodeList.Text = "Nie pobieraj stanów magazynowych z: ";
            // 
            // labelXLArticles_PriceLp
            // 
            this.labelXLArticles_PriceLp.AutoSize = true;
            this.labelXLArticles_PriceLp.Location = new System.Drawing.Point(9, 122);
            this.labelXLArticles_PriceLp.Name = "labelXLArticles_PriceLp";
            this.labelXLArticles_PriceLp.Size = new System.Drawing.Size(209, 20);
            this.labelXLArticles_PriceLp.TabIndex = 72;
            this.labelXLArticles_PriceLp.Text = "Domyślny cennik na towarze";
            // 
            // comboBoxXLArticles_PriceLp
            // 
            this.comboBoxXLArticles_PriceLp.DropDownWidth = 298;
            this.comboBoxXLArticles_PriceLp.FormattingEnabled = true;
            this.comboBoxXLArticles_PriceLp.Location = new System.Drawing.Point(224, 119);
            this.comboBoxXLArticles_PriceLp.Name = "comboBoxXLArticles_PriceLp";
            this.comboBoxXLArticles_PriceLp.Size = new System.Drawing.Size(298, 28);
            this.comboBoxXLArticles_PriceLp.TabIndex = 71;
            // 
            // labelPromotionXmlMaxItemsCount
            // 
            this.labelPromotionXmlMaxItemsCount.AutoSize = true;
            this.labelPromotionXmlMaxItemsCount.Location = new System.Drawing.Point(607, 561);
            this.labelPromotionXmlMaxItemsCount.Name = "labelPromotionXmlMaxItemsCount";
            this.labelPromotionXmlMaxItemsCount.Size = new System.Drawing.Size(314, 20);
            this.labelPromotionXmlMaxItemsCount.TabIndex = 50;
            this.labelPromotionXmlMaxItemsCount.Text = "Ilość pozycji w pliku promotionPackage.json";
            // 
            // numericUpDownPromotionXmlMaxItemsCount
            // 
            this.numericUpDownPromotionXmlMaxItemsCount.Location = new System.Drawing.Point(927, 559);
            this.numericUpDownPromotionXmlMaxItemsCount.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.numericUpDownPromotionXmlMaxItemsCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.numericUpDownPromotionXmlMaxItemsCount.Name = "numericUpDownPromotionXmlMaxItemsCount";
            this.numericUpDownPromotionXmlMaxItemsCount.Size = new System.Drawing.Size(120, 26);
            this.numericUpDownPromotionXmlMaxItemsCount.TabIndex = 51;
            // 
            // labelPromotionPackageTimeOutInSec
            // 
            this.labelPromotionPackageTimeOutInSec.AutoSize = true;
            this.labelPromotionPackageTimeOutInSec.Location = new System.Drawing.Point(590, 591);
            this.labelPromotionPackageTimeOutInSec.Name = "labelPromotionPackageTimeOutInSec";
            this.labelPromotionPackageTimeOutInSec.Size = new System.Drawing.Size(331, 20);
            this.labelPromotionPackageTimeOutInSec.TabIndex = 52;
            this.labelPromotionPackageTimeOutInSec.Text = "Czas oczekiwania na paczkę z promocjami (s)";
            // 
            // numericUpDownPromotionPackageTimeOutInSec
            // 
            this.numericUpDownPromotionPackageTimeOutInSec.Location = new System.Drawing.Point(927, 591);
            this.numericUpDownPromotionPackageTimeOutInSec.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.numericUpDownPromotionPackageTimeOutInSec.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.numericUpDownPromotionPackageTimeOutInSec.Name = "numericUpDownPromotionPackageTimeOutInSec";
            this.numericUpDownPromotionPackageTimeOutInSec.Size = new System.Drawing.Size(120, 26);
            this.numericUpDownPromotionPackageTimeOutInSec.TabIndex = 53;
            this.numericUpDownPromotionPackageTimeOutInSec.Value = new decimal(new int[] {
            360,
            0,
            0,
            0});
            // 
            // textBoxPromotionPackageTempFolder
            // 
            this.textBoxPromotionPackageTempFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxPromotionPackageTempFolder.Location = new System.Drawing.Point(292, 291);
            this.textBoxPromotionPackageTempFolder.Name = "textBoxPromotionPackageTempFolder";
            this.textBoxPromotionPackageTempFolder.ReadOnly = true;
            this.textBoxPromotionPackageTempFolder.Size = new System.Drawing.Size(757, 26);
            this.textBoxPromotionPackageTempFolder.TabIndex = 54;
            // 
            // labelPromotionPackageTempFolder
            // 
            this.labelPromotionPackageTempFolder.AutoSize = true;
            this.labelPromotionPackageTempFolder.Location = new System.Drawing.Point(149, 294);
            this.labelPromotionPackageTempFolder.Name = "labelPromotionPackageTempFolder";
            this.labelPromotionPackageTempFolder.Size = new System.Drawing.Size(136, 20);
            this.labelPromotionPackageTempFolder.TabIndex = 55;
            this.labelPromotionPackageTempFolder.Text = "Folder \"Promocje\"";
            // 
            // comboBoxXLDocumentOrderKbAttributeClass
            // 
            this.comboBoxXLDocumentOrderKbAttributeClass.FormattingEnabled = true;
            this.comboBoxXLDocumentOrderKbAttributeClass.Location = new System.Drawing.Point(310, 75);
            this.comboBoxXLDocumentOrderKbAttributeClass.Name = "comboBoxXLDocumentOrderKbAttributeClass";
            this.comboBoxXLDocumentOrderKbAttributeClass.Size = new System.Drawing.Size(298, 28);
            this.comboBoxXLDocumentOrderKbAttributeClass.TabIndex = 79;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(306, 52);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(78, 20);
            this.label9.TabIndex = 80;
            this.label9.Text = "Płatności:";
            // 
            // labelXLDocumentOrderKbAttributeClass
            // 
            this.labelXLDocumentOrderKbAttributeClass.AutoSize = true;
            this.labelXLDocumentOrderKbAttributeClass.Location = new System.Drawing.Point(11, 78);
            this.labelXLDocumentOrderKbAttributeClass.Name = "labelXLDocumentOrderKbAttributeClass";
            this.labelXLDocumentOrderKbAttributeClass.Size = new System.Drawing.Size(293, 20);
            this.labelXLDocumentOrderKbAttributeClass.TabIndex = 81;
            this.labelXLDocumentOrderKbAttributeClass.Text = "Nazwa atrybutu z numerem zamówienia:";
            // 
            // labelXLDocumentKbAttributeClass
            // 
            this.labelXLDocumentKbAttributeClass.AutoSize = true;
            this.labelXLDocumentKbAttributeClass.Location = new System.Drawing.Point(14, 112);
            this.labelXLDocumentKbAttributeClass.Name = "labelXLDocumentKbAttributeClass";
            this.labelXLDocumentKbAttributeClass.Size = new System.Drawing.Size(290, 20);
            this.labelXLDocumentKbAttributeClass.TabIndex = 83;
            this.labelXLDocumentKbAttributeClass.Text = "Nazwa atrybutu z numerem dokumentu:";
            // 
            // comboBoxXLDocumentKbAttributeClass
            // 
            this.comboBoxXLDocumentKbAttributeClass.FormattingEnabled = true;
            this.comboBoxXLDocumentKbAttributeClass.Location = new System.Drawing.Point(310, 109);
            this.comboBoxXLDocumentKbAttributeClass.Name = "comboBoxXLDocumentKbAttributeClass";
            this.comboBoxXLDocumentKbAttributeClass.Size = new System.Drawing.Size(298, 28);
            this.comboBoxXLDocumentKbAttributeClass.TabIndex = 82;
            // 
            // dataGridViewXLERPOperatorsLoginAndPass
            // 
            this.dataGridViewXLERPOperatorsLoginAndPass.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridViewXLERPOperatorsLoginAndPass.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridViewXLERPOperatorsLoginAndPass.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dataGridViewXLERPOperatorsLoginAndPass.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewXLERPOperatorsLoginAndPass.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Login,
            this.Password});
            this.dataGridViewXLERPOperatorsLoginAndPass.Location = new System.Drawing.Point(504, 174);
            this.dataGridViewXLERPOperatorsLoginAndPass.Name = "dataGridViewXLERPOperatorsLoginAndPass";
            this.dataGridViewXLERPOperatorsLoginAndPass.Size = new System.Drawing.Size(566, 208);
            this.dataGridViewXLERPOperatorsLoginAndPass.TabIndex = 84;
            this.dataGridViewXLERPOperatorsLoginAndPass.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridViewXLERPOperatorsLoginAndPass_CellFormatting);
            this.dataGridViewXLERPOperatorsLoginAndPass.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridViewXLERPOperatorsLoginAndPass_EditingControlShowing);
            // 
            // Login
            // 
            this.Login.HeaderText = "Login";
            this.Login.Name = "Login";
            this.Login.Width = 200;
            // 
            // Password
            // 
            this.Password.HeaderText = "Hasło";
            this.Password.Name = "Password";
            this.Password.Width = 200;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(500, 151);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(485, 20);
            this.label11.TabIndex = 85;
            this.label11.Text = "Dodatkowi operatorzy na kórych mogą być wczytywane dokumenty: ";
            // 
            // richTextBoxXLCustomerSqlWhere
            // 
            this.richTextBoxXLCustomerSqlWhere.Location = new System.Drawing.Point(255, 312);
            this.richTextBoxXLCustomerSqlWhere.Name = "richTextBoxXLCustomerSqlWhere";
            this.richTextBoxXLCustomerSqlWhere.Size = new System.Drawing.Size(499, 67);
            this.richTextBoxXLCustomerSqlWhere.TabIndex = 81;
            this.richTextBoxXLCustomerSqlWhere.Text = "";
            // 
            // labelXLCustomerSqlWhere
            // 
            this.labelXLCustomerSqlWhere.AutoSize = true;
            this.labelXLCustomerSqlWhere.Location = new System.Drawing.Point(251, 289);
            this.labelXLCustomerSqlWhere.Name = "labelXLCustomerSqlWhere";
            this.labelXLCustomerSqlWhere.Size = new System.Drawing.Size(425, 20);
            this.labelXLCustomerSqlWhere.TabIndex = 80;
            this.labelXLCustomerSqlWhere.Text = "Warunki pobierania kontrahentów do zapytania (sql where):";
            // 
            // checkBoxXLAppendPurchasingPriceToArticlePrices
            // 
            this.checkBoxXLAppendPurchasingPriceToArticlePrices.AutoSize = true;
            this.checkBoxXLAppendPurchasingPriceToArticlePrices.Location = new System.Drawing.Point(224, 160);
            this.checkBoxXLAppendPurchasingPriceToArticlePrices.Name = "checkBoxXLAppendPurchasingPriceToArticlePrices";
            this.checkBoxXLAppendPurchasingPriceToArticlePrices.Size = new System.Drawing.Size(194, 24);
            this.checkBoxXLAppendPurchasingPriceToArticlePrices.TabIndex = 74;
            this.checkBoxXLAppendPurchasingPriceToArticlePrices.Text = "zwracaj ceny zakupowe";
            this.checkBoxXLAppendPurchasingPriceToArticlePrices.UseVisualStyleBackColor = true;
            // 
            // checkBoxNotUpdateEmailOnCustomer
            // 
            this.checkBoxNotUpdateEmailOnCustomer.AutoSize = true;
            this.checkBoxNotUpdateEmailOnCustomer.Location = new System.Drawing.Point(15, 336);
            this.checkBoxNotUpdateEmailOnCustomer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.checkBoxNotUpdateEmailOnCustomer.Name = "checkBoxNotUpdateEmailOnCustomer";
            this.checkBoxNotUpdateEmailOnCustomer.Size = new System.Drawing.Size(357, 24);
            this.checkBoxNotUpdateEmailOnCustomer.TabIndex = 86;
            this.checkBoxNotUpdateEmailOnCustomer.Text = "nie nadpisuj e-mail na istniejącym kontrahencie";
            this.checkBoxNotUpdateEmailOnCustomer.UseVisualStyleBackColor = true;
            // 
            // checkBoxSetTransactionTypeByVatNumber
            // 
            this.checkBoxSetTransactionTypeByVatNumber.AutoSize = true;
            this.checkBoxSetTransactionTypeByVatNumber.Location = new System.Drawing.Point(15, 368);
            this.checkBoxSetTransactionTypeByVatNumber.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.checkBoxSetTransactionTypeByVatNumber.Name = "checkBoxSetTransactionTypeByVatNumber";
            this.checkBoxSetTransactionTypeByVatNumber.Size = new System.Drawing.Size(312, 24);
            this.checkBoxSetTransactionTypeByVatNumber.TabIndex = 87;
            this.checkBoxSetTransactionTypeByVatNumber.Text = "Ustawiaj typ transakcji na podstawie NIP";
            this.checkBoxSetTransactionTypeByVatNumber.UseVisualStyleBackColor = true;
            // 
            // checkBoxUseOssProcedure
            // 
            this.checkBoxUseOssProcedure.AutoSize = true;
            this.checkBoxUseOssProcedure.Location = new System.Drawing.Point(15, 400);
            this.checkBoxUseOssProcedure.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.checkBoxUseOssProcedure.Name = "checkBoxUseOssProcedure";
            this.checkBoxUseOssProcedure.Size = new System.Drawing.Size(187, 24);
            this.checkBoxUseOssProcedure.TabIndex = 88;
            this.checkBoxUseOssProcedure.Text = "Stosuj procedurę OSS";
            this.checkBoxUseOssProcedure.UseVisualStyleBackColor = true;
            // 
            // checkBoxUseDefaultArticleVatRateForExport
            // 
            this.checkBoxUseDefaultArticleVatRateForExport.AutoSize = true;
            this.checkBoxUseDefaultArticleVatRateForExport.Location = new System.Drawing.Point(15, 432);
            this.checkBoxUseDefaultArticleVatRateForExport.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.checkBoxUseDefaultArticleVatRateForExport.Name = "checkBoxUseDefaultArticleVatRateForExport";
            this.checkBoxUseDefaultArticleVatRateForExport.Size = new System.Drawing.Size(561, 24);
            this.checkBoxUseDefaultArticleVatRateForExport.TabIndex = 89;
            this.checkBoxUseDefaultArticleVatRateForExport.Text = "Dla transakcji pozaunijnych ustawiaj stawki VAT z karty towaru (zamiast 0%)";
            this.checkBoxUseDefaultArticleVatRateForExport.UseVisualStyleBackColor = true;
            // 
            // FormWebserviceSetupXL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1098, 991);
            this.Name = "FormWebserviceSetupXL";
            this.Text = "Talderix Webservice XL Setup v1.91";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCurrentSetupPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.groupBoxPageOK.ResumeLayout(false);
            this.groupBoxPageOK.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTestingItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTestingItem)).EndInit();
            this.tabPageTesting.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPageTestingDetails.ResumeLayout(false);
            this.tabPageTestingDetails.PerformLayout();
            this.tabPageSched.ResumeLayout(false);
            this.tabControlSchedTab.ResumeLayout(false);
            this.tabPageSchedBase.ResumeLayout(false);
            this.tabPageSchedBase.PerformLayout();
            this.tabPageSchedAdvance.ResumeLayout(false);
            this.tabPageSchedAdvance.PerformLayout();
            this.tabPageConfiguration.ResumeLayout(false);
            this.tabControlConfiguration.ResumeLayout(false);
            this.tabPageArticlePrices.ResumeLayout(false);
            this.tabPageArticlePrices.PerformLayout();
            this.tabPageImportDocuments.ResumeLayout(false);
            this.tabPageImportDocuments.PerformLayout();
            this.tabPageWSLogs.ResumeLayout(false);
            this.tabPageWSLogs.PerformLayout();
            this.tabPageWS.ResumeLayout(false);
            this.tabPageWS.PerformLayout();
            this.tabPageInstance.ResumeLayout(false);
            this.tabPageInstance.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabPageErp.ResumeLayout(false);
            this.tabPageErp.PerformLayout();
            this.tabPageArticles.ResumeLayout(false);
            this.tabPageArticles.PerformLayout();
            this.tabControlMain.ResumeLayout(false);
            this.tabPageSqlServer.ResumeLayout(false);
            this.tabPageSqlServer.PerformLayout();
            this.tabPageCustomers.ResumeLayout(false);
            this.tabPageCustomers.PerformLayout();
            this.tabPageCouriers.ResumeLayout(false);
            this.tabPageCouriers.PerformLayout();
            this.tabPageAdvance.ResumeLayout(false);
            this.tabPageAdvance.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCustomerXmlMaxItemsCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownArticlesXmlMaxItemsCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownArticlesQuantityXmlMaxItemsCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCustomerPackageTimeOutInSec)).EndInit();
            this.tabPageExportDocuments.ResumeLayout(false);
            this.tabPageExportDocuments.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownXLLastChangeXDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPromotionXmlMaxItemsCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPromotionPackageTimeOutInSec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewXLERPOperatorsLoginAndPass)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
