/*
 * Settings screen for the ERP webservice, built on the shared setup base form with ERP-specific
 * controls. LoadSettings copies values from the settings manager into the controls and
 * SaveSettings writes them back, while LoadDBData refills the combo and checked lists from the SQL
 * database and re-applies the stored selections. RunTesting runs a fixed list of checks against
 * the running webservice through a SOAP client and reports each step to a BackgroundWorker.
 * CreateScheduledTasks and DeleteScheduledTasks add or remove an extra Task Scheduler task that
 * starts the instance manager with -checkUpdate, alongside the tasks handled by the base class.
 */
namespace MidaNo
{
	using MidaNo.ServiceOptima;
	using MidaNo.ServiceReferenceTestingClient;
	using Microsoft.Win32.TaskScheduler;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.IO;
	using System.Linq;
	using System.Net;
	using System.Net.Security;
	using System.Security.Cryptography.X509Certificates;
	using System.ServiceModel;
	using System.ServiceModel.Channels;
	using System.Threading;
	using System.Windows.Forms;
	using System.Xml.Linq;

	/// <summary>
	/// Webservice setup dla systemu OPTIMA
	/// </summary>
	public class FormWebserviceSetupOptima : FormWebserviceSetupBase
	{
		/// <summary>
		/// Designer container; Dispose releases it only when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Read and saved under the GetPhotoWithoutAtribute key.
		/// </summary>
		private CheckBox checkBoxGetPhotoWithoutAtribute;
		/// <summary>
		/// The four module checkboxes are checked by CheckModules, which rejects a configuration
		/// where none of them is ticked.
		/// </summary>
		protected CheckBox checkBoxOModul_KB;
		protected CheckBox checkBoxOModul_KBP;
		protected CheckBox checkBoxOModul_MAG_HANDEL;
		protected CheckBox checkBoxOModul_HAP;
		/// <summary>
		/// Item list comes from the article attribute codes in LoadDBData; the text is saved as
		/// typed or picked.
		/// </summary>
		protected ComboBox comboBoxOArticlePackageOnlyWithAttributeCode;
		protected Label labelOArticlePackageOnlyWithAttributeCode;
		protected Label labelOArticleQuantityIsZeroWithoutAttributeCode;
		protected ComboBox comboBoxOArticleQuantityIsZeroWithoutAttributeCode;
		protected Label labelOWarehouseCodeList;
		/// <summary>
		/// Checked items are saved as a semicolon list under WarehouseCodeList; LoadDBData replaces
		/// the items with the active warehouse symbols.
		/// </summary>
		protected CheckedListBox checkedListBoxOWarehouseCodeList;
		/// <summary>
		/// Checked items are saved as a list of strings under ArticleHiddenAttriubes.
		/// </summary>
		protected CheckedListBox checkedListBoxOArticleHiddenAttriubes;
		protected Label labelOArticleHiddenAttriubes;
		/// <summary>
		/// Items are KeyValuePair&lt;int, string&gt; entries, price id and name, which SaveSettings
		/// casts back into a dictionary.
		/// </summary>
		protected CheckedListBox checkedListBoxOArticlePriceListDic;
		protected Label labelOArticlePriceListDic;
		protected CheckBox checkBoxONetPrices;
		protected CheckBox checkBoxOAcceptRO;
		protected CheckBox checkBoxOAcceptInvoice;
		protected CheckBox checkBoxOSearchCustomerByNIP;
		protected CheckBox checkBoxOSetPodmiotGospodarczyByNIP;
		protected CheckBox checkBoxOSetSalesOrderPayment_ConfirmRO;
		protected CheckBox checkBoxOAddSalesOrder_CreateArticle;
		protected CheckBox checkBoxOAddSalesOrder_UpdateDefaultPriceOnCustomer;
		/// <summary>
		/// No Minimum or Maximum is set in the designer, so the NumericUpDown defaults of 0 to 100
		/// apply, and LoadSettings throws if the stored value is outside them.
		/// </summary>
		protected NumericUpDown numericUpDownOAddSalesOrder_DefVatAmount;
		protected Label labelOAddSalesOrder_DefVatAmount;
		protected Label labelOAtrSourceName;
		protected ComboBox comboBoxOAtrSourceName;
		protected Label labelOSalesOrderWarehouseCode;
		protected ComboBox comboBoxOSalesOrderWarehouseCode;
		protected Label labelOSalesOrder_CustomerGroup;
		protected ComboBox comboBoxOSalesOrder_CustomerGroup;
		protected CheckBox checkBoxOSalesOrder_AddCustomerToGroupWhenNew;
		protected CheckBox checkBoxOSalesOrder_AddCustomerToGroup;
		protected Label labelODefaultPrintIdWZ;
		/// <summary>
		/// The print-id combos hold a plain numeric id as text until LoadDBData binds them to an
		/// id-to-name dictionary; after that SelectedValue carries the id.
		/// </summary>
		protected ComboBox comboBoxODefaultPrintIdWZ;
		protected Label labelOGetSalesInvoicePDFTimeOut;
		/// <summary>
		/// Uses the default 0 to 100 range, which a stored timeout has to fit to be assigned in
		/// LoadSettings.
		/// </summary>
		protected NumericUpDown numericUpDownOGetSalesInvoicePDFTimeOut;
		protected CheckBox checkBoxODefaultPrint;
		protected Label labelODefaultPrintIdFS;
		protected ComboBox comboBoxODefaultPrintIdFS;
		protected Label labelOPhotoFilePath;
		protected Label labelOPrintPDFTempFolder;
		protected TextBox textBoxOPhotoFilePath;
		protected TextBox textBoxOPrintPDFTempFolder;
		protected ComboBox comboBoxOCustomerMode;
		protected Label labelOCustomerMode;
		protected CheckBox checkBoxOArticleQuantityFromLastTwoDays;
		protected Label labelOLastChangeXHours;
		protected NumericUpDown numericUpDownOLastChangeXHours;
		protected Label labelODeletePrintingFilesAfterXHours;
		protected NumericUpDown numericUpDownODeletePrintingFilesAfterXHours;
		protected Label labelODeletePrintingFilesAfterXHours2;
		protected Label label7;
		/// <summary>
		/// Saved under DeliveryAttributeCode. LoadSettings does not read it; LoadDBData selects the
		/// stored code once the list is filled.
		/// </summary>
		protected ComboBox cboDocumentAtrCodes;
		protected ComboBox comboBoxODefaultPrintIdPA;
		protected Label label9;
		protected CheckBox checkBoxSetTransactionTypeByVatNumber;
		protected CheckBox checkBoxUseOssProcedure;
		protected CheckBox checkBoxUseDefaultArticleVatRateForExport;
		protected CheckBox checkBoxNotModifyDataOnCustomer;
		/// <summary>
		/// Both price-type combos get a -1 entry with blank text and a 0 "default" entry in front
		/// of the database price lists when LoadDBData binds them.
		/// </summary>
		protected ComboBox comboBoxDefaultNotDetalPriceType;
		protected Label label12;
		protected ComboBox comboBoxDefaultDetalPriceType;
		protected Label label11;
		/// <summary>
		/// Read-only; RefreshSchedTaskNames fills it and GetTaskDefinitionName_Autoupdater returns
		/// its text as the task name.
		/// </summary>
		private TextBox textBoxSchedName_Autoupdate;
		private Label labelSchedName_Autoubdate;
		private GroupBox groupBox4;
		/// <summary>
		/// Clicking it saves the settings at once instead of waiting for the normal save.
		/// </summary>
		private CheckBox checkBoxAutoupdate;
		/// <summary>
		/// Clicking it asks for confirmation before saving.
		/// </summary>
		private CheckBox checkBoxIsPreView;
		/// <summary>
		/// The seven folder buttons each open the folder named in the matching text box through
		/// TryOpenFolder.
		/// </summary>
		private Button buttonOPrintPDFTempFolder;
		private Button buttonCustomerPackageTempFolder;
		private Button buttonArticlePackageTempFolder;
		private Button buttonRecivedFolder;
		private Button buttonRecivedBadFolder;
		private Button buttonOPhotoFilePath;
		private Button buttonRecivedLoadedFolder;

		/// <summary>
		/// InitializeComponent has to run first, because every control field stays null until it
		/// does.
		/// </summary>
		public FormWebserviceSetupOptima()
		{
			this.InitializeComponent();

			// Wczytaj ustawienia i pozostałe elementy
			this.Load();
			// Set after loading so the running version replaces the fixed title that
			// InitializeComponent assigns.
			this.Text = "Talderix Webservice Optima Setup " + WelbelioSOAPCore.VersionHelper.GetDisplayVersion();
		}

		/// <summary>
		/// Task name used to register, find and delete the update task; its text is the same for
		/// every instance name.
		/// </summary>
		protected string GetTaskDefinitionName_Autoupdater
		{
			get
			{
				return this.textBoxSchedName_Autoupdate.Text;
			}
		}

		#region Load - Save - metody

		/// <summary>
		/// Przepisanie ustawień z konfiguracji do form
		/// </summary>
		protected override void LoadSettings()
		{
			// Shared settings are copied first, then the keys specific to this ERP.
			this.LoadSettingsCommon();

			this.comboBoxERPDatabase.Text = TalderixSettingsManager.SettingsManager.getConfigValueString("OptimaDatabase");
			this.comboBoxERPLogin.Text = TalderixSettingsManager.SettingsManager.getConfigValueString("OptimaLogin");
			this.textBoxERPPassword.Text = TalderixSettingsManager.SettingsManager.getConfigValueString("OptimaPassword");
			this.comboBoxERPPath.Text = TalderixSettingsManager.SettingsManager.getConfigValueString("OptimaPath");

			this.comboBoxSQLDatabaseConfiguration.Text = TalderixSettingsManager.SettingsManager.getConfigValueString("SQLDatabaseConfiguration");

			this.textBoxOPrintPDFTempFolder.Text = TalderixSettingsManager.SettingsManager.getConfigValueString("PrintPDFTempFolder");
			this.textBoxOPhotoFilePath.Text = TalderixSettingsManager.SettingsManager.getConfigValueString("photoFilePath");
			this.checkBoxGetPhotoWithoutAtribute.Checked = TalderixSettingsManager.SettingsManager.getConfigValueBool2("GetPhotoWithoutAtribute");
			// The designer range of this control is -1 to 100000000, and a stored value outside it
			// makes the assignment throw.
			this.numericUpDownOLastChangeXHours.Value = TalderixSettingsManager.SettingsManager.getConfigValueInt("LastChangeXHours");
			this.comboBoxOArticlePackageOnlyWithAttributeCode.Text = TalderixSettingsManager.SettingsManager.getConfigValueString("ArticlePackageOnlyWithAttributeCode");
			this.comboBoxOArticleQuantityIsZeroWithoutAttributeCode.Text = TalderixSettingsManager.SettingsManager.getConfigValueString("ArticleQuantityIsZeroWithoutAttributeCode");
			this.checkBoxODefaultPrint.Checked = TalderixSettingsManager.SettingsManager.getConfigValueBool2("DefaultPrint");
			// Loaded as the number's text; LoadDBData parses this text again to reselect the entry
			// once the combo is bound.
			this.comboBoxODefaultPrintIdFS.Text = TalderixSettingsManager.SettingsManager.getConfigValueInt("DefaultPrintIdFS").ToString();
			this.comboBoxODefaultPrintIdPA.Text = TalderixSettingsManager.SettingsManager.getConfigValueInt("DefaultPrintIdPA").ToString();
			this.comboBoxODefaultPrintIdWZ.Text = TalderixSettingsManager.SettingsManager.getConfigValueInt("DefaultPrintIdWZ").ToString();
			// A missing price type comes back as null and is shown as empty text, which
			// SaveSettings then stores as an empty string, so the absent value survives a save.
			var DefaultDetalPriceType = TalderixSettingsManager.SettingsManager.getConfigValueIntNullabe("DefaultDetalPriceTypeId");
			if (DefaultDetalPriceType != null)
			{
				this.comboBoxDefaultDetalPriceType.Text = DefaultDetalPriceType.ToString();
			}
			else
			{
				this.comboBoxDefaultDetalPriceType.Text = "";
			}
			var DefaultNotDetalPriceType = TalderixSettingsManager.SettingsManager.getConfigValueIntNullabe("DefaultNotDetalPriceTypeId");
			if (DefaultNotDetalPriceType != null)
			{
				this.comboBoxDefaultNotDetalPriceType.Text = DefaultNotDetalPriceType.ToString();
			}
			else
			{
				this.comboBoxDefaultNotDetalPriceType.Text = "";
			}
			this.numericUpDownOGetSalesInvoicePDFTimeOut.Value = TalderixSettingsManager.SettingsManager.getConfigValueInt("GetSalesInvoicePDFTimeOut");
			this.checkBoxOSetPodmiotGospodarczyByNIP.Checked = TalderixSettingsManager.SettingsManager.getConfigValueBool("SetPodmiotGospodarczyByNIP");
			this.checkBoxOSetSalesOrderPayment_ConfirmRO.Checked = TalderixSettingsManager.SettingsManager.getConfigValueBool("SetSalesOrderPayment_ConfirmRO");
			this.numericUpDownOAddSalesOrder_DefVatAmount.Value = TalderixSettingsManager.SettingsManager.getConfigValueInt("AddSalesOrder_DefVatAmount");
			this.comboBoxOAtrSourceName.Text = TalderixSettingsManager.SettingsManager.getConfigValueString("AtrSourceName");
			this.comboBoxOSalesOrderWarehouseCode.Text = TalderixSettingsManager.SettingsManager.getConfigValueString("SalesOrderWarehouseCode");
			this.comboBoxOSalesOrder_CustomerGroup.Text = TalderixSettingsManager.SettingsManager.getConfigValueString("SalesOrder_CustomerGroup");
			this.checkBoxOSalesOrder_AddCustomerToGroup.Checked = TalderixSettingsManager.SettingsManager.getConfigValueBool("SalesOrder_AddCustomerToGroup");
			this.checkBoxOSalesOrder_AddCustomerToGroupWhenNew.Checked = TalderixSettingsManager.SettingsManager.getConfigValueBool("SalesOrder_AddCustomerToGroupWhenNew");
			this.checkBoxOAddSalesOrder_CreateArticle.Checked = TalderixSettingsManager.SettingsManager.getConfigValueBool("AddSalesOrder_CreateArticle");
			this.checkBoxOArticleQuantityFromLastTwoDays.Checked = TalderixSettingsManager.SettingsManager.getConfigValueBool("ArticleQuantityFromLastTwoDays");
			this.checkBoxOSearchCustomerByNIP.Checked = TalderixSettingsManager.SettingsManager.getConfigValueBool2("SearchCustomerByNIP");
			this.checkBoxOAcceptInvoice.Checked = TalderixSettingsManager.SettingsManager.getConfigValueBool2("AcceptInvoice");
			// Each stored code is added checked, or only checked if it is already listed, so
			// running the load again does not duplicate items. Items not in the stored list keep
			// whatever check state they had before.
			var WarehouseCodeList = TalderixSettingsManager.SettingsManager.getConfigValueSemicolonStringList("WarehouseCodeList");
			if (WarehouseCodeList != null && WarehouseCodeList.Count > 0)
			{
				foreach (var item in WarehouseCodeList)
				{
					if (!this.checkedListBoxOWarehouseCodeList.Items.Contains(item))
					{
						this.checkedListBoxOWarehouseCodeList.Items.Add(item, true);
					}
					else
					{
						var idx = this.checkedListBoxOWarehouseCodeList.Items.IndexOf(item);
						this.checkedListBoxOWarehouseCodeList.SetItemChecked(idx, true);
					}
				}
			}
			// Same add-or-check pattern as the warehouse list, for the hidden attribute codes.
			List<string> ArticleHiddenAttriubes = TalderixSettingsManager.SettingsManager.getConfigValueListOfStrings("ArticleHiddenAttriubes");
			if (ArticleHiddenAttriubes != null && ArticleHiddenAttriubes.Count > 0)
			{
				foreach (var item in ArticleHiddenAttriubes)
				{
					if (!this.checkedListBoxOArticleHiddenAttriubes.Items.Contains(item))
					{
						this.checkedListBoxOArticleHiddenAttriubes.Items.Add(item, true);
					}
					else
					{
						var idx = this.checkedListBoxOArticleHiddenAttriubes.Items.IndexOf(item);
						this.checkedListBoxOArticleHiddenAttriubes.SetItemChecked(idx, true);
					}
				}
			}
			// Entries are compared as KeyValuePair values, so they match only when both id and
			// name are equal; a price list renamed since the last save is added as a second item.
			Dictionary<int, string> ArticlePriceListDic = TalderixSettingsManager.SettingsManager.getConfigValueDictionaryIntString("ArticlePriceListDic");
			if (ArticlePriceListDic != null && ArticlePriceListDic.Count > 0)
			{
				foreach (var item in ArticlePriceListDic)
				{
					if (!this.checkedListBoxOArticlePriceListDic.Items.Contains(item))
					{
						this.checkedListBoxOArticlePriceListDic.Items.Add(item, true);
					}
					else
					{
						var idx = this.checkedListBoxOArticlePriceListDic.Items.IndexOf(item);
						this.checkedListBoxOArticlePriceListDic.SetItemChecked(idx, true);
					}
				}
			}
			this.checkBoxONetPrices.Checked = TalderixSettingsManager.SettingsManager.getConfigValueBool("NetPrices");
			this.checkBoxOAcceptRO.Checked = TalderixSettingsManager.SettingsManager.getConfigValueBool2("AcceptRO");

			this.checkBoxOModul_HAP.Checked = TalderixSettingsManager.SettingsManager.getConfigValueBool2("Modul_HAP");
			this.checkBoxOModul_KB.Checked = TalderixSettingsManager.SettingsManager.getConfigValueBool2("Modul_KB");
			this.checkBoxOModul_KBP.Checked = TalderixSettingsManager.SettingsManager.getConfigValueBool2("Modul_KBP");
			this.checkBoxOModul_MAG_HANDEL.Checked = TalderixSettingsManager.SettingsManager.getConfigValueBool2("Modul_MAG_HANDEL");

			this.comboBoxOCustomerMode.Text = TalderixSettingsManager.SettingsManager.getConfigValueString("CustomerMode");
			// Checkbox from the base form; its key is saved in SaveSettings next to the module
			// flags.
			this.checkBoxIncludeRecipeStock.Checked = TalderixSettingsManager.SettingsManager.getConfigValueBool("IncludeRecipeStock");
			this.checkBoxOAddSalesOrder_UpdateDefaultPriceOnCustomer.Checked = TalderixSettingsManager.SettingsManager.getConfigValueBool("UpdateDefaultPriceOnCustomer");

			this.checkBoxSetTransactionTypeByVatNumber.Checked = TalderixSettingsManager.SettingsManager.getConfigValueBool("SetTransactionTypeByVatNumber");
			this.checkBoxUseOssProcedure.Checked = TalderixSettingsManager.SettingsManager.getConfigValueBool("UseOssProcedure");
			this.checkBoxUseDefaultArticleVatRateForExport.Checked = TalderixSettingsManager.SettingsManager.getConfigValueBool("UseDefaultArticleVatRateForExport");
			this.checkBoxNotModifyDataOnCustomer.Checked = TalderixSettingsManager.SettingsManager.getConfigValueBool("NotModifyDataOnCustomer");

			//Autoaktualizacja
			var AutoupdateEnabled = TalderixSettingsManager.SettingsManager.getConfigValueBoolNullable("AutoupdateEnabled");
			// When the key is absent the box starts checked; when it is present it is read again
			// as a plain bool, which overrides this default.
			checkBoxAutoupdate.Checked = AutoupdateEnabled ?? true;
			if (AutoupdateEnabled != null)
			{
				this.checkBoxAutoupdate.Checked = TalderixSettingsManager.SettingsManager.getConfigValueBool("AutoupdateEnabled");
			}
			// Preview mode is loaded without the confirmation that clicking the box asks for.
			checkBoxIsPreView.Checked = TalderixSettingsManager.SettingsManager.getConfigValueBool("PreviewEnabled");
		}

		/// <summary>
		/// Zapisanie form do ustawień
		/// </summary>
		protected override void SaveSettings()
		{
			// Shared settings are written first; the ERP keys follow and the final saveSettings
			// call comes after every value has been set.
			this.SaveSettingsCommon();

			TalderixSettingsManager.SettingsManager.setConfigValueString("photoFilePath", this.textBoxOPhotoFilePath.Text);
			TalderixSettingsManager.SettingsManager.setConfigValueString("PrintPDFTempFolder", this.textBoxOPrintPDFTempFolder.Text);
			// Stored through the same manager as the other keys; the connection values below
			// follow the same one-to-one key mapping as LoadSettings.
			TalderixSettingsManager.SettingsManager.setConfigValueBool("GetPhotoWithoutAtribute", this.checkBoxGetPhotoWithoutAtribute.Checked);

			TalderixSettingsManager.SettingsManager.setConfigValueString("OptimaDatabase", this.comboBoxERPDatabase.Text);
			TalderixSettingsManager.SettingsManager.setConfigValueString("OptimaLogin", this.comboBoxERPLogin.Text);
			TalderixSettingsManager.SettingsManager.setConfigValueString("OptimaPassword", this.textBoxERPPassword.Text);
			TalderixSettingsManager.SettingsManager.setConfigValueString("OptimaPath", this.comboBoxERPPath.Text);

			// Convert.ToInt32 on the decimal rounds to the nearest integer, but the control's
			// whole-number steps normally keep it integral.
			TalderixSettingsManager.SettingsManager.setConfigValueInt("LastChangeXHours", Convert.ToInt32(this.numericUpDownOLastChangeXHours.Value));
			TalderixSettingsManager.SettingsManager.setConfigValueString("ArticlePackageOnlyWithAttributeCode", this.comboBoxOArticlePackageOnlyWithAttributeCode.Text);
			TalderixSettingsManager.SettingsManager.setConfigValueString("ArticleQuantityIsZeroWithoutAttributeCode", this.comboBoxOArticleQuantityIsZeroWithoutAttributeCode.Text);
			TalderixSettingsManager.SettingsManager.setConfigValueBool("ArticleQuantityFromLastTwoDays", this.checkBoxOArticleQuantityFromLastTwoDays.Checked);

			TalderixSettingsManager.SettingsManager.setConfigValueBool("DefaultPrint", this.checkBoxODefaultPrint.Checked);
			// A bound combo gives its Key through SelectedValue; an unbound one gives null, so its
			// Text is converted instead. For example, an unbound combo showing "12" stores 12, and
			// text that is not a number makes Convert.ToInt32 throw.
			TalderixSettingsManager.SettingsManager.setConfigValueInt("DefaultPrintIdFS", Convert.ToInt32(this.comboBoxODefaultPrintIdFS.SelectedValue ?? this.comboBoxODefaultPrintIdFS.Text));
			TalderixSettingsManager.SettingsManager.setConfigValueInt("DefaultPrintIdPA", Convert.ToInt32(this.comboBoxODefaultPrintIdPA.SelectedValue ?? this.comboBoxODefaultPrintIdPA.Text));
			TalderixSettingsManager.SettingsManager.setConfigValueInt("DefaultPrintIdWZ", Convert.ToInt32(this.comboBoxODefaultPrintIdWZ.SelectedValue ?? this.comboBoxODefaultPrintIdWZ.Text));
			// Blank text is stored as an empty string, which LoadSettings reads back as null.
			// Picking the bound -1 entry, whose display text is empty, also lands here, so -1
			// itself is never saved.
			if (String.IsNullOrWhiteSpace(this.comboBoxDefaultNotDetalPriceType.Text))
			{
				TalderixSettingsManager.SettingsManager.setConfigValueString("DefaultNotDetalPriceTypeId", string.Empty);
			}
			else
			{
				// Only reached with non-blank text; a bound selection supplies its Key, otherwise
				// the typed text must convert to an int.
				TalderixSettingsManager.SettingsManager.setConfigValueInt("DefaultNotDetalPriceTypeId", Convert.ToInt32(this.comboBoxDefaultNotDetalPriceType.SelectedValue ?? this.comboBoxDefaultNotDetalPriceType.Text));
			}
			if (String.IsNullOrWhiteSpace(this.comboBoxDefaultDetalPriceType.Text))
			{
				TalderixSettingsManager.SettingsManager.setConfigValueString("DefaultDetalPriceTypeId", string.Empty);
			}
			else
			{
				TalderixSettingsManager.SettingsManager.setConfigValueInt("DefaultDetalPriceTypeId", Convert.ToInt32(this.comboBoxDefaultDetalPriceType.SelectedValue ?? this.comboBoxDefaultDetalPriceType.Text));
			}
			// The timeout is saved as an integer count in the same way as the other numeric
			// fields.
			TalderixSettingsManager.SettingsManager.setConfigValueInt("GetSalesInvoicePDFTimeOut", Convert.ToInt32(this.numericUpDownOGetSalesInvoicePDFTimeOut.Value));

			TalderixSettingsManager.SettingsManager.setConfigValueBool("SetPodmiotGospodarczyByNIP", this.checkBoxOSetPodmiotGospodarczyByNIP.Checked);
			TalderixSettingsManager.SettingsManager.setConfigValueBool("SetSalesOrderPayment_ConfirmRO", this.checkBoxOSetSalesOrderPayment_ConfirmRO.Checked);
			TalderixSettingsManager.SettingsManager.setConfigValueInt("AddSalesOrder_DefVatAmount", Convert.ToInt32(this.numericUpDownOAddSalesOrder_DefVatAmount.Value));
			TalderixSettingsManager.SettingsManager.setConfigValueString("AtrSourceName", this.comboBoxOAtrSourceName.Text);

			TalderixSettingsManager.SettingsManager.setConfigValueString("SalesOrderWarehouseCode", this.comboBoxOSalesOrderWarehouseCode.Text);
			TalderixSettingsManager.SettingsManager.setConfigValueString("SalesOrder_CustomerGroup", this.comboBoxOSalesOrder_CustomerGroup.Text);
			TalderixSettingsManager.SettingsManager.setConfigValueBool("SalesOrder_AddCustomerToGroup", this.checkBoxOSalesOrder_AddCustomerToGroup.Checked);
			TalderixSettingsManager.SettingsManager.setConfigValueBool("SalesOrder_AddCustomerToGroupWhenNew", this.checkBoxOSalesOrder_AddCustomerToGroupWhenNew.Checked);
			TalderixSettingsManager.SettingsManager.setConfigValueBool("AddSalesOrder_CreateArticle", this.checkBoxOAddSalesOrder_CreateArticle.Checked);
			TalderixSettingsManager.SettingsManager.setConfigValueBool("SearchCustomerByNIP", this.checkBoxOSearchCustomerByNIP.Checked);
			TalderixSettingsManager.SettingsManager.setConfigValueBool("AcceptInvoice", this.checkBoxOAcceptInvoice.Checked);

			// Only string items are kept; the list holds the attribute codes as strings.
			TalderixSettingsManager.SettingsManager.setConfigValueListOfString("ArticleHiddenAttriubes", this.checkedListBoxOArticleHiddenAttriubes.CheckedItems.OfType<string>().ToList());
			// Items were added as KeyValuePair<int, string>, so the cast holds; ToDictionary
			// rebuilds id-to-name pairs from the checked entries only.
			TalderixSettingsManager.SettingsManager.setConfigValueDictionaryIntString("ArticlePriceListDic", this.checkedListBoxOArticlePriceListDic.CheckedItems.Cast<KeyValuePair<int, string>>().ToDictionary(x => x.Key, x => x.Value));
			// Unchecked warehouses are left out, so the saved list holds only the ticked symbols.
			TalderixSettingsManager.SettingsManager.setConfigValueSemicolonStringList("WarehouseCodeList", this.checkedListBoxOWarehouseCodeList.CheckedItems.OfType<string>().ToList());
			TalderixSettingsManager.SettingsManager.setConfigValueBool("NetPrices", this.checkBoxONetPrices.Checked);
			TalderixSettingsManager.SettingsManager.setConfigValueBool("AcceptRO", this.checkBoxOAcceptRO.Checked);

			TalderixSettingsManager.SettingsManager.setConfigValueString("CustomerMode", this.comboBoxOCustomerMode.Text);

			TalderixSettingsManager.SettingsManager.setConfigValueBool("Modul_KB", this.checkBoxOModul_KB.Checked);
			TalderixSettingsManager.SettingsManager.setConfigValueBool("Modul_MAG_HANDEL", this.checkBoxOModul_MAG_HANDEL.Checked);
			TalderixSettingsManager.SettingsManager.setConfigValueBool("Modul_HAP", this.checkBoxOModul_HAP.Checked);
			TalderixSettingsManager.SettingsManager.setConfigValueBool("Modul_KBP", this.checkBoxOModul_KBP.Checked);
			TalderixSettingsManager.SettingsManager.setConfigValueBool("IncludeRecipeStock", this.checkBoxIncludeRecipeStock.Checked);

			TalderixSettingsManager.SettingsManager.setConfigValueBool("UpdateDefaultPriceOnCustomer", this.checkBoxOAddSalesOrder_UpdateDefaultPriceOnCustomer.Checked);

			// Written from the combo text even when LoadDBData has not filled the list yet.
			TalderixSettingsManager.SettingsManager.setConfigValueString("DeliveryAttributeCode", this.cboDocumentAtrCodes.Text);

			TalderixSettingsManager.SettingsManager.setConfigValueBool("SetTransactionTypeByVatNumber", this.checkBoxSetTransactionTypeByVatNumber.Checked);
			TalderixSettingsManager.SettingsManager.setConfigValueBool("UseOssProcedure", this.checkBoxUseOssProcedure.Checked);
			TalderixSettingsManager.SettingsManager.setConfigValueBool("UseDefaultArticleVatRateForExport", this.checkBoxUseDefaultArticleVatRateForExport.Checked);
			TalderixSettingsManager.SettingsManager.setConfigValueBool("NotModifyDataOnCustomer", this.checkBoxNotModifyDataOnCustomer.Checked);

			//Autoaktualizacja
			TalderixSettingsManager.SettingsManager.setConfigValueBool("AutoupdateEnabled", checkBoxAutoupdate.Checked);
			// Preview mode is saved together with the update flag and the rest of the form.
			TalderixSettingsManager.SettingsManager.setConfigValueBool("PreviewEnabled", checkBoxIsPreView.Checked);

			// Persists everything set above, so it must stay the last step.
			TalderixSettingsManager.SettingsManager.saveSettings();
		}

		/// <summary>
		/// Wczytanie do form dodatkowych danych z bazy danych
		/// </summary>
		protected override void LoadDBData() // wywoływana w obsłudze guzika Reload
		{
			// The connection is built from the current, possibly unsaved, SQL fields on the form,
			// so a reload can try new credentials before they are saved.
			this.databaseService.SetConnectionString(this.comboBoxSQLServerName.Text, this.textBoxSQLUserID.Text, this.textBoxSQLPassword.Text, this.comboBoxSQLDatabase.Text, this.checkBoxSQLTrustedConnection.Checked, this.comboBoxSQLDatabaseConfiguration.Text);

			// Each list is replaced only when the database returns items; on null or an empty list
			// the previous items stay.
			List<string> groupsList = this.databaseService.GetGroups();
			if (groupsList != null && groupsList.Count > 0)
			{
				this.comboBoxArticleGroupName.Items.Clear();
				this.comboBoxArticleGroupName.Items.AddRange(groupsList.ToArray());
			}
			List<string> customerGroupsList = this.databaseService.GetCustomerGroupsNames();
			if (customerGroupsList != null && customerGroupsList.Count > 0)
			{
				this.comboBoxarticleGroupName_GetCustomerListByNIP.Items.Clear();
				this.comboBoxarticleGroupName_GetCustomerListByNIP.Items.AddRange(customerGroupsList.ToArray());
			}

			List<string> warehouses = this.databaseService.GetWarehousesActiveSymbols();
			// Selections are re-applied from the saved settings, not from the current checks, so
			// checks ticked but not yet saved are lost when the items are cleared.
			List<string> warehouseCodeList = TalderixSettingsManager.SettingsManager.getConfigValueSemicolonStringList("WarehouseCodeList");
			if (warehouses != null && warehouses.Count > 0)
			{
				this.checkedListBoxOWarehouseCodeList.Items.Clear();
				this.checkedListBoxOWarehouseCodeList.Items.AddRange(warehouses.ToArray());
				if (warehouseCodeList != null)
				{
					foreach (var item in warehouseCodeList)
					{
						// Stored codes that are no longer among the active warehouses give -1 and
						// are skipped.
						int idx = this.checkedListBoxOWarehouseCodeList.Items.IndexOf(item);
						if (idx > -1)
						{
							this.checkedListBoxOWarehouseCodeList.SetItemChecked(idx, true);
						}
					}
				}

				this.comboBoxOSalesOrderWarehouseCode.Items.Clear();
				// The same active symbols feed the sales-order warehouse combo.
				this.comboBoxOSalesOrderWarehouseCode.Items.AddRange(warehouses.ToArray());
			}

			// One list of attribute codes fills both attribute combos and the hidden-attribute
			// list.
			List<string> atrCodes = this.databaseService.GetArticlesAttributesCodes();
			List<string> ArticleHiddenAttriubes = TalderixSettingsManager.SettingsManager.getConfigValueListOfStrings("ArticleHiddenAttriubes");
			if (atrCodes != null && atrCodes.Count > 0)
			{
				this.comboBoxOArticlePackageOnlyWithAttributeCode.Items.Clear();
				this.comboBoxOArticlePackageOnlyWithAttributeCode.Items.AddRange(atrCodes.ToArray());
				this.comboBoxOArticleQuantityIsZeroWithoutAttributeCode.Items.Clear();
				this.comboBoxOArticleQuantityIsZeroWithoutAttributeCode.Items.AddRange(atrCodes.ToArray());
				this.checkedListBoxOArticleHiddenAttriubes.Items.Clear();
				this.checkedListBoxOArticleHiddenAttriubes.Items.AddRange(atrCodes.ToArray());
				// Stored hidden attributes are re-checked by position; codes that no longer exist
				// are skipped.
				foreach (var item in ArticleHiddenAttriubes)
				{
					int idx = this.checkedListBoxOArticleHiddenAttriubes.Items.IndexOf(item);
					if (idx > -1)
					{
						this.checkedListBoxOArticleHiddenAttriubes.SetItemChecked(idx, true);
					}
				}
			}

			// Price lists from the database are compared with the ones saved in the settings file
			// to restore the checks.
			var _ArticlePriceListDic = this.databaseService.GetArticlePriceListDic();
			var _ArticlePriceListDicFromFile = TalderixSettingsManager.SettingsManager.getConfigValueDictionaryIntString("ArticlePriceListDic");
			if (_ArticlePriceListDic != null && _ArticlePriceListDic.Count > 0)
			{
				// Keys -1 (blank) and 0 ("default") are added before the database entries, so
				// database ids must not reuse them, since Dictionary.Add throws on a duplicate
				// key.
				Dictionary<int, string> _defaultPrceDetail = new Dictionary<int, string>();
				Dictionary<int, string> _defaultPrceNotDetail = new Dictionary<int, string>();
				_defaultPrceDetail.Add(-1, "");
				_defaultPrceNotDetail.Add(-1, "");
				_defaultPrceDetail.Add(0, "domyślna");
				_defaultPrceNotDetail.Add(0, "domyślna");
				this.checkedListBoxOArticlePriceListDic.Items.Clear();
				foreach (var item in _ArticlePriceListDic)
				{
					this.checkedListBoxOArticlePriceListDic.Items.Add(item);
					_defaultPrceDetail.Add(item.Key, item.Value);
					_defaultPrceNotDetail.Add(item.Key, item.Value);
				}
				// Restores checks by matching whole id-name pairs against the freshly loaded
				// items.
				foreach (var item in _ArticlePriceListDicFromFile)
				{
					int idx = this.checkedListBoxOArticlePriceListDic.Items.IndexOf(item);
					if (idx > -1)
					{
						this.checkedListBoxOArticlePriceListDic.SetItemChecked(idx, true);
					}
				}
				// The two dictionaries hold the same entries, so which one feeds which combo does
				// not change what is shown.
				BindingSource bindingSourceDetailPrice = new BindingSource();
				bindingSourceDetailPrice.DataSource = _defaultPrceNotDetail;
				BindingSource bindingSourceNotDetailPrice = new BindingSource();
				bindingSourceNotDetailPrice.DataSource = _defaultPrceDetail;
				int selectedDetailKey, selectedNotDetailKey;
				// The current text is parsed before rebinding because setting DataSource replaces
				// the combo text. For example, text "3" selects key 3 and empty text becomes -1,
				// the blank entry.
				if (!Int32.TryParse(this.comboBoxDefaultDetalPriceType.Text, out selectedDetailKey))
				{
					selectedDetailKey = -1;
				}
				if (!Int32.TryParse(this.comboBoxDefaultNotDetalPriceType.Text, out selectedNotDetailKey))
				{
					selectedNotDetailKey = -1;
				}
				// DisplayMember and ValueMember are set before SelectedValue, which selects by the
				// Key member.
				this.comboBoxDefaultDetalPriceType.DataSource = bindingSourceDetailPrice;
				this.comboBoxDefaultDetalPriceType.DisplayMember = "Value";
				this.comboBoxDefaultDetalPriceType.ValueMember = "Key";
				this.comboBoxDefaultDetalPriceType.SelectedValue = selectedDetailKey;
				this.comboBoxDefaultNotDetalPriceType.DataSource = bindingSourceNotDetailPrice;
				this.comboBoxDefaultNotDetalPriceType.DisplayMember = "Value";
				this.comboBoxDefaultNotDetalPriceType.ValueMember = "Key";
				this.comboBoxDefaultNotDetalPriceType.SelectedValue = selectedNotDetailKey;
			}

			// The stored code is read before the list is refilled so it can be selected
			// afterwards.
			var documentAtrCode = TalderixSettingsManager.SettingsManager.getConfigValueString("DeliveryAttributeCode");
			List<string> docAtrCodes = this.databaseService.GetDocumentAttributesCodes();
			if (docAtrCodes != null && docAtrCodes.Count > 0)
			{
				this.comboBoxOAtrSourceName.Items.Clear();
				this.comboBoxOAtrSourceName.Items.AddRange(docAtrCodes.ToArray());
				this.cboDocumentAtrCodes.Items.Clear();
				this.cboDocumentAtrCodes.Items.AddRange(docAtrCodes.ToArray());

				// The stored code is selected only when it exists in the refreshed list; otherwise
				// the combo keeps its cleared state.
				if (!string.IsNullOrWhiteSpace(documentAtrCode) && this.cboDocumentAtrCodes != null
					&& this.cboDocumentAtrCodes.Items != null && this.cboDocumentAtrCodes.Items.IndexOf(documentAtrCode) > -1)
				{
					this.cboDocumentAtrCodes.SelectedIndex = this.cboDocumentAtrCodes.Items.IndexOf(documentAtrCode);
				}
			}

			// Reuses the customer group list already fetched at the top of this method.
			if (customerGroupsList != null && customerGroupsList.Count > 0)
			{
				this.comboBoxOSalesOrder_CustomerGroup.Items.Clear();
				this.comboBoxOSalesOrder_CustomerGroup.Items.AddRange(customerGroupsList.ToArray());
			}

			//Wydruk FS
			var _DefaultPrintIdFS = this.databaseService.GetFSPrints();
			// The current id is read before rebinding: on the first load SelectedValue is null and
			// the text set by LoadSettings, for example "7", is parsed; on a later reload the
			// bound SelectedValue supplies the key.
			if (_DefaultPrintIdFS != null && _DefaultPrintIdFS.Count > 0)
			{
				int printIdFS;
				bool hasPrintIdFS = Int32.TryParse(Convert.ToString(this.comboBoxODefaultPrintIdFS.SelectedValue ?? this.comboBoxODefaultPrintIdFS.Text), out printIdFS);
				var bindingSource = new BindingSource();
				bindingSource.DataSource = _DefaultPrintIdFS;
				this.comboBoxODefaultPrintIdFS.DataSource = bindingSource;
				this.comboBoxODefaultPrintIdFS.DisplayMember = "Value";
				this.comboBoxODefaultPrintIdFS.ValueMember = "Key";
				// The id is reselected only when the new list contains it; otherwise the combo
				// keeps whatever item the binding selected.
				if (hasPrintIdFS && _DefaultPrintIdFS.ContainsKey(printIdFS))
				{
					this.comboBoxODefaultPrintIdFS.SelectedValue = printIdFS;
				}

			}

			//Wydruk Paragonu
			var _DefaultPrintIdPA = this.databaseService.GetFSPrints();
			// The receipt-print combo follows the same read-rebind-reselect steps as the invoice
			// print.
			if (_DefaultPrintIdPA != null && _DefaultPrintIdPA.Count > 0)
			{

				int printIdPA;
				bool hasPrintIdPA = Int32.TryParse(Convert.ToString(this.comboBoxODefaultPrintIdPA.SelectedValue ?? this.comboBoxODefaultPrintIdPA.Text), out printIdPA);
				var bindingSource = new BindingSource();
				bindingSource.DataSource = _DefaultPrintIdFS;
				this.comboBoxODefaultPrintIdPA.DataSource = bindingSource;
				this.comboBoxODefaultPrintIdPA.DisplayMember = "Value";
				this.comboBoxODefaultPrintIdPA.ValueMember = "Key";
				if (hasPrintIdPA && _DefaultPrintIdPA.ContainsKey(printIdPA))
				{
					this.comboBoxODefaultPrintIdPA.SelectedValue = printIdPA;
				}
			}

			//Wydruk WZ
			var _DefaultPrintIdWZ = this.databaseService.GetWZPrints();
			// The WZ print combo follows the same steps using the list from GetWZPrints.
			if (_DefaultPrintIdWZ != null && _DefaultPrintIdWZ.Count > 0)
			{
				int printIdWZ;
				bool hasPrintIdWZ = Int32.TryParse(Convert.ToString(this.comboBoxODefaultPrintIdWZ.SelectedValue ?? this.comboBoxODefaultPrintIdWZ.Text), out printIdWZ);
				var bindingSource = new BindingSource();
				bindingSource.DataSource = _DefaultPrintIdWZ;
				this.comboBoxODefaultPrintIdWZ.DataSource = bindingSource;
				this.comboBoxODefaultPrintIdWZ.DisplayMember = "Value";
				this.comboBoxODefaultPrintIdWZ.ValueMember = "Key";
				if (hasPrintIdWZ && _DefaultPrintIdWZ.ContainsKey(printIdWZ))
				{
					this.comboBoxODefaultPrintIdWZ.SelectedValue = printIdWZ;
				}
			}
		}

		#endregion Load i Save settings - metody

		/// <summary>
		/// Couriers tab removed after the base customization.
		/// </summary>
		protected override void CustomizeConfigurationPagesView()
		{
			base.CustomizeConfigurationPagesView();
			this.tabControlConfiguration.TabPages.Remove(this.tabPageCouriers);
		}

		#region OTHER metody

		/// <summary>
		/// Sprawdzenie istnienia podanego folderu
		/// </summary>
		/// <returns></returns>
		protected override bool checkDirectories(bool confirmCreate)
		{
			if (!base.checkDirectories(confirmCreate)) return false;
			if (!this.checkDirectory(this.textBoxOPhotoFilePath.Text, "Foto", confirmCreate)) return false;
			if (!this.checkDirectory(this.textBoxOPrintPDFTempFolder.Text, "PDF", confirmCreate)) return false;

			return true;
		}

		/// <summary>
		/// Refills the two extra folder boxes after the base refresh, using the "Photo" and "Pdf"
		/// keys.
		/// </summary>
		protected override void RefreshFolders()
		{
			base.RefreshFolders();
			this.textBoxOPhotoFilePath.Text = this.GetDirectoryData("Photo", false);
			this.textBoxOPrintPDFTempFolder.Text = this.GetDirectoryData("Pdf", false);
		}

		#endregion OTHER metody

		/// <summary>
		/// Throws a plain Exception, message "select at least one module", when all four module
		/// boxes are unchecked, so the caller has to catch it to stop the save.
		/// </summary>
		protected override void CheckModules()
		{
			base.CheckModules();
			if (!this.checkBoxOModul_KB.Checked && !this.checkBoxOModul_HAP.Checked && !this.checkBoxOModul_KBP.Checked && !this.checkBoxOModul_MAG_HANDEL.Checked)
			{
				throw new Exception("Zaznacz minimum jeden moduł");
			}
		}

		/// <summary>
		/// Loader and webservice task names both contain the instance name, and the loader one ends
		/// with "_Loader"; the update task name has no instance part, so every instance shares one
		/// such task.
		/// </summary>
		protected override void RefreshSchedTaskNames()
		{
			this.textBoxSchedName_Loader.Text = String.Format("TalderixOptimaWebService_{0}_Loader", this.comboBoxInstanceName.Text);
			this.textBoxSchedName_WS.Text = String.Format("TalderixOptimaWebService_{0}", this.comboBoxInstanceName.Text);
			this.textBoxSchedName_Autoupdate.Text = String.Format("TalderixOptimaWebService_Autoupdate");
		}

		#region ToolStripMenuItems

		/// <summary>
		/// Accepts a server certificate only when no SSL policy error was reported.
		/// </summary>
		private static bool ValidateRemoteCertificate(Object sender, X509Certificate cert, X509Chain chain, SslPolicyErrors error)
		{
			return error == SslPolicyErrors.None;
		}

		/// <summary>
		/// Zrób testy
		/// </summary>
		protected override void RunTesting(BackgroundWorker backgroundWorkerTesting)
		{
			// Nine tests, all enabled. SendXML comes before SendXML Loader, which needs the guid
			// the earlier test stores.
			ItemTestingList = new List<SetupPageItemTesting>()
			{
				new SetupPageItemTesting() { TestNo=0,ItemTestingType=ItemTestingTypes.DbVersion,IsEnabled=true,Title="Wersja bazy dancyh" },
				new SetupPageItemTesting() { TestNo=1,ItemTestingType=ItemTestingTypes.WsLogin,IsEnabled=true,Title="Połączenie z WS" },
				new SetupPageItemTesting() { TestNo=2,ItemTestingType=ItemTestingTypes.WsGetArticlePackageCount,IsEnabled=true,Title="Karty towarowe (ilość paczek)" },
				new SetupPageItemTesting() { TestNo=3,ItemTestingType=ItemTestingTypes.WsSendXML,IsEnabled=true,Title="SendXML" },
				new SetupPageItemTesting() { TestNo=4,ItemTestingType=ItemTestingTypes.WsGetSalesDocumentByWaybill,IsEnabled=true,Title="Pobierz dok. sprzedaży po LP" },
				new SetupPageItemTesting() { TestNo=5,ItemTestingType=ItemTestingTypes.WsSendXMLLoaded,IsEnabled=true,Title="SendXML Loader" },
				new SetupPageItemTesting() { TestNo=6,ItemTestingType=ItemTestingTypes.WsGetArticlePackage,IsEnabled=true,Title="Karty towarowe (paczka 1)" },
				new SetupPageItemTesting() { TestNo=7,ItemTestingType=ItemTestingTypes.WsExportOrders,IsEnabled=true,Title="Eksport zamówień" },
				new SetupPageItemTesting() { TestNo=8,ItemTestingType=ItemTestingTypes.Autoupdater,IsEnabled=true,Title="Auto aktualizacja" },
			};

			// The settings manager is re-initialized from the settings file, so address,
			// credentials and SQL data come from saved settings, while HTTPS mode below is read
			// from the form checkbox.
			SettingsService settingsService = new SettingsService();
			TalderixSettingsManager.SettingsManager.initialize(settingsService.SettingsFileName);
			// Progress counter; each test reports once before and once after, so the ninth test
			// reports 17 and then 18.
			int i = 0;

			// Results from an earlier run are cleared before starting.
			this.ItemTestingList.Where(a => a.IsEnabled).ToList().ForEach(a =>
			{
				a.ItemTestingResultType = ItemTestingResultTypes.Unset;
				a.ErrorMessage = String.Empty;
				a.ResponseText = String.Empty;
			});
			// The first LoginAndPass entry is split at spaces: "user pass" gives user "user" and
			// password "pass", and any text after a second space is dropped.
			var loginAndPass = TalderixSettingsManager.SettingsManager.getConfigValueSemicolonStringList("LoginAndPass").FirstOrDefault();
			var user = loginAndPass.Split(' ')[0];
			var password = loginAndPass.Split(' ')[1];

			//-----uzupełnienie adresu jeśli localhost---
			UriBuilder ub = new UriBuilder(TalderixSettingsManager.SettingsManager.getConfigValueString("SoapAddress"));
			// Only the host is replaced, so scheme, port and path stay as configured.
			if (TalderixSettingsManager.SettingsManager.getConfigValueBool("ForTestsLocalAddress"))//use locahost
			{
				ub.Host = "localhost";
			}


			// Message and buffer limits are raised to their maximum and every timeout is five
			// minutes, so large article packages and slow replies do not abort the tests.
			BasicHttpBinding basicHttpBinding = new BasicHttpBinding();
			basicHttpBinding.MaxReceivedMessageSize = Int32.MaxValue;
			basicHttpBinding.MaxBufferSize = Int32.MaxValue;
			basicHttpBinding.MaxBufferPoolSize = Int64.MaxValue;
			basicHttpBinding.OpenTimeout = new TimeSpan(0, 5, 0);
			basicHttpBinding.CloseTimeout = new TimeSpan(0, 5, 0);
			basicHttpBinding.SendTimeout = new TimeSpan(0, 5, 0);
			basicHttpBinding.ReceiveTimeout = new TimeSpan(0, 5, 0);

			// Transport security turns on HTTPS; the validator is added to the process-wide
			// callback on ServicePointManager, so it affects every HTTPS call the process makes.
			if (checkBoxHTTPSMode.Checked)
			{
				basicHttpBinding.Security.Mode = BasicHttpSecurityMode.Transport;
				ServicePointManager.ServerCertificateValidationCallback += new RemoteCertificateValidationCallback(ValidateRemoteCertificate);
			}

			// The service path "/SOAPService" is appended to the built URI.
			EndpointAddress endpointAddress = new EndpointAddress(String.Format("{0}/SOAPService", ub.Uri));
			SOAPServiceClient sOAPServiceClient = new SOAPServiceClient(basicHttpBinding, endpointAddress);

			// Each test runs in its own try block; an exception marks only that test as Error and
			// the loop moves on.
			foreach (SetupPageItemTesting item in this.ItemTestingList.Where(a => a.IsEnabled))
			{
				try
				{
					// Reports the title before the call so the UI shows which test is running.
					backgroundWorkerTesting.ReportProgress(++i, item.Title);
					switch (item.ItemTestingType)
					{
						case ItemTestingTypes.DbVersion:
							// With no SQL server configured the test gives a warning and is
							// skipped; otherwise RunDbScripts returns true when it applied updates
							// and false when the database was already current.
							if (String.IsNullOrWhiteSpace(TalderixSettingsManager.SettingsManager.getConfigValueString("SQLServerName")))
							{
								item.ErrorMessage = "Brak konfiguracji połączenia do bazy danych - pomijam test";
								item.ItemTestingResultType = ItemTestingResultTypes.Warn;
							}
							else if (SetupUpdateService.RunDbScripts(TalderixSettingsManager.SettingsManager.getConfigValueString("SQLServerName"), TalderixSettingsManager.SettingsManager.getConfigValueString("SQLUserID"), TalderixSettingsManager.SettingsManager.getConfigValueString("SQLPassword"), TalderixSettingsManager.SettingsManager.getConfigValueString("SQLDatabase"), TalderixSettingsManager.SettingsManager.getConfigValueBool("SQLTrustedConnection"), settingsService.ServiceName))
							{
								item.ResponseText = "Zaktualizowano bazę";
							}
							else
							{
								item.ResponseText = "Baza jest aktualna";
							}
							break;
						// Queries a fixed sample waybill; the reply's document number, or empty
						// text, is shown, and the test passes unless the call throws.
						case ItemTestingTypes.WsGetSalesDocumentByWaybill:
							GetSalesDocumentByWaybillResponse responsGetSalesDocumentByWaybill = sOAPServiceClient.GetSalesDocumentByWaybill(new GetSalesDocumentByWaybillRequest()
							{
								user = user,
								password = password,
								waybill = "123456789",
								courierType = CourierType.DHL
							});
							item.ResponseText = responsGetSalesDocumentByWaybill.GetSalesDocumentByWaybillResult == null ? String.Empty : responsGetSalesDocumentByWaybill.GetSalesDocumentByWaybillResult.DocumentNumber;
							break;
						// A null timestamp counts as a failed login and is thrown so the catch
						// marks it as Error.
						case ItemTestingTypes.WsLogin:
							GetServerTimestampResponse responsPing = sOAPServiceClient.GetServerTimestamp(new GetServerTimestampRequest()
							{
								user = user,
								password = password
							});
							if (responsPing.GetServerTimestampResult != null)
							{
								item.ResponseText = responsPing.GetServerTimestampResult.Value.ToString();
							}
							else
							{
								throw new Exception(wsErrorEmptyData);
							}
							break;
						// Result 0 gives a warning, a negative count gives an error, and a
						// positive count gives OK.
						case ItemTestingTypes.WsGetArticlePackageCount:
							GetArticlePackageCountResponse responsePackageCount = sOAPServiceClient.GetArticlePackageCount(new GetArticlePackageCountRequest()
							{
								user = user,
								password = password
							});
							item.ResponseText = responsePackageCount.GetArticlePackageCountResult.ToString();
							if (responsePackageCount.GetArticlePackageCountResult == 0)
							{
								item.ErrorMessage = "Brak paczek do pobrania. Czy to jest OK?";
								item.ItemTestingResultType = ItemTestingResultTypes.Warn;
							}
							if (responsePackageCount.GetArticlePackageCountResult < 0)
							{
								item.ErrorMessage = wsErrorIncorrectResponse;
								item.ItemTestingResultType = ItemTestingResultTypes.Error;
							}
							if (responsePackageCount.GetArticlePackageCountResult > 0)
							{
								item.ItemTestingResultType = ItemTestingResultTypes.OK;
							}
							break;
						// Package 1 must come back as XML text, checked only by a leading "<".
						case ItemTestingTypes.WsGetArticlePackage:
							GetArticlePackageResponse response = sOAPServiceClient.GetArticlePackage(new GetArticlePackageRequest()
							{
								user = user,
								password = password,
								packageNumber = 1
							});
							item.ResponseText = response.GetArticlePackageResult.ToString();
							if (!item.ResponseText.StartsWith("<"))
							{
								item.ErrorMessage = wsErrorIncorrectResponse;
								item.ItemTestingResultType = ItemTestingResultTypes.Error;
							}
							else
							{
								item.ItemTestingResultType = ItemTestingResultTypes.OK;
							}
							break;
						case ItemTestingTypes.WsSendXML:
							// The relative file name resolves against the current working
							// directory, so the file has to be there when the test runs.
							byte[] bytesArticlesMessageTXT = File.ReadAllBytes("SendXmlText.xml");
							SendXMLResponse responseSendXML = sOAPServiceClient.SendXML(new SendXMLRequest()
							{
								user = user,
								password = password,
								message = bytesArticlesMessageTXT
							});
							item.ResponseText = responseSendXML.SendXMLResult.ToString();
							// Success needs an XML-looking reply containing <ok>1</ok>; the value
							// of the first message element is then kept as the guid for the Loader
							// test.
							if (!item.ResponseText.StartsWith("<") || item.ResponseText.IndexOf("<ok>1</ok>") < 0)
							{
								item.ErrorMessage = wsErrorIncorrectResponse;
								item.ItemTestingResultType = ItemTestingResultTypes.Error;
							}
							else
							{
								// Stored in a static field of the base form, so the value outlives
								// this call and is read by the later status test.
								FormWebserviceSetupBase.SendXMLGuidTempTesting = XDocument.Parse(item.ResponseText).Descendants("message").FirstOrDefault()?.Value;
								if (String.IsNullOrWhiteSpace(FormWebserviceSetupBase.SendXMLGuidTempTesting))
								{
									throw new Exception("Brak guid");
								}
								item.ItemTestingResultType = ItemTestingResultTypes.OK;
							}
							break;
						case ItemTestingTypes.WsSendXMLLoaded:
							// Without a guid from SendXML, for example when that test failed, this
							// test fails at once.
							if (String.IsNullOrWhiteSpace(FormWebserviceSetupBase.SendXMLGuidTempTesting))
							{
								throw new Exception("Brak guid przesłanego pliku");
							}
							//sprawdzenie czy orzetworzyło przez 15s
							int awaitCount = 15;
							GetSalesOrderStatusResponse responseGetSalesOrderStatusResponse;
							while (awaitCount > 0)
							{
								awaitCount--;
								responseGetSalesOrderStatusResponse = sOAPServiceClient.GetSalesOrderStatus(new GetSalesOrderStatusRequest()
								{
									user = user,
									password = password,
									identifier = FormWebserviceSetupBase.SendXMLGuidTempTesting
								});
								item.ResponseText = responseGetSalesOrderStatusResponse.GetSalesOrderStatusResult.ToString();
								if (item.ResponseText.IndexOf("<messageId>-5</messageId>") > 0)//w trakcie przetwarzania
								{
									Thread.Sleep(1000);
									continue;
								}
								break;
							}
							// OK requires an XML-looking reply that contains one of two expected
							// message texts; anything else is reported as an incorrect response.
							if (!item.ResponseText.StartsWith("<") || (item.ResponseText.IndexOf("[Kod] pozycji") < 0
							  && item.ResponseText.IndexOf("Istnieje zatwierdzony dokument") < 0))
							{
								item.ErrorMessage = wsErrorIncorrectResponse;
								item.ItemTestingResultType = ItemTestingResultTypes.Error;
							}
							else
							{
								// Parsed only to confirm well-formed XML; a parse exception is
								// caught and marks the test as Error.
								XDocument.Parse(item.ResponseText);
								item.ItemTestingResultType = ItemTestingResultTypes.OK;
							}
							break;
						case ItemTestingTypes.WsExportOrders:
							// Asks for at most 30 orders dated from two months before today.
							GetSalesOrderList2Response rsp = sOAPServiceClient.GetSalesOrderList2(new GetSalesOrderList2Request()
							{
								user = user,
								password = password,
								dateFrom = DateTime.Today.AddMonths(-2),
								excludeAtomStore = true,
								top = 30,
								withAttribute = true
							});
							item.ItemTestingResultType = ItemTestingResultTypes.OK;
							// Reports the number of returned orders, counting a null reply or
							// result as 0.
							item.ResponseText = string.Format("Metoda zwróciła {0} zamówień", rsp == null ? 0 : (rsp.GetSalesOrderList2Result == null ? 0 : rsp.GetSalesOrderList2Result.Length));
							break;
						case ItemTestingTypes.Autoupdater:
							// Checked by the base form; an inactive update gives a warning, not an
							// error.
							if (this.IsAutoupdateEnabledAndValid())
							{
								item.ItemTestingResultType = ItemTestingResultTypes.OK;
								item.ResponseText = "Autoaktualizacja jest aktywna";
							}
							else
							{
								item.ItemTestingResultType = ItemTestingResultTypes.Warn;
								item.ResponseText = "Autoaktualizacja nie jest aktywna";
							}
							break;
						default:
							// Any test type not handled above fails with an exception.
							throw new Exception(String.Format("Nieobsłużony typ testu", item.ItemTestingType.ToString()));
					}
					// Tests that set only ResponseText end as OK here.
					if (item.ItemTestingResultType == ItemTestingResultTypes.Unset)
					{
						item.ItemTestingResultType = ItemTestingResultTypes.OK;
					}
					backgroundWorkerTesting.ReportProgress(++i, item.ToString());
				}
				catch (Exception ex)
				{
					item.ItemTestingResultType = ItemTestingResultTypes.Error;
					item.ErrorMessage = ex.Message;
					// The exception object itself is reported so the handler can show its details.
					backgroundWorkerTesting.ReportProgress(++i, ex);
				}
			}
		}
		#endregion ToolStripMenuItems

		/// <summary>
		/// Base tasks are created first; the update task is added only when AutoupdateEnabled is
		/// true in the saved settings.
		/// </summary>
		protected override void CreateScheduledTasks()
		{
			base.CreateScheduledTasks();

			if (!TalderixSettingsManager.SettingsManager.getConfigValueBool("AutoupdateEnabled")) return;

			using (TaskService ts = new TaskService())
			{
				// Create a new task definition and assign properties
				TaskDefinition td = ts.NewTask();
				// Highest run level, hidden, no execution time limit, and runs on battery power.
				td.Principal.RunLevel = TaskRunLevel.Highest;
				td.Principal.LogonType = TaskLogonType.InteractiveToken;
				td.Settings.ExecutionTimeLimit = TimeSpan.Zero;
				td.Settings.Hidden = true;
				td.Settings.DisallowStartIfOnBatteries = false;
				td.Settings.StopIfGoingOnBatteries = false;
				td.RegistrationInfo.Description = String.Format("{0} - automatyczna aktualizacja webservice dla system ERP", this._settingsService.ServiceName);
				td.Settings.Priority = ProcessPriorityClass.Normal;

				// Create a trigger that will fire the task at this time every day and afterwards every 5 mins during nex 24h, also ar boot to compare version
				DailyTrigger dt = new DailyTrigger(1);
				dt.StartBoundary = DateTime.Today.AddHours(6);
				dt.Repetition.Duration = new TimeSpan(24, 00, 0);
				dt.Repetition.Interval = new TimeSpan(0, 5, 0);
				td.Triggers.Add(dt);
				BootTrigger bt = new BootTrigger();
				td.Triggers.Add(bt);

				// Create an action that will update it
				ExecAction action = new ExecAction(this._settingsService.InstanceManagerPath, "-checkUpdate", null);
				action.WorkingDirectory = Application.StartupPath;
				td.Actions.Add(action);

				// "SYSTEM" registers under the service account, an empty user uses S4U logon
				// without a password, and any other user is registered with the password typed on
				// the form.
				if (this.textBoxHPUser.Text == "SYSTEM")
				{
					ts.RootFolder.RegisterTaskDefinition(this.GetTaskDefinitionName_Autoupdater, td, TaskCreation.CreateOrUpdate, "SYSTEM", null, TaskLogonType.ServiceAccount, null);
				}
				else if (this.textBoxHPUser.Text.Length == 0)
				{
					ts.RootFolder.RegisterTaskDefinition(this.GetTaskDefinitionName_Autoupdater, td, TaskCreation.CreateOrUpdate, "", "", TaskLogonType.S4U, null);
				}
				else
				{
					ts.RootFolder.RegisterTaskDefinition(this.GetTaskDefinitionName_Autoupdater, td, TaskCreation.CreateOrUpdate, this.textBoxHPUser.Text, this.textBoxHPPassword.Text, TaskLogonType.Password, null);
				}
			}
		}

		/// <summary>
		/// Removes the base tasks, then stops the update task if it is running, deletes it, and
		/// refreshes the status display.
		/// </summary>
		protected override void DeleteScheduledTasks()
		{
			base.DeleteScheduledTasks();

			using (TaskService ts = new TaskService())
			{
#pragma warning disable CS0618 // Typ lub składowa jest przestarzała
				// The obsolete FindTask overload searches every folder for the name, which is why
				// its warning is suppressed.
				Microsoft.Win32.TaskScheduler.Task autoupdateTask = ts.FindTask(this.GetTaskDefinitionName_Autoupdater, true);
#pragma warning restore CS0618 // Typ lub składowa jest przestarzała
				if (autoupdateTask != null)
				{
					if (autoupdateTask.State == TaskState.Running)
					{
						autoupdateTask.Stop();
					}
					ts.RootFolder.DeleteTask(this.GetTaskDefinitionName_Autoupdater);
				}
			}
			this.refreshHPStatus(null);
		}
		/// <summary>
		/// Saves straight away so the new update choice takes effect without the normal save step.
		/// </summary>
		private void checkBoxAutoupdate_Click(object sender, EventArgs e)
		{
			this.save();
		}

		/// <summary>
		/// The checkbox has already toggled when Click fires; answering No only skips the save, so
		/// the box keeps its new state on screen.
		/// </summary>
		private void checkBoxIsPreView_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show("Wersja preview nie jest objęta gwarancją, instalujesz na własną odpowiedzialność!", "Uwaga",
			   MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
			{
				this.save();
			}
		}

		/// <summary>
		/// Opens the folder through the shell "open" verb; a missing path gives a warning, and a
		/// launch failure is shown as an error with the exception message.
		/// </summary>
		private void TryOpenFolder(string folderPath)
		{
			if (Directory.Exists(folderPath))
			{
				try
				{
					var psi = new ProcessStartInfo
					{
						FileName = folderPath,
						UseShellExecute = true,
						Verb = "open"
					};
					Process.Start(psi);
				}
				catch (Exception ex)
				{
					MessageBox.Show("Wystąpił błąd podczas otwierania folderu: " + ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			else
			{
				MessageBox.Show("Podana ścieżka nie istnieje.", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Each folder button passes the current text of its box, so unsaved edits are used as
		/// shown.
		/// </summary>
		private void buttonRecivedBadFolder_Click(object sender, EventArgs e) => TryOpenFolder(this.textBoxRecivedBadFolder.Text);

		private void buttonRecivedLoadedFolder_Click(object sender, EventArgs e) => TryOpenFolder(this.textBoxRecivedLoadedFolder.Text);

		private void buttonArticlePackageTempFolder_Click(object sender, EventArgs e) => TryOpenFolder(this.textBoxArticlePackageTempFolder.Text);

		private void buttonCustomerPackageTempFolder_Click(object sender, EventArgs e) => TryOpenFolder(this.textBoxCustomerPackageTempFolder.Text);

		private void buttonOPrintPDFTempFolder_Click(object sender, EventArgs e) => TryOpenFolder(this.textBoxOPrintPDFTempFolder.Text);

		private void buttonOPhotoFilePath_Click(object sender, EventArgs e) => TryOpenFolder(this.textBoxOPhotoFilePath.Text);

		/// <summary>
		/// Wired to buttonRecivedFolder in InitializeComponent despite the shorter handler name.
		/// </summary>
		private void buttonRecivedFldr_Click(object sender, EventArgs e) => TryOpenFolder(this.textBoxRecivedFolder.Text);

		/// <summary>
		/// Releases the designer container when present, then lets the base form dispose itself.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer code that creates this form's extra controls, resizes and moves controls
		/// inherited from the base form, places the new ones on the base tab pages, and wires the
		/// click handlers. SetChildIndex(..., 0) brings a control to the front of the z-order, so
		/// the last one moved in each list ends up on top.
		/// </summary>
		private void InitializeComponent()
		{
			checkBoxGetPhotoWithoutAtribute = new CheckBox();
			checkBoxOModul_KB = new CheckBox();
			checkBoxOModul_KBP = new CheckBox();
			checkBoxOModul_MAG_HANDEL = new CheckBox();
			checkBoxOModul_HAP = new CheckBox();
			comboBoxOArticlePackageOnlyWithAttributeCode = new ComboBox();
			labelOArticlePackageOnlyWithAttributeCode = new Label();
			labelOArticleQuantityIsZeroWithoutAttributeCode = new Label();
			comboBoxOArticleQuantityIsZeroWithoutAttributeCode = new ComboBox();
			labelOWarehouseCodeList = new Label();
			checkedListBoxOWarehouseCodeList = new CheckedListBox();
			checkedListBoxOArticleHiddenAttriubes = new CheckedListBox();
			labelOArticleHiddenAttriubes = new Label();
			checkedListBoxOArticlePriceListDic = new CheckedListBox();
			labelOArticlePriceListDic = new Label();
			checkBoxONetPrices = new CheckBox();
			checkBoxOAcceptRO = new CheckBox();
			checkBoxOAcceptInvoice = new CheckBox();
			checkBoxOSearchCustomerByNIP = new CheckBox();
			checkBoxOSetPodmiotGospodarczyByNIP = new CheckBox();
			checkBoxOSetSalesOrderPayment_ConfirmRO = new CheckBox();
			checkBoxOAddSalesOrder_CreateArticle = new CheckBox();
			checkBoxOAddSalesOrder_UpdateDefaultPriceOnCustomer = new CheckBox();
			numericUpDownOAddSalesOrder_DefVatAmount = new NumericUpDown();
			labelOAddSalesOrder_DefVatAmount = new Label();
			labelOAtrSourceName = new Label();
			comboBoxOAtrSourceName = new ComboBox();
			labelOSalesOrderWarehouseCode = new Label();
			comboBoxOSalesOrderWarehouseCode = new ComboBox();
			labelOSalesOrder_CustomerGroup = new Label();
			comboBoxOSalesOrder_CustomerGroup = new ComboBox();
			checkBoxOSalesOrder_AddCustomerToGroupWhenNew = new CheckBox();
			checkBoxOSalesOrder_AddCustomerToGroup = new CheckBox();
			labelODefaultPrintIdWZ = new Label();
			comboBoxODefaultPrintIdWZ = new ComboBox();
			labelOGetSalesInvoicePDFTimeOut = new Label();
			numericUpDownOGetSalesInvoicePDFTimeOut = new NumericUpDown();
			checkBoxODefaultPrint = new CheckBox();
			labelODefaultPrintIdFS = new Label();
			comboBoxODefaultPrintIdFS = new ComboBox();
			labelOPhotoFilePath = new Label();
			labelOPrintPDFTempFolder = new Label();
			textBoxOPhotoFilePath = new TextBox();
			textBoxOPrintPDFTempFolder = new TextBox();
			comboBoxOCustomerMode = new ComboBox();
			labelOCustomerMode = new Label();
			checkBoxOArticleQuantityFromLastTwoDays = new CheckBox();
			labelOLastChangeXHours = new Label();
			numericUpDownOLastChangeXHours = new NumericUpDown();
			numericUpDownODeletePrintingFilesAfterXHours = new NumericUpDown();
			labelODeletePrintingFilesAfterXHours = new Label();
			labelODeletePrintingFilesAfterXHours2 = new Label();
			label7 = new Label();
			cboDocumentAtrCodes = new ComboBox();
			label9 = new Label();
			comboBoxODefaultPrintIdPA = new ComboBox();
			checkBoxSetTransactionTypeByVatNumber = new CheckBox();
			checkBoxUseOssProcedure = new CheckBox();
			checkBoxUseDefaultArticleVatRateForExport = new CheckBox();
			checkBoxNotModifyDataOnCustomer = new CheckBox();
			comboBoxDefaultDetalPriceType = new ComboBox();
			label11 = new Label();
			comboBoxDefaultNotDetalPriceType = new ComboBox();
			label12 = new Label();
			labelSchedName_Autoubdate = new Label();
			textBoxSchedName_Autoupdate = new TextBox();
			checkBoxIsPreView = new CheckBox();
			checkBoxAutoupdate = new CheckBox();
			groupBox4 = new GroupBox();
			buttonRecivedLoadedFolder = new Button();
			buttonOPhotoFilePath = new Button();
			buttonRecivedBadFolder = new Button();
			buttonRecivedFolder = new Button();
			buttonArticlePackageTempFolder = new Button();
			buttonCustomerPackageTempFolder = new Button();
			buttonOPrintPDFTempFolder = new Button();
			((ISupportInitialize)pictureBox3).BeginInit();
			groupBox1.SuspendLayout();
			((ISupportInitialize)bindingSourceCurrentSetupPage).BeginInit();
			((ISupportInitialize)pictureBox1).BeginInit();
			((ISupportInitialize)pictureBox2).BeginInit();
			groupBoxPageOK.SuspendLayout();
			((ISupportInitialize)bindingSourceTestingItems).BeginInit();
			((ISupportInitialize)bindingSource1).BeginInit();
			((ISupportInitialize)bindingSourceTestingItem).BeginInit();
			tabPageTesting.SuspendLayout();
			tabControl1.SuspendLayout();
			tabPage2.SuspendLayout();
			tabPageTestingDetails.SuspendLayout();
			tabPageSched.SuspendLayout();
			tabControlSchedTab.SuspendLayout();
			tabPageSchedBase.SuspendLayout();
			tabPageSchedAdvance.SuspendLayout();
			tabPageConfiguration.SuspendLayout();
			tabControlConfiguration.SuspendLayout();
			tabPageArticlePrices.SuspendLayout();
			tabPageImportDocuments.SuspendLayout();
			tabPagePrintings.SuspendLayout();
			tabPageWSLogs.SuspendLayout();
			tabPageWS.SuspendLayout();
			tabPageInstance.SuspendLayout();
			groupBox3.SuspendLayout();
			groupBox2.SuspendLayout();
			tabPageErp.SuspendLayout();
			tabPageArticles.SuspendLayout();
			tabControlMain.SuspendLayout();
			tabPageSqlServer.SuspendLayout();
			tabPageCustomers.SuspendLayout();
			tabPageAdvance.SuspendLayout();
			((ISupportInitialize)errorProvider).BeginInit();
			((ISupportInitialize)numericUpDownCustomerXmlMaxItemsCount).BeginInit();
			((ISupportInitialize)numericUpDownArticlesXmlMaxItemsCount).BeginInit();
			((ISupportInitialize)numericUpDownArticlesQuantityXmlMaxItemsCount).BeginInit();
			((ISupportInitialize)numericUpDownCustomerPackageTimeOutInSec).BeginInit();
			tabPageExportDocuments.SuspendLayout();
			((ISupportInitialize)numericUpDownOAddSalesOrder_DefVatAmount).BeginInit();
			((ISupportInitialize)numericUpDownOGetSalesInvoicePDFTimeOut).BeginInit();
			((ISupportInitialize)numericUpDownOLastChangeXHours).BeginInit();
			((ISupportInitialize)numericUpDownODeletePrintingFilesAfterXHours).BeginInit();
			groupBox4.SuspendLayout();
			SuspendLayout();
			// 
			// pictureBox3
			// 
			pictureBox3.Location = new System.Drawing.Point(1081, 30);
			// 
			// groupBox1
			// 
			groupBox1.Location = new System.Drawing.Point(10, 10);
			groupBox1.Size = new System.Drawing.Size(1185, 80);
			// 
			// buttonReloadSettings
			// 
			buttonReloadSettings.Location = new System.Drawing.Point(818, 27);
			// 
			// buttonNext
			// 
			buttonNext.Location = new System.Drawing.Point(1045, 142);
			// 
			// buttonTesting
			// 
			buttonTesting.Location = new System.Drawing.Point(901, 142);
			// 
			// groupBoxPageOK
			// 
			groupBoxPageOK.Location = new System.Drawing.Point(6, 595);
			groupBoxPageOK.Size = new System.Drawing.Size(1189, 200);
			// 
			// tabPageTesting
			// 
			tabPageTesting.Size = new System.Drawing.Size(1173, 460);
			// 
			// tabControl1
			// 
			tabControl1.Size = new System.Drawing.Size(869, 426);
			// 
			// tabPage2
			// 
			tabPage2.Size = new System.Drawing.Size(861, 393);
			// 
			// textBoxTestingLog
			// 
			textBoxTestingLog.Size = new System.Drawing.Size(855, 387);
			// 
			// tabPageTestingDetails
			// 
			tabPageTestingDetails.Size = new System.Drawing.Size(861, 393);
			// 
			// textBoxResponse
			// 
			textBoxResponse.Size = new System.Drawing.Size(849, 245);
			// 
			// textBoxErrorMessage
			// 
			textBoxErrorMessage.Location = new System.Drawing.Point(6, 277);
			textBoxErrorMessage.Size = new System.Drawing.Size(849, 109);
			// 
			// tabPageSched
			// 
			tabPageSched.Size = new System.Drawing.Size(1173, 460);
			// 
			// tabControlSchedTab
			// 
			tabControlSchedTab.Size = new System.Drawing.Size(1167, 454);
			// 
			// tabPageSchedBase
			// 
			tabPageSchedBase.Size = new System.Drawing.Size(1159, 421);
			// 
			// buttonHPStatus
			// 
			buttonHPStatus.Size = new System.Drawing.Size(400, 31);
			// 
			// tabPageSchedAdvance
			// 
			tabPageSchedAdvance.Controls.Add(textBoxSchedName_Autoupdate);
			tabPageSchedAdvance.Controls.Add(labelSchedName_Autoubdate);
			tabPageSchedAdvance.Size = new System.Drawing.Size(1159, 421);
			tabPageSchedAdvance.Controls.SetChildIndex(Harmonogram, 0);
			tabPageSchedAdvance.Controls.SetChildIndex(textBoxSchedName_WS, 0);
			tabPageSchedAdvance.Controls.SetChildIndex(label24, 0);
			tabPageSchedAdvance.Controls.SetChildIndex(textBoxSchedName_Loader, 0);
			tabPageSchedAdvance.Controls.SetChildIndex(labelSchedName_Autoubdate, 0);
			tabPageSchedAdvance.Controls.SetChildIndex(textBoxSchedName_Autoupdate, 0);
			// 
			// textBoxSchedName_Loader
			// 
			textBoxSchedName_Loader.Size = new System.Drawing.Size(1106, 26);
			// 
			// textBoxSchedName_WS
			// 
			textBoxSchedName_WS.Size = new System.Drawing.Size(1106, 26);
			// 
			// tabPageConfiguration
			// 
			tabPageConfiguration.Size = new System.Drawing.Size(1173, 460);
			// 
			// tabControlConfiguration
			// 
			tabControlConfiguration.Size = new System.Drawing.Size(1167, 454);
			// 
			// tabPageArticlePrices
			// 
			tabPageArticlePrices.Controls.Add(labelOArticlePriceListDic);
			tabPageArticlePrices.Controls.Add(checkedListBoxOArticlePriceListDic);
			tabPageArticlePrices.Size = new System.Drawing.Size(1159, 421);
			// 
			// tabPageImportDocuments
			// 
			tabPageImportDocuments.Controls.Add(comboBoxDefaultNotDetalPriceType);
			tabPageImportDocuments.Controls.Add(label12);
			tabPageImportDocuments.Controls.Add(comboBoxDefaultDetalPriceType);
			tabPageImportDocuments.Controls.Add(label11);
			tabPageImportDocuments.Controls.Add(checkBoxNotModifyDataOnCustomer);
			tabPageImportDocuments.Controls.Add(checkBoxUseDefaultArticleVatRateForExport);
			tabPageImportDocuments.Controls.Add(checkBoxUseOssProcedure);
			tabPageImportDocuments.Controls.Add(checkBoxSetTransactionTypeByVatNumber);
			tabPageImportDocuments.Controls.Add(checkBoxOSalesOrder_AddCustomerToGroupWhenNew);
			tabPageImportDocuments.Controls.Add(checkBoxOSalesOrder_AddCustomerToGroup);
			tabPageImportDocuments.Controls.Add(comboBoxOSalesOrder_CustomerGroup);
			tabPageImportDocuments.Controls.Add(labelOSalesOrder_CustomerGroup);
			tabPageImportDocuments.Controls.Add(comboBoxOSalesOrderWarehouseCode);
			tabPageImportDocuments.Controls.Add(labelOSalesOrderWarehouseCode);
			tabPageImportDocuments.Controls.Add(comboBoxOAtrSourceName);
			tabPageImportDocuments.Controls.Add(labelOAtrSourceName);
			tabPageImportDocuments.Controls.Add(labelOAddSalesOrder_DefVatAmount);
			tabPageImportDocuments.Controls.Add(numericUpDownOAddSalesOrder_DefVatAmount);
			tabPageImportDocuments.Controls.Add(checkBoxOAddSalesOrder_UpdateDefaultPriceOnCustomer);
			tabPageImportDocuments.Controls.Add(checkBoxOAddSalesOrder_CreateArticle);
			tabPageImportDocuments.Controls.Add(checkBoxOSetSalesOrderPayment_ConfirmRO);
			tabPageImportDocuments.Controls.Add(checkBoxOSetPodmiotGospodarczyByNIP);
			tabPageImportDocuments.Controls.Add(checkBoxOSearchCustomerByNIP);
			tabPageImportDocuments.Controls.Add(checkBoxOAcceptInvoice);
			tabPageImportDocuments.Controls.Add(checkBoxOAcceptRO);
			tabPageImportDocuments.Controls.Add(checkBoxONetPrices);
			tabPageImportDocuments.Size = new System.Drawing.Size(1159, 421);
			// 
			// tabPagePrintings
			// 
			tabPagePrintings.Controls.Add(comboBoxODefaultPrintIdPA);
			tabPagePrintings.Controls.Add(label9);
			tabPagePrintings.Controls.Add(labelODeletePrintingFilesAfterXHours2);
			tabPagePrintings.Controls.Add(labelODeletePrintingFilesAfterXHours);
			tabPagePrintings.Controls.Add(numericUpDownODeletePrintingFilesAfterXHours);
			tabPagePrintings.Controls.Add(labelODefaultPrintIdWZ);
			tabPagePrintings.Controls.Add(comboBoxODefaultPrintIdWZ);
			tabPagePrintings.Controls.Add(labelOGetSalesInvoicePDFTimeOut);
			tabPagePrintings.Controls.Add(numericUpDownOGetSalesInvoicePDFTimeOut);
			tabPagePrintings.Controls.Add(checkBoxODefaultPrint);
			tabPagePrintings.Controls.Add(labelODefaultPrintIdFS);
			tabPagePrintings.Controls.Add(comboBoxODefaultPrintIdFS);
			tabPagePrintings.Size = new System.Drawing.Size(1159, 421);
			// 
			// tabPageWSLogs
			// 
			tabPageWSLogs.Size = new System.Drawing.Size(1159, 421);
			// 
			// tabPageWS
			// 
			tabPageWS.Size = new System.Drawing.Size(1173, 460);
			// 
			// comboBoxSoapAddress
			// 
			comboBoxSoapAddress.Size = new System.Drawing.Size(1098, 28);
			// 
			// tabPageInstance
			// 
			tabPageInstance.Controls.Add(groupBox4);
			tabPageInstance.Size = new System.Drawing.Size(1173, 460);
			tabPageInstance.Controls.SetChildIndex(groupBox4, 0);
			tabPageInstance.Controls.SetChildIndex(labelInstanceName, 0);
			tabPageInstance.Controls.SetChildIndex(comboBoxInstanceName, 0);
			tabPageInstance.Controls.SetChildIndex(groupBox2, 0);
			tabPageInstance.Controls.SetChildIndex(groupBox3, 0);
			// 
			// groupBox3
			// 
			groupBox3.Location = new System.Drawing.Point(150, 119);
			// 
			// groupBox2
			// 
			groupBox2.Location = new System.Drawing.Point(150, 39);
			// 
			// comboBoxInstanceName
			// 
			comboBoxInstanceName.Location = new System.Drawing.Point(146, 245);
			comboBoxInstanceName.Size = new System.Drawing.Size(579, 28);
			// 
			// labelInstanceName
			// 
			labelInstanceName.Location = new System.Drawing.Point(146, 222);
			// 
			// tabPageErp
			// 
			tabPageErp.Controls.Add(checkBoxOModul_HAP);
			tabPageErp.Controls.Add(checkBoxOModul_MAG_HANDEL);
			tabPageErp.Controls.Add(checkBoxOModul_KBP);
			tabPageErp.Controls.Add(checkBoxOModul_KB);
			tabPageErp.Size = new System.Drawing.Size(1173, 460);
			tabPageErp.Controls.SetChildIndex(textBoxERPPassword, 0);
			tabPageErp.Controls.SetChildIndex(label20, 0);
			tabPageErp.Controls.SetChildIndex(label3, 0);
			tabPageErp.Controls.SetChildIndex(label2, 0);
			tabPageErp.Controls.SetChildIndex(label1, 0);
			tabPageErp.Controls.SetChildIndex(comboBoxERPDatabase, 0);
			tabPageErp.Controls.SetChildIndex(comboBoxERPLogin, 0);
			tabPageErp.Controls.SetChildIndex(comboBoxERPPath, 0);
			tabPageErp.Controls.SetChildIndex(labelFolderErpVersion, 0);
			tabPageErp.Controls.SetChildIndex(labelConnectVersion, 0);
			tabPageErp.Controls.SetChildIndex(labelAOCVersionValue, 0);
			tabPageErp.Controls.SetChildIndex(checkBoxOModul_KB, 0);
			tabPageErp.Controls.SetChildIndex(checkBoxOModul_KBP, 0);
			tabPageErp.Controls.SetChildIndex(checkBoxOModul_MAG_HANDEL, 0);
			tabPageErp.Controls.SetChildIndex(checkBoxOModul_HAP, 0);
			// 
			// comboBoxERPPath
			// 
			comboBoxERPPath.Size = new System.Drawing.Size(595, 28);
			// 
			// comboBoxERPLogin
			// 
			comboBoxERPLogin.Size = new System.Drawing.Size(192, 28);
			// 
			// comboBoxERPDatabase
			// 
			comboBoxERPDatabase.Size = new System.Drawing.Size(192, 28);
			// 
			// comboBoxSQLDatabase
			// 
			comboBoxSQLDatabase.Size = new System.Drawing.Size(351, 28);
			// 
			// comboBoxSQLServerName
			// 
			comboBoxSQLServerName.Size = new System.Drawing.Size(351, 28);
			// 
			// tabPageArticles
			// 
			tabPageArticles.Controls.Add(labelOArticleHiddenAttriubes);
			tabPageArticles.Controls.Add(checkedListBoxOArticleHiddenAttriubes);
			tabPageArticles.Controls.Add(checkedListBoxOWarehouseCodeList);
			tabPageArticles.Controls.Add(labelOWarehouseCodeList);
			tabPageArticles.Controls.Add(comboBoxOArticleQuantityIsZeroWithoutAttributeCode);
			tabPageArticles.Controls.Add(labelOArticleQuantityIsZeroWithoutAttributeCode);
			tabPageArticles.Controls.Add(labelOArticlePackageOnlyWithAttributeCode);
			tabPageArticles.Controls.Add(comboBoxOArticlePackageOnlyWithAttributeCode);
			tabPageArticles.Controls.Add(checkBoxGetPhotoWithoutAtribute);
			tabPageArticles.Size = new System.Drawing.Size(1159, 421);
			tabPageArticles.Controls.SetChildIndex(label15, 0);
			tabPageArticles.Controls.SetChildIndex(checkBoxArticleSubGroup, 0);
			tabPageArticles.Controls.SetChildIndex(comboBoxArticleGroupName, 0);
			tabPageArticles.Controls.SetChildIndex(checkBoxIncludeRecipeStock, 0);
			tabPageArticles.Controls.SetChildIndex(checkBoxGetPhotoWithoutAtribute, 0);
			tabPageArticles.Controls.SetChildIndex(comboBoxOArticlePackageOnlyWithAttributeCode, 0);
			tabPageArticles.Controls.SetChildIndex(labelOArticlePackageOnlyWithAttributeCode, 0);
			tabPageArticles.Controls.SetChildIndex(labelOArticleQuantityIsZeroWithoutAttributeCode, 0);
			tabPageArticles.Controls.SetChildIndex(comboBoxOArticleQuantityIsZeroWithoutAttributeCode, 0);
			tabPageArticles.Controls.SetChildIndex(labelOWarehouseCodeList, 0);
			tabPageArticles.Controls.SetChildIndex(checkedListBoxOWarehouseCodeList, 0);
			tabPageArticles.Controls.SetChildIndex(checkedListBoxOArticleHiddenAttriubes, 0);
			tabPageArticles.Controls.SetChildIndex(labelOArticleHiddenAttriubes, 0);
			// 
			// comboBoxArticleGroupName
			// 
			comboBoxArticleGroupName.Size = new System.Drawing.Size(627, 28);
			// 
			// tabControlMain
			// 
			tabControlMain.Location = new System.Drawing.Point(10, 96);
			tabControlMain.Size = new System.Drawing.Size(1181, 493);
			// 
			// tabPageSqlServer
			// 
			tabPageSqlServer.Size = new System.Drawing.Size(1173, 460);
			// 
			// tabPageCustomers
			// 
			tabPageCustomers.Size = new System.Drawing.Size(1159, 421);
			// 
			// tabPageCouriers
			// 
			tabPageCouriers.Size = new System.Drawing.Size(1159, 421);
			// 
			// comboBoxSQLDatabaseConfiguration
			// 
			comboBoxSQLDatabaseConfiguration.Size = new System.Drawing.Size(351, 28);
			// 
			// tabPageAdvance
			// 
			tabPageAdvance.Controls.Add(buttonOPrintPDFTempFolder);
			tabPageAdvance.Controls.Add(buttonCustomerPackageTempFolder);
			tabPageAdvance.Controls.Add(buttonArticlePackageTempFolder);
			tabPageAdvance.Controls.Add(buttonRecivedFolder);
			tabPageAdvance.Controls.Add(buttonRecivedBadFolder);
			tabPageAdvance.Controls.Add(buttonOPhotoFilePath);
			tabPageAdvance.Controls.Add(buttonRecivedLoadedFolder);
			tabPageAdvance.Controls.Add(checkBoxOArticleQuantityFromLastTwoDays);
			tabPageAdvance.Controls.Add(labelOLastChangeXHours);
			tabPageAdvance.Controls.Add(numericUpDownOLastChangeXHours);
			tabPageAdvance.Controls.Add(comboBoxOCustomerMode);
			tabPageAdvance.Controls.Add(labelOCustomerMode);
			tabPageAdvance.Controls.Add(labelOPhotoFilePath);
			tabPageAdvance.Controls.Add(labelOPrintPDFTempFolder);
			tabPageAdvance.Controls.Add(textBoxOPhotoFilePath);
			tabPageAdvance.Controls.Add(textBoxOPrintPDFTempFolder);
			tabPageAdvance.Size = new System.Drawing.Size(1159, 421);
			tabPageAdvance.Controls.SetChildIndex(textBoxOPrintPDFTempFolder, 0);
			tabPageAdvance.Controls.SetChildIndex(textBoxOPhotoFilePath, 0);
			tabPageAdvance.Controls.SetChildIndex(labelOPrintPDFTempFolder, 0);
			tabPageAdvance.Controls.SetChildIndex(labelOPhotoFilePath, 0);
			tabPageAdvance.Controls.SetChildIndex(labelOCustomerMode, 0);
			tabPageAdvance.Controls.SetChildIndex(comboBoxOCustomerMode, 0);
			tabPageAdvance.Controls.SetChildIndex(numericUpDownOLastChangeXHours, 0);
			tabPageAdvance.Controls.SetChildIndex(labelOLastChangeXHours, 0);
			tabPageAdvance.Controls.SetChildIndex(checkBoxOArticleQuantityFromLastTwoDays, 0);
			tabPageAdvance.Controls.SetChildIndex(labelCustomerPackageTimeOutInSec, 0);
			tabPageAdvance.Controls.SetChildIndex(numericUpDownCustomerPackageTimeOutInSec, 0);
			tabPageAdvance.Controls.SetChildIndex(textBoxCustomerPackageTempFolder, 0);
			tabPageAdvance.Controls.SetChildIndex(labelCustomerPackageTempFolder, 0);
			tabPageAdvance.Controls.SetChildIndex(labelCustomerXmlMaxItemsCount, 0);
			tabPageAdvance.Controls.SetChildIndex(numericUpDownCustomerXmlMaxItemsCount, 0);
			tabPageAdvance.Controls.SetChildIndex(numericUpDownArticlesQuantityXmlMaxItemsCount, 0);
			tabPageAdvance.Controls.SetChildIndex(labelArticlesQuantityXmlMaxItemsCount, 0);
			tabPageAdvance.Controls.SetChildIndex(labelArticlesXmlMaxItemsCount, 0);
			tabPageAdvance.Controls.SetChildIndex(labelArticlePackageTempFolder, 0);
			tabPageAdvance.Controls.SetChildIndex(numericUpDownArticlesXmlMaxItemsCount, 0);
			tabPageAdvance.Controls.SetChildIndex(labelRecivedFolder, 0);
			tabPageAdvance.Controls.SetChildIndex(labelRecivedLoadedFolder, 0);
			tabPageAdvance.Controls.SetChildIndex(labelRecivedBadFolder, 0);
			tabPageAdvance.Controls.SetChildIndex(textBoxArticlePackageTempFolder, 0);
			tabPageAdvance.Controls.SetChildIndex(textBoxRecivedFolder, 0);
			tabPageAdvance.Controls.SetChildIndex(textBoxRecivedLoadedFolder, 0);
			tabPageAdvance.Controls.SetChildIndex(textBoxRecivedBadFolder, 0);
			tabPageAdvance.Controls.SetChildIndex(textBoxFolderDataFormat, 0);
			tabPageAdvance.Controls.SetChildIndex(labelFolderDataFormat, 0);
			tabPageAdvance.Controls.SetChildIndex(buttonRecivedLoadedFolder, 0);
			tabPageAdvance.Controls.SetChildIndex(buttonOPhotoFilePath, 0);
			tabPageAdvance.Controls.SetChildIndex(buttonRecivedBadFolder, 0);
			tabPageAdvance.Controls.SetChildIndex(buttonRecivedFolder, 0);
			tabPageAdvance.Controls.SetChildIndex(buttonArticlePackageTempFolder, 0);
			tabPageAdvance.Controls.SetChildIndex(buttonCustomerPackageTempFolder, 0);
			tabPageAdvance.Controls.SetChildIndex(buttonOPrintPDFTempFolder, 0);
			// 
			// textBoxFolderDataFormat
			// 
			textBoxFolderDataFormat.Size = new System.Drawing.Size(941, 26);
			// 
			// textBoxRecivedBadFolder
			// 
			textBoxRecivedBadFolder.Size = new System.Drawing.Size(856, 26);
			// 
			// textBoxRecivedLoadedFolder
			// 
			textBoxRecivedLoadedFolder.Size = new System.Drawing.Size(856, 26);
			// 
			// textBoxRecivedFolder
			// 
			textBoxRecivedFolder.Size = new System.Drawing.Size(856, 26);
			// 
			// textBoxArticlePackageTempFolder
			// 
			textBoxArticlePackageTempFolder.Size = new System.Drawing.Size(856, 26);
			// 
			// comboBoxarticleGroupName_GetCustomerListByNIP
			// 
			comboBoxarticleGroupName_GetCustomerListByNIP.Size = new System.Drawing.Size(298, 28);
			// 
			// textBoxCustomerPackageTempFolder
			// 
			textBoxCustomerPackageTempFolder.Size = new System.Drawing.Size(856, 26);
			// 
			// numericUpDownCustomerXmlMaxItemsCount
			// 
			numericUpDownCustomerXmlMaxItemsCount.Location = new System.Drawing.Point(909, 345);
			// 
			// labelCustomerXmlMaxItemsCount
			// 
			labelCustomerXmlMaxItemsCount.Location = new System.Drawing.Point(600, 347);
			// 
			// numericUpDownArticlesXmlMaxItemsCount
			// 
			numericUpDownArticlesXmlMaxItemsCount.Location = new System.Drawing.Point(909, 312);
			// 
			// labelArticlesXmlMaxItemsCount
			// 
			labelArticlesXmlMaxItemsCount.Location = new System.Drawing.Point(624, 314);
			// 
			// labelArticlesQuantityXmlMaxItemsCount
			// 
			labelArticlesQuantityXmlMaxItemsCount.Location = new System.Drawing.Point(565, 282);
			// 
			// numericUpDownArticlesQuantityXmlMaxItemsCount
			// 
			numericUpDownArticlesQuantityXmlMaxItemsCount.Location = new System.Drawing.Point(909, 280);
			// 
			// numericUpDownCustomerPackageTimeOutInSec
			// 
			numericUpDownCustomerPackageTimeOutInSec.Location = new System.Drawing.Point(909, 377);
			numericUpDownCustomerPackageTimeOutInSec.Minimum = new decimal(new int[] { 60, 0, 0, 0 });
			// 
			// labelCustomerPackageTimeOutInSec
			// 
			labelCustomerPackageTimeOutInSec.Location = new System.Drawing.Point(665, 379);
			// 
			// tabPageExportDocuments
			// 
			tabPageExportDocuments.Controls.Add(label7);
			tabPageExportDocuments.Controls.Add(cboDocumentAtrCodes);
			tabPageExportDocuments.Size = new System.Drawing.Size(1159, 421);
			tabPageExportDocuments.Controls.SetChildIndex(tbExtraWhereCondition, 0);
			tabPageExportDocuments.Controls.SetChildIndex(cboDocumentAtrCodes, 0);
			tabPageExportDocuments.Controls.SetChildIndex(label7, 0);
			// 
			// tbExtraWhereCondition
			// 
			tbExtraWhereCondition.Size = new System.Drawing.Size(884, 318);
			// 
			// checkBoxGetPhotoWithoutAtribute
			// 
			checkBoxGetPhotoWithoutAtribute.AutoSize = true;
			checkBoxGetPhotoWithoutAtribute.Location = new System.Drawing.Point(261, 121);
			checkBoxGetPhotoWithoutAtribute.Name = "checkBoxGetPhotoWithoutAtribute";
			checkBoxGetPhotoWithoutAtribute.Size = new System.Drawing.Size(312, 24);
			checkBoxGetPhotoWithoutAtribute.TabIndex = 35;
			checkBoxGetPhotoWithoutAtribute.Text = "zdjęcia towarów nie wymagają atrybutów";
			checkBoxGetPhotoWithoutAtribute.UseVisualStyleBackColor = true;
			// 
			// checkBoxOModul_KB
			// 
			checkBoxOModul_KB.AutoSize = true;
			checkBoxOModul_KB.Location = new System.Drawing.Point(158, 262);
			checkBoxOModul_KB.Name = "checkBoxOModul_KB";
			checkBoxOModul_KB.Size = new System.Drawing.Size(49, 24);
			checkBoxOModul_KB.TabIndex = 38;
			checkBoxOModul_KB.Text = "KB";
			checkBoxOModul_KB.UseVisualStyleBackColor = true;
			// 
			// checkBoxOModul_KBP
			// 
			checkBoxOModul_KBP.AutoSize = true;
			checkBoxOModul_KBP.Location = new System.Drawing.Point(342, 262);
			checkBoxOModul_KBP.Name = "checkBoxOModul_KBP";
			checkBoxOModul_KBP.Size = new System.Drawing.Size(59, 24);
			checkBoxOModul_KBP.TabIndex = 39;
			checkBoxOModul_KBP.Text = "KBP";
			checkBoxOModul_KBP.UseVisualStyleBackColor = true;
			// 
			// checkBoxOModul_MAG_HANDEL
			// 
			checkBoxOModul_MAG_HANDEL.AutoSize = true;
			checkBoxOModul_MAG_HANDEL.Location = new System.Drawing.Point(158, 292);
			checkBoxOModul_MAG_HANDEL.Name = "checkBoxOModul_MAG_HANDEL";
			checkBoxOModul_MAG_HANDEL.Size = new System.Drawing.Size(140, 24);
			checkBoxOModul_MAG_HANDEL.TabIndex = 40;
			checkBoxOModul_MAG_HANDEL.Text = "MAG_HANDEL";
			checkBoxOModul_MAG_HANDEL.UseVisualStyleBackColor = true;
			// 
			// checkBoxOModul_HAP
			// 
			checkBoxOModul_HAP.AutoSize = true;
			checkBoxOModul_HAP.Location = new System.Drawing.Point(342, 292);
			checkBoxOModul_HAP.Name = "checkBoxOModul_HAP";
			checkBoxOModul_HAP.Size = new System.Drawing.Size(61, 24);
			checkBoxOModul_HAP.TabIndex = 41;
			checkBoxOModul_HAP.Text = "HAP";
			checkBoxOModul_HAP.UseVisualStyleBackColor = true;
			// 
			// comboBoxOArticlePackageOnlyWithAttributeCode
			// 
			comboBoxOArticlePackageOnlyWithAttributeCode.FormattingEnabled = true;
			comboBoxOArticlePackageOnlyWithAttributeCode.Location = new System.Drawing.Point(261, 161);
			comboBoxOArticlePackageOnlyWithAttributeCode.Name = "comboBoxOArticlePackageOnlyWithAttributeCode";
			comboBoxOArticlePackageOnlyWithAttributeCode.Size = new System.Drawing.Size(627, 28);
			comboBoxOArticlePackageOnlyWithAttributeCode.TabIndex = 36;
			// 
			// labelOArticlePackageOnlyWithAttributeCode
			// 
			labelOArticlePackageOnlyWithAttributeCode.AutoSize = true;
			labelOArticlePackageOnlyWithAttributeCode.Location = new System.Drawing.Point(79, 164);
			labelOArticlePackageOnlyWithAttributeCode.Name = "labelOArticlePackageOnlyWithAttributeCode";
			labelOArticlePackageOnlyWithAttributeCode.Size = new System.Drawing.Size(182, 20);
			labelOArticlePackageOnlyWithAttributeCode.TabIndex = 37;
			labelOArticlePackageOnlyWithAttributeCode.Text = "Tylko towary z atrybutem";
			// 
			// labelOArticleQuantityIsZeroWithoutAttributeCode
			// 
			labelOArticleQuantityIsZeroWithoutAttributeCode.AutoSize = true;
			labelOArticleQuantityIsZeroWithoutAttributeCode.Location = new System.Drawing.Point(31, 198);
			labelOArticleQuantityIsZeroWithoutAttributeCode.Name = "labelOArticleQuantityIsZeroWithoutAttributeCode";
			labelOArticleQuantityIsZeroWithoutAttributeCode.Size = new System.Drawing.Size(224, 20);
			labelOArticleQuantityIsZeroWithoutAttributeCode.TabIndex = 38;
			labelOArticleQuantityIsZeroWithoutAttributeCode.Text = "Zerowe stany tow. z atrybutem";
			// 
			// comboBoxOArticleQuantityIsZeroWithoutAttributeCode
			// 
			comboBoxOArticleQuantityIsZeroWithoutAttributeCode.FormattingEnabled = true;
			comboBoxOArticleQuantityIsZeroWithoutAttributeCode.Location = new System.Drawing.Point(261, 195);
			comboBoxOArticleQuantityIsZeroWithoutAttributeCode.Name = "comboBoxOArticleQuantityIsZeroWithoutAttributeCode";
			comboBoxOArticleQuantityIsZeroWithoutAttributeCode.Size = new System.Drawing.Size(627, 28);
			comboBoxOArticleQuantityIsZeroWithoutAttributeCode.TabIndex = 39;
			// 
			// labelOWarehouseCodeList
			// 
			labelOWarehouseCodeList.AutoSize = true;
			labelOWarehouseCodeList.Location = new System.Drawing.Point(259, 231);
			labelOWarehouseCodeList.Name = "labelOWarehouseCodeList";
			labelOWarehouseCodeList.Size = new System.Drawing.Size(131, 20);
			labelOWarehouseCodeList.TabIndex = 40;
			labelOWarehouseCodeList.Text = "Lista magazynów";
			// 
			// checkedListBoxOWarehouseCodeList
			// 
			checkedListBoxOWarehouseCodeList.FormattingEnabled = true;
			checkedListBoxOWarehouseCodeList.Location = new System.Drawing.Point(261, 254);
			checkedListBoxOWarehouseCodeList.Name = "checkedListBoxOWarehouseCodeList";
			checkedListBoxOWarehouseCodeList.Size = new System.Drawing.Size(291, 88);
			checkedListBoxOWarehouseCodeList.TabIndex = 41;
			// 
			// checkedListBoxOArticleHiddenAttriubes
			// 
			checkedListBoxOArticleHiddenAttriubes.FormattingEnabled = true;
			checkedListBoxOArticleHiddenAttriubes.Location = new System.Drawing.Point(574, 254);
			checkedListBoxOArticleHiddenAttriubes.Name = "checkedListBoxOArticleHiddenAttriubes";
			checkedListBoxOArticleHiddenAttriubes.Size = new System.Drawing.Size(314, 88);
			checkedListBoxOArticleHiddenAttriubes.TabIndex = 42;
			// 
			// labelOArticleHiddenAttriubes
			// 
			labelOArticleHiddenAttriubes.AutoSize = true;
			labelOArticleHiddenAttriubes.Location = new System.Drawing.Point(570, 231);
			labelOArticleHiddenAttriubes.Name = "labelOArticleHiddenAttriubes";
			labelOArticleHiddenAttriubes.Size = new System.Drawing.Size(171, 20);
			labelOArticleHiddenAttriubes.TabIndex = 43;
			labelOArticleHiddenAttriubes.Text = "Nie przesyłaj atrybutów";
			// 
			// checkedListBoxOArticlePriceListDic
			// 
			checkedListBoxOArticlePriceListDic.FormattingEnabled = true;
			checkedListBoxOArticlePriceListDic.Location = new System.Drawing.Point(77, 75);
			checkedListBoxOArticlePriceListDic.Name = "checkedListBoxOArticlePriceListDic";
			checkedListBoxOArticlePriceListDic.Size = new System.Drawing.Size(495, 256);
			checkedListBoxOArticlePriceListDic.TabIndex = 3;
			// 
			// labelOArticlePriceListDic
			// 
			labelOArticlePriceListDic.AutoSize = true;
			labelOArticlePriceListDic.Location = new System.Drawing.Point(73, 52);
			labelOArticlePriceListDic.Name = "labelOArticlePriceListDic";
			labelOArticlePriceListDic.Size = new System.Drawing.Size(133, 20);
			labelOArticlePriceListDic.TabIndex = 4;
			labelOArticlePriceListDic.Text = "Ceny do eksportu";
			// 
			// checkBoxONetPrices
			// 
			checkBoxONetPrices.AutoSize = true;
			checkBoxONetPrices.Location = new System.Drawing.Point(23, 50);
			checkBoxONetPrices.Name = "checkBoxONetPrices";
			checkBoxONetPrices.Size = new System.Drawing.Size(155, 24);
			checkBoxONetPrices.TabIndex = 41;
			checkBoxONetPrices.Text = "Ceny od netto RO";
			checkBoxONetPrices.UseVisualStyleBackColor = true;
			// 
			// checkBoxOAcceptRO
			// 
			checkBoxOAcceptRO.AutoSize = true;
			checkBoxOAcceptRO.Location = new System.Drawing.Point(23, 80);
			checkBoxOAcceptRO.Name = "checkBoxOAcceptRO";
			checkBoxOAcceptRO.Size = new System.Drawing.Size(137, 24);
			checkBoxOAcceptRO.TabIndex = 42;
			checkBoxOAcceptRO.Text = "Zatwierdzaj RO";
			checkBoxOAcceptRO.UseVisualStyleBackColor = true;
			// 
			// checkBoxOAcceptInvoice
			// 
			checkBoxOAcceptInvoice.AutoSize = true;
			checkBoxOAcceptInvoice.Location = new System.Drawing.Point(23, 110);
			checkBoxOAcceptInvoice.Name = "checkBoxOAcceptInvoice";
			checkBoxOAcceptInvoice.Size = new System.Drawing.Size(134, 24);
			checkBoxOAcceptInvoice.TabIndex = 43;
			checkBoxOAcceptInvoice.Text = "Zatwierdzaj FS";
			checkBoxOAcceptInvoice.UseVisualStyleBackColor = true;
			// 
			// checkBoxOSearchCustomerByNIP
			// 
			checkBoxOSearchCustomerByNIP.AutoSize = true;
			checkBoxOSearchCustomerByNIP.Location = new System.Drawing.Point(23, 140);
			checkBoxOSearchCustomerByNIP.Name = "checkBoxOSearchCustomerByNIP";
			checkBoxOSearchCustomerByNIP.Size = new System.Drawing.Size(218, 24);
			checkBoxOSearchCustomerByNIP.TabIndex = 44;
			checkBoxOSearchCustomerByNIP.Text = "Szukaj kontrahenta po NIP";
			checkBoxOSearchCustomerByNIP.UseVisualStyleBackColor = true;
			// 
			// checkBoxOSetPodmiotGospodarczyByNIP
			// 
			checkBoxOSetPodmiotGospodarczyByNIP.AutoSize = true;
			checkBoxOSetPodmiotGospodarczyByNIP.Location = new System.Drawing.Point(23, 170);
			checkBoxOSetPodmiotGospodarczyByNIP.Name = "checkBoxOSetPodmiotGospodarczyByNIP";
			checkBoxOSetPodmiotGospodarczyByNIP.Size = new System.Drawing.Size(377, 24);
			checkBoxOSetPodmiotGospodarczyByNIP.TabIndex = 45;
			checkBoxOSetPodmiotGospodarczyByNIP.Text = "Ustaw \"Czy podmiot gospodarczy?\" jeżeli jest NIP";
			checkBoxOSetPodmiotGospodarczyByNIP.UseVisualStyleBackColor = true;
			// 
			// checkBoxOSetSalesOrderPayment_ConfirmRO
			// 
			checkBoxOSetSalesOrderPayment_ConfirmRO.AutoSize = true;
			checkBoxOSetSalesOrderPayment_ConfirmRO.Location = new System.Drawing.Point(23, 200);
			checkBoxOSetSalesOrderPayment_ConfirmRO.Name = "checkBoxOSetSalesOrderPayment_ConfirmRO";
			checkBoxOSetSalesOrderPayment_ConfirmRO.Size = new System.Drawing.Size(277, 24);
			checkBoxOSetSalesOrderPayment_ConfirmRO.TabIndex = 46;
			checkBoxOSetSalesOrderPayment_ConfirmRO.Text = "Wczytanie płatności zatwierdza RO";
			checkBoxOSetSalesOrderPayment_ConfirmRO.UseVisualStyleBackColor = true;
			// 
			// checkBoxOAddSalesOrder_CreateArticle
			// 
			checkBoxOAddSalesOrder_CreateArticle.AutoSize = true;
			checkBoxOAddSalesOrder_CreateArticle.Location = new System.Drawing.Point(23, 230);
			checkBoxOAddSalesOrder_CreateArticle.Name = "checkBoxOAddSalesOrder_CreateArticle";
			checkBoxOAddSalesOrder_CreateArticle.Size = new System.Drawing.Size(270, 24);
			checkBoxOAddSalesOrder_CreateArticle.TabIndex = 47;
			checkBoxOAddSalesOrder_CreateArticle.Text = "Dodawaj nowe karty towarowe RO";
			checkBoxOAddSalesOrder_CreateArticle.UseVisualStyleBackColor = true;
			// 
			// checkBoxOAddSalesOrder_UpdateDefaultPriceOnCustomer
			// 
			checkBoxOAddSalesOrder_UpdateDefaultPriceOnCustomer.AutoSize = true;
			checkBoxOAddSalesOrder_UpdateDefaultPriceOnCustomer.Checked = true;
			checkBoxOAddSalesOrder_UpdateDefaultPriceOnCustomer.CheckState = CheckState.Checked;
			checkBoxOAddSalesOrder_UpdateDefaultPriceOnCustomer.Location = new System.Drawing.Point(23, 262);
			checkBoxOAddSalesOrder_UpdateDefaultPriceOnCustomer.Name = "checkBoxOAddSalesOrder_UpdateDefaultPriceOnCustomer";
			checkBoxOAddSalesOrder_UpdateDefaultPriceOnCustomer.Size = new System.Drawing.Size(268, 24);
			checkBoxOAddSalesOrder_UpdateDefaultPriceOnCustomer.TabIndex = 48;
			checkBoxOAddSalesOrder_UpdateDefaultPriceOnCustomer.Text = "Aktualizacja ceny na kontrahencie";
			checkBoxOAddSalesOrder_UpdateDefaultPriceOnCustomer.UseVisualStyleBackColor = true;
			// 
			// numericUpDownOAddSalesOrder_DefVatAmount
			// 
			numericUpDownOAddSalesOrder_DefVatAmount.Location = new System.Drawing.Point(724, 49);
			numericUpDownOAddSalesOrder_DefVatAmount.Name = "numericUpDownOAddSalesOrder_DefVatAmount";
			numericUpDownOAddSalesOrder_DefVatAmount.Size = new System.Drawing.Size(120, 26);
			numericUpDownOAddSalesOrder_DefVatAmount.TabIndex = 49;
			// 
			// labelOAddSalesOrder_DefVatAmount
			// 
			labelOAddSalesOrder_DefVatAmount.AutoSize = true;
			labelOAddSalesOrder_DefVatAmount.Location = new System.Drawing.Point(497, 51);
			labelOAddSalesOrder_DefVatAmount.Name = "labelOAddSalesOrder_DefVatAmount";
			labelOAddSalesOrder_DefVatAmount.Size = new System.Drawing.Size(221, 20);
			labelOAddSalesOrder_DefVatAmount.TabIndex = 50;
			labelOAddSalesOrder_DefVatAmount.Text = "Domyślna stawka VAT dla RO";
			// 
			// labelOAtrSourceName
			// 
			labelOAtrSourceName.AutoSize = true;
			labelOAtrSourceName.Location = new System.Drawing.Point(446, 84);
			labelOAtrSourceName.Name = "labelOAtrSourceName";
			labelOAtrSourceName.Size = new System.Drawing.Size(272, 20);
			labelOAtrSourceName.TabIndex = 51;
			labelOAtrSourceName.Text = "Kod atrybutu \"Źródło\" (niewymagane)";
			// 
			// comboBoxOAtrSourceName
			// 
			comboBoxOAtrSourceName.FormattingEnabled = true;
			comboBoxOAtrSourceName.Location = new System.Drawing.Point(723, 81);
			comboBoxOAtrSourceName.Name = "comboBoxOAtrSourceName";
			comboBoxOAtrSourceName.Size = new System.Drawing.Size(284, 28);
			comboBoxOAtrSourceName.TabIndex = 52;
			// 
			// labelOSalesOrderWarehouseCode
			// 
			labelOSalesOrderWarehouseCode.AutoSize = true;
			labelOSalesOrderWarehouseCode.Location = new System.Drawing.Point(545, 119);
			labelOSalesOrderWarehouseCode.Name = "labelOSalesOrderWarehouseCode";
			labelOSalesOrderWarehouseCode.Size = new System.Drawing.Size(173, 20);
			labelOSalesOrderWarehouseCode.TabIndex = 53;
			labelOSalesOrderWarehouseCode.Text = "Domyślny magazyn RO";
			// 
			// comboBoxOSalesOrderWarehouseCode
			// 
			comboBoxOSalesOrderWarehouseCode.FormattingEnabled = true;
			comboBoxOSalesOrderWarehouseCode.Location = new System.Drawing.Point(723, 116);
			comboBoxOSalesOrderWarehouseCode.Name = "comboBoxOSalesOrderWarehouseCode";
			comboBoxOSalesOrderWarehouseCode.Size = new System.Drawing.Size(284, 28);
			comboBoxOSalesOrderWarehouseCode.TabIndex = 54;
			// 
			// labelOSalesOrder_CustomerGroup
			// 
			labelOSalesOrder_CustomerGroup.AutoSize = true;
			labelOSalesOrder_CustomerGroup.Location = new System.Drawing.Point(546, 153);
			labelOSalesOrder_CustomerGroup.Name = "labelOSalesOrder_CustomerGroup";
			labelOSalesOrder_CustomerGroup.Size = new System.Drawing.Size(172, 20);
			labelOSalesOrder_CustomerGroup.TabIndex = 55;
			labelOSalesOrder_CustomerGroup.Text = "Grupa kontrahenta RO";
			// 
			// comboBoxOSalesOrder_CustomerGroup
			// 
			comboBoxOSalesOrder_CustomerGroup.FormattingEnabled = true;
			comboBoxOSalesOrder_CustomerGroup.Location = new System.Drawing.Point(723, 150);
			comboBoxOSalesOrder_CustomerGroup.Name = "comboBoxOSalesOrder_CustomerGroup";
			comboBoxOSalesOrder_CustomerGroup.Size = new System.Drawing.Size(284, 28);
			comboBoxOSalesOrder_CustomerGroup.TabIndex = 56;
			// 
			// checkBoxOSalesOrder_AddCustomerToGroupWhenNew
			// 
			checkBoxOSalesOrder_AddCustomerToGroupWhenNew.AutoSize = true;
			checkBoxOSalesOrder_AddCustomerToGroupWhenNew.Location = new System.Drawing.Point(829, 184);
			checkBoxOSalesOrder_AddCustomerToGroupWhenNew.Name = "checkBoxOSalesOrder_AddCustomerToGroupWhenNew";
			checkBoxOSalesOrder_AddCustomerToGroupWhenNew.Size = new System.Drawing.Size(133, 24);
			checkBoxOSalesOrder_AddCustomerToGroupWhenNew.TabIndex = 58;
			checkBoxOSalesOrder_AddCustomerToGroupWhenNew.Text = "Tylko gdy nowy";
			checkBoxOSalesOrder_AddCustomerToGroupWhenNew.UseVisualStyleBackColor = true;
			// 
			// checkBoxOSalesOrder_AddCustomerToGroup
			// 
			checkBoxOSalesOrder_AddCustomerToGroup.AutoSize = true;
			checkBoxOSalesOrder_AddCustomerToGroup.Location = new System.Drawing.Point(549, 184);
			checkBoxOSalesOrder_AddCustomerToGroup.Name = "checkBoxOSalesOrder_AddCustomerToGroup";
			checkBoxOSalesOrder_AddCustomerToGroup.Size = new System.Drawing.Size(274, 24);
			checkBoxOSalesOrder_AddCustomerToGroup.TabIndex = 57;
			checkBoxOSalesOrder_AddCustomerToGroup.Text = "Ustaw grupę na kontrahencie (RO)";
			checkBoxOSalesOrder_AddCustomerToGroup.UseVisualStyleBackColor = true;
			// 
			// labelODefaultPrintIdWZ
			// 
			labelODefaultPrintIdWZ.AutoSize = true;
			labelODefaultPrintIdWZ.Location = new System.Drawing.Point(194, 62);
			labelODefaultPrintIdWZ.Name = "labelODefaultPrintIdWZ";
			labelODefaultPrintIdWZ.Size = new System.Drawing.Size(91, 20);
			labelODefaultPrintIdWZ.TabIndex = 13;
			labelODefaultPrintIdWZ.Text = "Wydruk WZ";
			// 
			// comboBoxODefaultPrintIdWZ
			// 
			comboBoxODefaultPrintIdWZ.FormattingEnabled = true;
			comboBoxODefaultPrintIdWZ.Location = new System.Drawing.Point(293, 59);
			comboBoxODefaultPrintIdWZ.Name = "comboBoxODefaultPrintIdWZ";
			comboBoxODefaultPrintIdWZ.Size = new System.Drawing.Size(541, 28);
			comboBoxODefaultPrintIdWZ.TabIndex = 12;
			// 
			// labelOGetSalesInvoicePDFTimeOut
			// 
			labelOGetSalesInvoicePDFTimeOut.AutoSize = true;
			labelOGetSalesInvoicePDFTimeOut.Location = new System.Drawing.Point(29, 210);
			labelOGetSalesInvoicePDFTimeOut.Name = "labelOGetSalesInvoicePDFTimeOut";
			labelOGetSalesInvoicePDFTimeOut.Size = new System.Drawing.Size(256, 20);
			labelOGetSalesInvoicePDFTimeOut.TabIndex = 11;
			labelOGetSalesInvoicePDFTimeOut.Text = "Pobieranie wydruku PDF - Timeout ";
			// 
			// numericUpDownOGetSalesInvoicePDFTimeOut
			// 
			numericUpDownOGetSalesInvoicePDFTimeOut.Location = new System.Drawing.Point(293, 208);
			numericUpDownOGetSalesInvoicePDFTimeOut.Name = "numericUpDownOGetSalesInvoicePDFTimeOut";
			numericUpDownOGetSalesInvoicePDFTimeOut.Size = new System.Drawing.Size(209, 26);
			numericUpDownOGetSalesInvoicePDFTimeOut.TabIndex = 10;
			// 
			// checkBoxODefaultPrint
			// 
			checkBoxODefaultPrint.AutoSize = true;
			checkBoxODefaultPrint.Location = new System.Drawing.Point(293, 178);
			checkBoxODefaultPrint.Name = "checkBoxODefaultPrint";
			checkBoxODefaultPrint.Size = new System.Drawing.Size(217, 24);
			checkBoxODefaultPrint.TabIndex = 9;
			checkBoxODefaultPrint.Text = "Wydruki standardowe ERP";
			checkBoxODefaultPrint.UseVisualStyleBackColor = true;
			// 
			// labelODefaultPrintIdFS
			// 
			labelODefaultPrintIdFS.AutoSize = true;
			labelODefaultPrintIdFS.Location = new System.Drawing.Point(200, 96);
			labelODefaultPrintIdFS.Name = "labelODefaultPrintIdFS";
			labelODefaultPrintIdFS.Size = new System.Drawing.Size(87, 20);
			labelODefaultPrintIdFS.TabIndex = 8;
			labelODefaultPrintIdFS.Text = "Wydruk FS";
			// 
			// comboBoxODefaultPrintIdFS
			// 
			comboBoxODefaultPrintIdFS.FormattingEnabled = true;
			comboBoxODefaultPrintIdFS.Location = new System.Drawing.Point(293, 93);
			comboBoxODefaultPrintIdFS.Name = "comboBoxODefaultPrintIdFS";
			comboBoxODefaultPrintIdFS.Size = new System.Drawing.Size(541, 28);
			comboBoxODefaultPrintIdFS.TabIndex = 7;
			// 
			// labelOPhotoFilePath
			// 
			labelOPhotoFilePath.AutoSize = true;
			labelOPhotoFilePath.Location = new System.Drawing.Point(201, 247);
			labelOPhotoFilePath.Name = "labelOPhotoFilePath";
			labelOPhotoFilePath.Size = new System.Drawing.Size(51, 20);
			labelOPhotoFilePath.TabIndex = 32;
			labelOPhotoFilePath.Text = "Photo";
			// 
			// labelOPrintPDFTempFolder
			// 
			labelOPrintPDFTempFolder.AutoSize = true;
			labelOPrintPDFTempFolder.Location = new System.Drawing.Point(157, 218);
			labelOPrintPDFTempFolder.Name = "labelOPrintPDFTempFolder";
			labelOPrintPDFTempFolder.Size = new System.Drawing.Size(101, 20);
			labelOPrintPDFTempFolder.TabIndex = 31;
			labelOPrintPDFTempFolder.Text = "Wydruki PDF";
			// 
			// textBoxOPhotoFilePath
			// 
			textBoxOPhotoFilePath.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			textBoxOPhotoFilePath.Location = new System.Drawing.Point(264, 244);
			textBoxOPhotoFilePath.Name = "textBoxOPhotoFilePath";
			textBoxOPhotoFilePath.ReadOnly = true;
			textBoxOPhotoFilePath.Size = new System.Drawing.Size(856, 26);
			textBoxOPhotoFilePath.TabIndex = 30;
			// 
			// textBoxOPrintPDFTempFolder
			// 
			textBoxOPrintPDFTempFolder.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			textBoxOPrintPDFTempFolder.Location = new System.Drawing.Point(264, 212);
			textBoxOPrintPDFTempFolder.Name = "textBoxOPrintPDFTempFolder";
			textBoxOPrintPDFTempFolder.ReadOnly = true;
			textBoxOPrintPDFTempFolder.Size = new System.Drawing.Size(856, 26);
			textBoxOPrintPDFTempFolder.TabIndex = 29;
			// 
			// comboBoxOCustomerMode
			// 
			comboBoxOCustomerMode.FormattingEnabled = true;
			comboBoxOCustomerMode.Items.AddRange(new object[] { "BELMETIA" });
			comboBoxOCustomerMode.Location = new System.Drawing.Point(264, 312);
			comboBoxOCustomerMode.Name = "comboBoxOCustomerMode";
			comboBoxOCustomerMode.Size = new System.Drawing.Size(271, 28);
			comboBoxOCustomerMode.TabIndex = 34;
			// 
			// labelOCustomerMode
			// 
			labelOCustomerMode.AutoSize = true;
			labelOCustomerMode.Location = new System.Drawing.Point(109, 315);
			labelOCustomerMode.Name = "labelOCustomerMode";
			labelOCustomerMode.Size = new System.Drawing.Size(149, 20);
			labelOCustomerMode.TabIndex = 33;
			labelOCustomerMode.Text = "Specjalny tryb pracy";
			// 
			// checkBoxOArticleQuantityFromLastTwoDays
			// 
			checkBoxOArticleQuantityFromLastTwoDays.AutoSize = true;
			checkBoxOArticleQuantityFromLastTwoDays.Location = new System.Drawing.Point(264, 356);
			checkBoxOArticleQuantityFromLastTwoDays.Name = "checkBoxOArticleQuantityFromLastTwoDays";
			checkBoxOArticleQuantityFromLastTwoDays.Size = new System.Drawing.Size(322, 24);
			checkBoxOArticleQuantityFromLastTwoDays.TabIndex = 37;
			checkBoxOArticleQuantityFromLastTwoDays.Text = "Stany magazynowe z ostatnich dwóch dni";
			checkBoxOArticleQuantityFromLastTwoDays.UseVisualStyleBackColor = true;
			// 
			// labelOLastChangeXHours
			// 
			labelOLastChangeXHours.AutoSize = true;
			labelOLastChangeXHours.Location = new System.Drawing.Point(23, 280);
			labelOLastChangeXHours.Name = "labelOLastChangeXHours";
			labelOLastChangeXHours.Size = new System.Drawing.Size(386, 20);
			labelOLastChangeXHours.TabIndex = 35;
			labelOLastChangeXHours.Text = "Eksportuj towary zmienione w przeciągu X ost. godzin";
			// 
			// numericUpDownOLastChangeXHours
			// 
			numericUpDownOLastChangeXHours.Location = new System.Drawing.Point(415, 280);
			numericUpDownOLastChangeXHours.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
			numericUpDownOLastChangeXHours.Minimum = new decimal(new int[] { 1, 0, 0, int.MinValue });
			numericUpDownOLastChangeXHours.Name = "numericUpDownOLastChangeXHours";
			numericUpDownOLastChangeXHours.Size = new System.Drawing.Size(120, 26);
			numericUpDownOLastChangeXHours.TabIndex = 36;
			// 
			// numericUpDownODeletePrintingFilesAfterXHours
			// 
			numericUpDownODeletePrintingFilesAfterXHours.Location = new System.Drawing.Point(293, 240);
			numericUpDownODeletePrintingFilesAfterXHours.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
			numericUpDownODeletePrintingFilesAfterXHours.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			numericUpDownODeletePrintingFilesAfterXHours.Name = "numericUpDownODeletePrintingFilesAfterXHours";
			numericUpDownODeletePrintingFilesAfterXHours.Size = new System.Drawing.Size(209, 26);
			numericUpDownODeletePrintingFilesAfterXHours.TabIndex = 14;
			numericUpDownODeletePrintingFilesAfterXHours.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// labelODeletePrintingFilesAfterXHours
			// 
			labelODeletePrintingFilesAfterXHours.AutoSize = true;
			labelODeletePrintingFilesAfterXHours.Location = new System.Drawing.Point(-4, 242);
			labelODeletePrintingFilesAfterXHours.Name = "labelODeletePrintingFilesAfterXHours";
			labelODeletePrintingFilesAfterXHours.Size = new System.Drawing.Size(291, 20);
			labelODeletePrintingFilesAfterXHours.TabIndex = 15;
			labelODeletePrintingFilesAfterXHours.Text = "Usuwaj pliki z \"Wydruki PDF\" starsze niż";
			// 
			// labelODeletePrintingFilesAfterXHours2
			// 
			labelODeletePrintingFilesAfterXHours2.AutoSize = true;
			labelODeletePrintingFilesAfterXHours2.Location = new System.Drawing.Point(508, 242);
			labelODeletePrintingFilesAfterXHours2.Name = "labelODeletePrintingFilesAfterXHours2";
			labelODeletePrintingFilesAfterXHours2.Size = new System.Drawing.Size(18, 20);
			labelODeletePrintingFilesAfterXHours2.TabIndex = 16;
			labelODeletePrintingFilesAfterXHours2.Text = "h";
			// 
			// label7
			// 
			label7.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			label7.AutoSize = true;
			label7.Location = new System.Drawing.Point(47, 374);
			label7.Name = "label7";
			label7.Size = new System.Drawing.Size(178, 20);
			label7.TabIndex = 39;
			label7.Text = "Kod atrybutu \"Dostawa\"";
			// 
			// cboDocumentAtrCodes
			// 
			cboDocumentAtrCodes.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			cboDocumentAtrCodes.FormattingEnabled = true;
			cboDocumentAtrCodes.Location = new System.Drawing.Point(231, 371);
			cboDocumentAtrCodes.Name = "cboDocumentAtrCodes";
			cboDocumentAtrCodes.Size = new System.Drawing.Size(884, 28);
			cboDocumentAtrCodes.TabIndex = 38;
			// 
			// label9
			// 
			label9.AutoSize = true;
			label9.Location = new System.Drawing.Point(152, 127);
			label9.Name = "label9";
			label9.Size = new System.Drawing.Size(135, 20);
			label9.TabIndex = 17;
			label9.Text = "Wydruk Paragonu";
			// 
			// comboBoxODefaultPrintIdPA
			// 
			comboBoxODefaultPrintIdPA.FormattingEnabled = true;
			comboBoxODefaultPrintIdPA.Location = new System.Drawing.Point(293, 127);
			comboBoxODefaultPrintIdPA.Name = "comboBoxODefaultPrintIdPA";
			comboBoxODefaultPrintIdPA.Size = new System.Drawing.Size(541, 28);
			comboBoxODefaultPrintIdPA.TabIndex = 18;
			comboBoxODefaultPrintIdPA.Text = "1278";
			// 
			// checkBoxSetTransactionTypeByVatNumber
			// 
			checkBoxSetTransactionTypeByVatNumber.AutoSize = true;
			checkBoxSetTransactionTypeByVatNumber.Location = new System.Drawing.Point(23, 292);
			checkBoxSetTransactionTypeByVatNumber.Name = "checkBoxSetTransactionTypeByVatNumber";
			checkBoxSetTransactionTypeByVatNumber.Size = new System.Drawing.Size(312, 24);
			checkBoxSetTransactionTypeByVatNumber.TabIndex = 59;
			checkBoxSetTransactionTypeByVatNumber.Text = "Ustawiaj typ transakcji na podstawie NIP";
			checkBoxSetTransactionTypeByVatNumber.UseVisualStyleBackColor = true;
			// 
			// checkBoxUseOssProcedure
			// 
			checkBoxUseOssProcedure.AutoSize = true;
			checkBoxUseOssProcedure.Location = new System.Drawing.Point(23, 322);
			checkBoxUseOssProcedure.Name = "checkBoxUseOssProcedure";
			checkBoxUseOssProcedure.Size = new System.Drawing.Size(187, 24);
			checkBoxUseOssProcedure.TabIndex = 60;
			checkBoxUseOssProcedure.Text = "Stosuj procedurę OSS";
			checkBoxUseOssProcedure.UseVisualStyleBackColor = true;
			// 
			// checkBoxUseDefaultArticleVatRateForExport
			// 
			checkBoxUseDefaultArticleVatRateForExport.AutoSize = true;
			checkBoxUseDefaultArticleVatRateForExport.Location = new System.Drawing.Point(23, 352);
			checkBoxUseDefaultArticleVatRateForExport.Name = "checkBoxUseDefaultArticleVatRateForExport";
			checkBoxUseDefaultArticleVatRateForExport.Size = new System.Drawing.Size(561, 24);
			checkBoxUseDefaultArticleVatRateForExport.TabIndex = 61;
			checkBoxUseDefaultArticleVatRateForExport.Text = "Dla transakcji pozaunijnych ustawiaj stawki VAT z karty towaru (zamiast 0%)";
			checkBoxUseDefaultArticleVatRateForExport.UseVisualStyleBackColor = true;
			// 
			// checkBoxNotModifyDataOnCustomer
			// 
			checkBoxNotModifyDataOnCustomer.AutoSize = true;
			checkBoxNotModifyDataOnCustomer.Location = new System.Drawing.Point(23, 384);
			checkBoxNotModifyDataOnCustomer.Margin = new Padding(5);
			checkBoxNotModifyDataOnCustomer.Name = "checkBoxNotModifyDataOnCustomer";
			checkBoxNotModifyDataOnCustomer.Size = new System.Drawing.Size(435, 24);
			checkBoxNotModifyDataOnCustomer.TabIndex = 62;
			checkBoxNotModifyDataOnCustomer.Text = "Nie nadpisuj danych na istniejących w ERP kontrahentach";
			checkBoxNotModifyDataOnCustomer.UseVisualStyleBackColor = true;
			// 
			// comboBoxDefaultDetalPriceType
			// 
			comboBoxDefaultDetalPriceType.FormattingEnabled = true;
			comboBoxDefaultDetalPriceType.Location = new System.Drawing.Point(723, 215);
			comboBoxDefaultDetalPriceType.Margin = new Padding(4);
			comboBoxDefaultDetalPriceType.Name = "comboBoxDefaultDetalPriceType";
			comboBoxDefaultDetalPriceType.Size = new System.Drawing.Size(284, 28);
			comboBoxDefaultDetalPriceType.TabIndex = 64;
			// 
			// label11
			// 
			label11.AutoSize = true;
			label11.Location = new System.Drawing.Point(414, 218);
			label11.Margin = new Padding(4, 0, 4, 0);
			label11.Name = "label11";
			label11.Size = new System.Drawing.Size(304, 20);
			label11.TabIndex = 63;
			label11.Text = "Domyślny typ ceny (kontrahent detaliczny)";
			// 
			// comboBoxDefaultNotDetalPriceType
			// 
			comboBoxDefaultNotDetalPriceType.FormattingEnabled = true;
			comboBoxDefaultNotDetalPriceType.Location = new System.Drawing.Point(723, 251);
			comboBoxDefaultNotDetalPriceType.Margin = new Padding(4);
			comboBoxDefaultNotDetalPriceType.Name = "comboBoxDefaultNotDetalPriceType";
			comboBoxDefaultNotDetalPriceType.Size = new System.Drawing.Size(284, 28);
			comboBoxDefaultNotDetalPriceType.TabIndex = 66;
			// 
			// label12
			// 
			label12.AutoSize = true;
			label12.Location = new System.Drawing.Point(389, 254);
			label12.Margin = new Padding(4, 0, 4, 0);
			label12.Name = "label12";
			label12.Size = new System.Drawing.Size(329, 20);
			label12.TabIndex = 65;
			label12.Text = "Domyślny typ ceny (kontrahent nie detaliczny)";
			// 
			// labelSchedName_Autoubdate
			// 
			labelSchedName_Autoubdate.AutoSize = true;
			labelSchedName_Autoubdate.Location = new System.Drawing.Point(10, 122);
			labelSchedName_Autoubdate.Name = "labelSchedName_Autoubdate";
			labelSchedName_Autoubdate.Size = new System.Drawing.Size(126, 20);
			labelSchedName_Autoubdate.TabIndex = 20;
			labelSchedName_Autoubdate.Text = "Autoaktualizacja";
			// 
			// textBoxSchedName_Autoupdate
			// 
			textBoxSchedName_Autoupdate.Location = new System.Drawing.Point(10, 146);
			textBoxSchedName_Autoupdate.Name = "textBoxSchedName_Autoupdate";
			textBoxSchedName_Autoupdate.ReadOnly = true;
			textBoxSchedName_Autoupdate.Size = new System.Drawing.Size(991, 26);
			textBoxSchedName_Autoupdate.TabIndex = 21;
			// 
			// checkBoxIsPreView
			// 
			checkBoxIsPreView.AutoSize = true;
			checkBoxIsPreView.Location = new System.Drawing.Point(364, 46);
			checkBoxIsPreView.Name = "checkBoxIsPreView";
			checkBoxIsPreView.Size = new System.Drawing.Size(191, 24);
			checkBoxIsPreView.TabIndex = 14;
			checkBoxIsPreView.Text = "Pobieraj wersje preview";
			checkBoxIsPreView.UseVisualStyleBackColor = true;
			checkBoxIsPreView.Click += checkBoxIsPreView_Click;
			// 
			// checkBoxAutoupdate
			// 
			checkBoxAutoupdate.AutoSize = true;
			checkBoxAutoupdate.Location = new System.Drawing.Point(20, 46);
			checkBoxAutoupdate.Name = "checkBoxAutoupdate";
			checkBoxAutoupdate.Size = new System.Drawing.Size(253, 24);
			checkBoxAutoupdate.TabIndex = 13;
			checkBoxAutoupdate.Text = "Automatyczna aktualizacja w tle";
			checkBoxAutoupdate.UseVisualStyleBackColor = true;
			checkBoxAutoupdate.Click += checkBoxAutoupdate_Click;
			// 
			// groupBox4
			// 
			groupBox4.Controls.Add(checkBoxAutoupdate);
			groupBox4.Controls.Add(checkBoxIsPreView);
			groupBox4.Location = new System.Drawing.Point(150, 313);
			groupBox4.Name = "groupBox4";
			groupBox4.Size = new System.Drawing.Size(579, 89);
			groupBox4.TabIndex = 15;
			groupBox4.TabStop = false;
			groupBox4.Text = "Autoaktualizacja";
			// 
			// buttonRecivedLoadedFolder
			// 
			buttonRecivedLoadedFolder.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			buttonRecivedLoadedFolder.Image = Properties.Resources.Open_16x16;
			buttonRecivedLoadedFolder.Location = new System.Drawing.Point(1126, 87);
			buttonRecivedLoadedFolder.Name = "buttonRecivedLoadedFolder";
			buttonRecivedLoadedFolder.Size = new System.Drawing.Size(30, 23);
			buttonRecivedLoadedFolder.TabIndex = 39;
			buttonRecivedLoadedFolder.UseVisualStyleBackColor = true;
			buttonRecivedLoadedFolder.Click += buttonRecivedLoadedFolder_Click;
			// 
			// buttonOPhotoFilePath
			// 
			buttonOPhotoFilePath.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			buttonOPhotoFilePath.Image = Properties.Resources.Open_16x16;
			buttonOPhotoFilePath.Location = new System.Drawing.Point(1126, 244);
			buttonOPhotoFilePath.Name = "buttonOPhotoFilePath";
			buttonOPhotoFilePath.Size = new System.Drawing.Size(30, 26);
			buttonOPhotoFilePath.TabIndex = 40;
			buttonOPhotoFilePath.UseVisualStyleBackColor = true;
			buttonOPhotoFilePath.Click += buttonOPhotoFilePath_Click;
			// 
			// buttonRecivedBadFolder
			// 
			buttonRecivedBadFolder.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			buttonRecivedBadFolder.Image = Properties.Resources.Open_16x16;
			buttonRecivedBadFolder.Location = new System.Drawing.Point(1126, 55);
			buttonRecivedBadFolder.Name = "buttonRecivedBadFolder";
			buttonRecivedBadFolder.Size = new System.Drawing.Size(30, 26);
			buttonRecivedBadFolder.TabIndex = 41;
			buttonRecivedBadFolder.UseVisualStyleBackColor = true;
			buttonRecivedBadFolder.Click += buttonRecivedBadFolder_Click;
			// 
			// buttonRecivedFolder
			// 
			buttonRecivedFolder.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			buttonRecivedFolder.Image = Properties.Resources.Open_16x16;
			buttonRecivedFolder.Location = new System.Drawing.Point(1126, 116);
			buttonRecivedFolder.Name = "buttonRecivedFolder";
			buttonRecivedFolder.Size = new System.Drawing.Size(30, 26);
			buttonRecivedFolder.TabIndex = 42;
			buttonRecivedFolder.UseVisualStyleBackColor = true;
			buttonRecivedFolder.Click += buttonRecivedFldr_Click;
			// 
			// buttonArticlePackageTempFolder
			// 
			buttonArticlePackageTempFolder.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			buttonArticlePackageTempFolder.Image = Properties.Resources.Open_16x16;
			buttonArticlePackageTempFolder.Location = new System.Drawing.Point(1126, 148);
			buttonArticlePackageTempFolder.Name = "buttonArticlePackageTempFolder";
			buttonArticlePackageTempFolder.Size = new System.Drawing.Size(30, 26);
			buttonArticlePackageTempFolder.TabIndex = 43;
			buttonArticlePackageTempFolder.UseVisualStyleBackColor = true;
			buttonArticlePackageTempFolder.Click += buttonArticlePackageTempFolder_Click;
			// 
			// buttonCustomerPackageTempFolder
			// 
			buttonCustomerPackageTempFolder.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			buttonCustomerPackageTempFolder.Image = Properties.Resources.Open_16x16;
			buttonCustomerPackageTempFolder.Location = new System.Drawing.Point(1126, 180);
			buttonCustomerPackageTempFolder.Name = "buttonCustomerPackageTempFolder";
			buttonCustomerPackageTempFolder.Size = new System.Drawing.Size(30, 26);
			buttonCustomerPackageTempFolder.TabIndex = 44;
			buttonCustomerPackageTempFolder.UseVisualStyleBackColor = true;
			buttonCustomerPackageTempFolder.Click += buttonCustomerPackageTempFolder_Click;
			// 
			// buttonOPrintPDFTempFolder
			// 
			buttonOPrintPDFTempFolder.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			buttonOPrintPDFTempFolder.Image = Properties.Resources.Open_16x16;
			buttonOPrintPDFTempFolder.Location = new System.Drawing.Point(1126, 213);
			buttonOPrintPDFTempFolder.Name = "buttonOPrintPDFTempFolder";
			buttonOPrintPDFTempFolder.Size = new System.Drawing.Size(30, 26);
			buttonOPrintPDFTempFolder.TabIndex = 45;
			buttonOPrintPDFTempFolder.UseVisualStyleBackColor = true;
			buttonOPrintPDFTempFolder.Click += buttonOPrintPDFTempFolder_Click;
			// 
			// FormWebserviceSetupOptima
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			ClientSize = new System.Drawing.Size(1207, 831);
			Name = "FormWebserviceSetupOptima";
			Text = "Talderix Webservice Optima Setup v1.86";
			((ISupportInitialize)pictureBox3).EndInit();
			groupBox1.ResumeLayout(false);
			((ISupportInitialize)bindingSourceCurrentSetupPage).EndInit();
			((ISupportInitialize)pictureBox1).EndInit();
			((ISupportInitialize)pictureBox2).EndInit();
			groupBoxPageOK.ResumeLayout(false);
			groupBoxPageOK.PerformLayout();
			((ISupportInitialize)bindingSourceTestingItems).EndInit();
			((ISupportInitialize)bindingSource1).EndInit();
			((ISupportInitialize)bindingSourceTestingItem).EndInit();
			tabPageTesting.ResumeLayout(false);
			tabControl1.ResumeLayout(false);
			tabPage2.ResumeLayout(false);
			tabPage2.PerformLayout();
			tabPageTestingDetails.ResumeLayout(false);
			tabPageTestingDetails.PerformLayout();
			tabPageSched.ResumeLayout(false);
			tabControlSchedTab.ResumeLayout(false);
			tabPageSchedBase.ResumeLayout(false);
			tabPageSchedBase.PerformLayout();
			tabPageSchedAdvance.ResumeLayout(false);
			tabPageSchedAdvance.PerformLayout();
			tabPageConfiguration.ResumeLayout(false);
			tabControlConfiguration.ResumeLayout(false);
			tabPageArticlePrices.ResumeLayout(false);
			tabPageArticlePrices.PerformLayout();
			tabPageImportDocuments.ResumeLayout(false);
			tabPageImportDocuments.PerformLayout();
			tabPagePrintings.ResumeLayout(false);
			tabPagePrintings.PerformLayout();
			tabPageWSLogs.ResumeLayout(false);
			tabPageWSLogs.PerformLayout();
			tabPageWS.ResumeLayout(false);
			tabPageWS.PerformLayout();
			tabPageInstance.ResumeLayout(false);
			tabPageInstance.PerformLayout();
			groupBox3.ResumeLayout(false);
			groupBox3.PerformLayout();
			groupBox2.ResumeLayout(false);
			groupBox2.PerformLayout();
			tabPageErp.ResumeLayout(false);
			tabPageErp.PerformLayout();
			tabPageArticles.ResumeLayout(false);
			tabPageArticles.PerformLayout();
			tabControlMain.ResumeLayout(false);
			tabPageSqlServer.ResumeLayout(false);
			tabPageSqlServer.PerformLayout();
			tabPageCustomers.ResumeLayout(false);
			tabPageCustomers.PerformLayout();
			tabPageAdvance.ResumeLayout(false);
			tabPageAdvance.PerformLayout();
			((ISupportInitialize)errorProvider).EndInit();
			((ISupportInitialize)numericUpDownCustomerXmlMaxItemsCount).EndInit();
			((ISupportInitialize)numericUpDownArticlesXmlMaxItemsCount).EndInit();
			((ISupportInitialize)numericUpDownArticlesQuantityXmlMaxItemsCount).EndInit();
			((ISupportInitialize)numericUpDownCustomerPackageTimeOutInSec).EndInit();
			tabPageExportDocuments.ResumeLayout(false);
			tabPageExportDocuments.PerformLayout();
			((ISupportInitialize)numericUpDownOAddSalesOrder_DefVatAmount).EndInit();
			((ISupportInitialize)numericUpDownOGetSalesInvoicePDFTimeOut).EndInit();
			((ISupportInitialize)numericUpDownOLastChangeXHours).EndInit();
			((ISupportInitialize)numericUpDownODeletePrintingFilesAfterXHours).EndInit();
			groupBox4.ResumeLayout(false);
			groupBox4.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
