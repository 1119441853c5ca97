namespace MidaNo
{
    partial class FormWebserviceSetupBase
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormWebserviceSetupBase));
            this.backgroundWorkerTesting = new System.ComponentModel.BackgroundWorker();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonRunTesting = new System.Windows.Forms.Button();
            this.buttonWSState = new System.Windows.Forms.Button();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonReloadSettings = new System.Windows.Forms.Button();
            this.bindingSourceCurrentSetupPage = new System.Windows.Forms.BindingSource(this.components);
            this.buttonNext = new System.Windows.Forms.Button();
            this.buttonPrev = new System.Windows.Forms.Button();
            this.labelDescription = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.buttonTesting = new System.Windows.Forms.Button();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.labelPageErrro = new System.Windows.Forms.Label();
            this.buttonPageRefresh = new System.Windows.Forms.Button();
            this.groupBoxPageOK = new System.Windows.Forms.GroupBox();
            this.bindingSourceTestingItems = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceTestingItem = new System.Windows.Forms.BindingSource(this.components);
            this.tabPageTesting = new System.Windows.Forms.TabPage();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.textBoxTestingLog = new System.Windows.Forms.TextBox();
            this.tabPageTestingDetails = new System.Windows.Forms.TabPage();
            this.label26 = new System.Windows.Forms.Label();
            this.textBoxResponse = new System.Windows.Forms.TextBox();
            this.textBoxErrorMessage = new System.Windows.Forms.TextBox();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.tabPageSched = new System.Windows.Forms.TabPage();
            this.tabControlSchedTab = new System.Windows.Forms.TabControl();
            this.tabPageSchedBase = new System.Windows.Forms.TabPage();
            this.textBoxHPUser = new System.Windows.Forms.TextBox();
            this.textBoxHPPassword = new System.Windows.Forms.TextBox();
            this.buttonHPDelete = new System.Windows.Forms.Button();
            this.buttonHPStatus = new System.Windows.Forms.Button();
            this.labelHPStatus = new System.Windows.Forms.Label();
            this.buttonSOAPClientTestRUN = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.buttonHRun = new System.Windows.Forms.Button();
            this.buttonSHCreateOrUpdate = new System.Windows.Forms.Button();
            this.tabPageSchedAdvance = new System.Windows.Forms.TabPage();
            this.textBoxSchedName_Loader = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.textBoxSchedName_WS = new System.Windows.Forms.TextBox();
            this.Harmonogram = new System.Windows.Forms.Label();
            this.tabPageConfiguration = new System.Windows.Forms.TabPage();
            this.tabControlConfiguration = new System.Windows.Forms.TabControl();
            this.tabPageArticles = new System.Windows.Forms.TabPage();
            this.checkBoxIncludeRecipeStock = new System.Windows.Forms.CheckBox();
            this.comboBoxArticleGroupName = new System.Windows.Forms.ComboBox();
            this.checkBoxArticleSubGroup = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.tabPageArticlePrices = new System.Windows.Forms.TabPage();
            this.tabPageCustomers = new System.Windows.Forms.TabPage();
            this.checkBoxCustomerSubGroup = new System.Windows.Forms.CheckBox();
            this.labelarticleGroupName_GetCustomerListByNIP = new System.Windows.Forms.Label();
            this.comboBoxarticleGroupName_GetCustomerListByNIP = new System.Windows.Forms.ComboBox();
            this.tabPageImportDocuments = new System.Windows.Forms.TabPage();
            this.tabPageCouriers = new System.Windows.Forms.TabPage();
            this.tabPagePrintings = new System.Windows.Forms.TabPage();
            this.tabPageWSLogs = new System.Windows.Forms.TabPage();
            this.checkBoxSaveSqlQuery = new System.Windows.Forms.CheckBox();
            this.tabPageExportDocuments = new System.Windows.Forms.TabPage();
            this.tbExtraWhereCondition = new System.Windows.Forms.TextBox();
            this.labelXLArticlePriceCurrecy = new System.Windows.Forms.Label();
            this.tabPageAdvance = new System.Windows.Forms.TabPage();
            this.numericUpDownCustomerPackageTimeOutInSec = new System.Windows.Forms.NumericUpDown();
            this.labelCustomerPackageTimeOutInSec = new System.Windows.Forms.Label();
            this.numericUpDownCustomerXmlMaxItemsCount = new System.Windows.Forms.NumericUpDown();
            this.labelCustomerXmlMaxItemsCount = new System.Windows.Forms.Label();
            this.numericUpDownArticlesXmlMaxItemsCount = new System.Windows.Forms.NumericUpDown();
            this.labelArticlesXmlMaxItemsCount = new System.Windows.Forms.Label();
            this.labelArticlesQuantityXmlMaxItemsCount = new System.Windows.Forms.Label();
            this.numericUpDownArticlesQuantityXmlMaxItemsCount = new System.Windows.Forms.NumericUpDown();
            this.labelCustomerPackageTempFolder = new System.Windows.Forms.Label();
            this.textBoxCustomerPackageTempFolder = new System.Windows.Forms.TextBox();
            this.labelFolderDataFormat = new System.Windows.Forms.Label();
            this.textBoxFolderDataFormat = new System.Windows.Forms.TextBox();
            this.textBoxRecivedBadFolder = new System.Windows.Forms.TextBox();
            this.textBoxRecivedLoadedFolder = new System.Windows.Forms.TextBox();
            this.textBoxRecivedFolder = new System.Windows.Forms.TextBox();
            this.textBoxArticlePackageTempFolder = new System.Windows.Forms.TextBox();
            this.labelRecivedBadFolder = new System.Windows.Forms.Label();
            this.labelRecivedLoadedFolder = new System.Windows.Forms.Label();
            this.labelRecivedFolder = new System.Windows.Forms.Label();
            this.labelArticlePackageTempFolder = new System.Windows.Forms.Label();
            this.tabPageWS = new System.Windows.Forms.TabPage();
            this.buttonGenerateHttpsCertificate = new System.Windows.Forms.Button();
            this.checkBoxHTTPSMode = new System.Windows.Forms.CheckBox();
            this.buttonHTTPSCertificate = new System.Windows.Forms.Button();
            this.labelHTTPSCertificate = new System.Windows.Forms.Label();
            this.textBoxHTTPSCertificate = new System.Windows.Forms.TextBox();
            this.checkBoxForTestsLocalAddress = new System.Windows.Forms.CheckBox();
            this.comboBoxSoapAddress = new System.Windows.Forms.ComboBox();
            this.dataGridViewUsers = new System.Windows.Forms.DataGridView();
            this.Login = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Password = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label19 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.tabPageInstance = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioButtonIsSandboxYes = new System.Windows.Forms.RadioButton();
            this.radioButtonIsSandboxNo = new System.Windows.Forms.RadioButton();
            this.comboBoxInstanceName = new System.Windows.Forms.ComboBox();
            this.labelInstanceName = new System.Windows.Forms.Label();
            this.tabPageErp = new System.Windows.Forms.TabPage();
            this.labelAOCVersionValue = new System.Windows.Forms.Label();
            this.labelConnectVersion = new System.Windows.Forms.Label();
            this.labelFolderErpVersion = new System.Windows.Forms.Label();
            this.comboBoxERPPath = new System.Windows.Forms.ComboBox();
            this.comboBoxERPLogin = new System.Windows.Forms.ComboBox();
            this.comboBoxERPDatabase = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.textBoxERPPassword = new System.Windows.Forms.TextBox();
            this.tabPageSqlServer = new System.Windows.Forms.TabPage();
            this.labelSQLDatabaseConfiguration = new System.Windows.Forms.Label();
            this.comboBoxSQLDatabaseConfiguration = new System.Windows.Forms.ComboBox();
            this.comboBoxSQLDatabase = new System.Windows.Forms.ComboBox();
            this.checkBoxSQLTrustedConnection = new System.Windows.Forms.CheckBox();
            this.comboBoxSQLServerName = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxSQLUserID = new System.Windows.Forms.TextBox();
            this.textBoxSQLPassword = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.backgroundWorker2 = new System.ComponentModel.BackgroundWorker();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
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
            this.tabPageArticles.SuspendLayout();
            this.tabPageCustomers.SuspendLayout();
            this.tabPageWSLogs.SuspendLayout();
            this.tabPageExportDocuments.SuspendLayout();
            this.tabPageAdvance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCustomerPackageTimeOutInSec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCustomerXmlMaxItemsCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownArticlesXmlMaxItemsCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownArticlesQuantityXmlMaxItemsCount)).BeginInit();
            this.tabPageWS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewUsers)).BeginInit();
            this.tabPageInstance.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPageErp.SuspendLayout();
            this.tabPageSqlServer.SuspendLayout();
            this.tabControlMain.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // backgroundWorkerTesting
            // 
            this.backgroundWorkerTesting.WorkerReportsProgress = true;
            this.backgroundWorkerTesting.WorkerSupportsCancellation = true;
            this.backgroundWorkerTesting.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerTesting_DoWork);
            this.backgroundWorkerTesting.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorkerTesting_ProgressChanged);
            this.backgroundWorkerTesting.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerTesting_RunWorkerCompleted);
            // 
            // buttonSave
            // 
            this.buttonSave.Image = ((System.Drawing.Image)(resources.GetObject("buttonSave.Image")));
            this.buttonSave.Location = new System.Drawing.Point(6, 30);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(187, 40);
            this.buttonSave.TabIndex = 8;
            this.buttonSave.Text = "Zapisz";
            this.buttonSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonRunTesting
            // 
            this.buttonRunTesting.Image = ((System.Drawing.Image)(resources.GetObject("buttonRunTesting.Image")));
            this.buttonRunTesting.Location = new System.Drawing.Point(392, 30);
            this.buttonRunTesting.Name = "buttonRunTesting";
            this.buttonRunTesting.Size = new System.Drawing.Size(187, 40);
            this.buttonRunTesting.TabIndex = 9;
            this.buttonRunTesting.Text = "Pełny test";
            this.buttonRunTesting.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonRunTesting.UseVisualStyleBackColor = true;
            this.buttonRunTesting.Click += new System.EventHandler(this.buttonRunTesting_Click);
            // 
            // buttonWSState
            // 
            this.buttonWSState.Image = ((System.Drawing.Image)(resources.GetObject("buttonWSState.Image")));
            this.buttonWSState.Location = new System.Drawing.Point(199, 30);
            this.buttonWSState.Name = "buttonWSState";
            this.buttonWSState.Size = new System.Drawing.Size(187, 40);
            this.buttonWSState.TabIndex = 10;
            this.buttonWSState.Text = "WebService";
            this.buttonWSState.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonWSState.UseVisualStyleBackColor = true;
            this.buttonWSState.Click += new System.EventHandler(this.buttonWSState_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(966, 30);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(100, 33);
            this.pictureBox3.TabIndex = 11;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox3_MouseDoubleClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.pictureBox3);
            this.groupBox1.Controls.Add(this.buttonWSState);
            this.groupBox1.Controls.Add(this.buttonRunTesting);
            this.groupBox1.Controls.Add(this.buttonReloadSettings);
            this.groupBox1.Controls.Add(this.buttonSave);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1070, 83);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Menu";
            // 
            // buttonReloadSettings
            // 
            this.buttonReloadSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonReloadSettings.Location = new System.Drawing.Point(703, 30);
            this.buttonReloadSettings.Name = "buttonReloadSettings";
            this.buttonReloadSettings.Size = new System.Drawing.Size(156, 40);
            this.buttonReloadSettings.TabIndex = 4;
            this.buttonReloadSettings.Text = "Reset";
            this.buttonReloadSettings.UseVisualStyleBackColor = true;
            this.buttonReloadSettings.Visible = false;
            this.buttonReloadSettings.Click += new System.EventHandler(this.buttonReloadSettings_Click);
            // 
            // bindingSourceCurrentSetupPage
            // 
            this.bindingSourceCurrentSetupPage.DataSource = typeof(MidaNo.SetupPage);
            // 
            // buttonNext
            // 
            this.buttonNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonNext.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceCurrentSetupPage, "CanGoNext", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.buttonNext.Image = ((System.Drawing.Image)(resources.GetObject("buttonNext.Image")));
            this.buttonNext.Location = new System.Drawing.Point(926, 142);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(140, 40);
            this.buttonNext.TabIndex = 0;
            this.buttonNext.Text = "Dalej";
            this.buttonNext.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.buttonNext.UseVisualStyleBackColor = true;
            this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // buttonPrev
            // 
            this.buttonPrev.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceCurrentSetupPage, "CanGoPrev", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.buttonPrev.Image = ((System.Drawing.Image)(resources.GetObject("buttonPrev.Image")));
            this.buttonPrev.Location = new System.Drawing.Point(7, 141);
            this.buttonPrev.Name = "buttonPrev";
            this.buttonPrev.Size = new System.Drawing.Size(146, 40);
            this.buttonPrev.TabIndex = 1;
            this.buttonPrev.Text = "Cofnij";
            this.buttonPrev.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonPrev.UseVisualStyleBackColor = true;
            this.buttonPrev.Click += new System.EventHandler(this.buttonPrev_Click);
            // 
            // labelDescription
            // 
            this.labelDescription.AutoSize = true;
            this.labelDescription.Location = new System.Drawing.Point(47, 30);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(56, 25);
            this.labelDescription.TabIndex = 2;
            this.labelDescription.Text = "Opis";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.pictureBox1.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bindingSourceCurrentSetupPage, "GetIsOK", true));
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(6, 30);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(35, 35);
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // buttonTesting
            // 
            this.buttonTesting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonTesting.Image = ((System.Drawing.Image)(resources.GetObject("buttonTesting.Image")));
            this.buttonTesting.Location = new System.Drawing.Point(782, 142);
            this.buttonTesting.Name = "buttonTesting";
            this.buttonTesting.Size = new System.Drawing.Size(138, 40);
            this.buttonTesting.TabIndex = 4;
            this.buttonTesting.Text = "Testuj";
            this.buttonTesting.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonTesting.UseVisualStyleBackColor = true;
            this.buttonTesting.Click += new System.EventHandler(this.buttonTesting_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bindingSourceCurrentSetupPage, "IsError", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(6, 71);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(35, 38);
            this.pictureBox2.TabIndex = 5;
            this.pictureBox2.TabStop = false;
            // 
            // labelPageErrro
            // 
            this.labelPageErrro.AutoSize = true;
            this.labelPageErrro.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceCurrentSetupPage, "ErrorMessage", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.labelPageErrro.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelPageErrro.Location = new System.Drawing.Point(49, 71);
            this.labelPageErrro.Name = "labelPageErrro";
            this.labelPageErrro.Size = new System.Drawing.Size(32, 15);
            this.labelPageErrro.TabIndex = 6;
            this.labelPageErrro.Text = "Błąd";
            // 
            // buttonPageRefresh
            // 
            this.buttonPageRefresh.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceCurrentSetupPage, "CanSearch", true));
            this.buttonPageRefresh.Image = ((System.Drawing.Image)(resources.GetObject("buttonPageRefresh.Image")));
            this.buttonPageRefresh.Location = new System.Drawing.Point(158, 142);
            this.buttonPageRefresh.Name = "buttonPageRefresh";
            this.buttonPageRefresh.Size = new System.Drawing.Size(138, 40);
            this.buttonPageRefresh.TabIndex = 7;
            this.buttonPageRefresh.Text = "Szukaj";
            this.buttonPageRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonPageRefresh.UseVisualStyleBackColor = true;
            this.buttonPageRefresh.Click += new System.EventHandler(this.buttonPageRefresh_Click);
            // 
            // groupBoxPageOK
            // 
            this.groupBoxPageOK.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxPageOK.Controls.Add(this.buttonPrev);
            this.groupBoxPageOK.Controls.Add(this.buttonPageRefresh);
            this.groupBoxPageOK.Controls.Add(this.buttonTesting);
            this.groupBoxPageOK.Controls.Add(this.buttonNext);
            this.groupBoxPageOK.Controls.Add(this.labelPageErrro);
            this.groupBoxPageOK.Controls.Add(this.pictureBox2);
            this.groupBoxPageOK.Controls.Add(this.pictureBox1);
            this.groupBoxPageOK.Controls.Add(this.labelDescription);
            this.groupBoxPageOK.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceCurrentSetupPage, "Title", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.groupBoxPageOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBoxPageOK.Location = new System.Drawing.Point(12, 660);
            this.groupBoxPageOK.Name = "groupBoxPageOK";
            this.groupBoxPageOK.Size = new System.Drawing.Size(1070, 187);
            this.groupBoxPageOK.TabIndex = 12;
            this.groupBoxPageOK.TabStop = false;
            this.groupBoxPageOK.Text = "Wizard";
            // 
            // bindingSourceTestingItems
            // 
            this.bindingSourceTestingItems.DataSource = typeof(MidaNo.SetupPageItemTesting);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(MidaNo.SetupConfig);
            // 
            // bindingSourceTestingItem
            // 
            this.bindingSourceTestingItem.DataSource = typeof(MidaNo.SetupPageItemTesting);
            // 
            // tabPageTesting
            // 
            this.tabPageTesting.Controls.Add(this.tabControl1);
            this.tabPageTesting.Controls.Add(this.listBox1);
            this.tabPageTesting.Location = new System.Drawing.Point(4, 29);
            this.tabPageTesting.Name = "tabPageTesting";
            this.tabPageTesting.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageTesting.Size = new System.Drawing.Size(1062, 518);
            this.tabPageTesting.TabIndex = 5;
            this.tabPageTesting.Text = "Testy";
            this.tabPageTesting.UseVisualStyleBackColor = true;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPageTestingDetails);
            this.tabControl1.Location = new System.Drawing.Point(298, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(727, 436);
            this.tabControl1.TabIndex = 5;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.textBoxTestingLog);
            this.tabPage2.Location = new System.Drawing.Point(4, 29);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(719, 403);
            this.tabPage2.TabIndex = 0;
            this.tabPage2.Text = "Logi";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // textBoxTestingLog
            // 
            this.textBoxTestingLog.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxTestingLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxTestingLog.Location = new System.Drawing.Point(3, 3);
            this.textBoxTestingLog.Multiline = true;
            this.textBoxTestingLog.Name = "textBoxTestingLog";
            this.textBoxTestingLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxTestingLog.Size = new System.Drawing.Size(713, 397);
            this.textBoxTestingLog.TabIndex = 1;
            // 
            // tabPageTestingDetails
            // 
            this.tabPageTestingDetails.Controls.Add(this.label26);
            this.tabPageTestingDetails.Controls.Add(this.textBoxResponse);
            this.tabPageTestingDetails.Controls.Add(this.textBoxErrorMessage);
            this.tabPageTestingDetails.Location = new System.Drawing.Point(4, 29);
            this.tabPageTestingDetails.Name = "tabPageTestingDetails";
            this.tabPageTestingDetails.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageTestingDetails.Size = new System.Drawing.Size(719, 403);
            this.tabPageTestingDetails.TabIndex = 1;
            this.tabPageTestingDetails.Text = "Szczegóły";
            this.tabPageTestingDetails.UseVisualStyleBackColor = true;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(7, 3);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(159, 20);
            this.label26.TabIndex = 3;
            this.label26.Text = "Zwrócona odpowiedź";
            // 
            // textBoxResponse
            // 
            this.textBoxResponse.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxResponse.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceTestingItem, "ResponseText", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxResponse.Location = new System.Drawing.Point(6, 26);
            this.textBoxResponse.Multiline = true;
            this.textBoxResponse.Name = "textBoxResponse";
            this.textBoxResponse.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxResponse.Size = new System.Drawing.Size(707, 255);
            this.textBoxResponse.TabIndex = 2;
            // 
            // textBoxErrorMessage
            // 
            this.textBoxErrorMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxErrorMessage.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceTestingItem, "ErrorMessage", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxErrorMessage.ForeColor = System.Drawing.Color.Red;
            this.textBoxErrorMessage.Location = new System.Drawing.Point(6, 287);
            this.textBoxErrorMessage.Multiline = true;
            this.textBoxErrorMessage.Name = "textBoxErrorMessage";
            this.textBoxErrorMessage.Size = new System.Drawing.Size(707, 109);
            this.textBoxErrorMessage.TabIndex = 0;
            // 
            // listBox1
            // 
            this.listBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listBox1.DataSource = this.bindingSourceTestingItems;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 20;
            this.listBox1.Location = new System.Drawing.Point(6, 6);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(286, 420);
            this.listBox1.TabIndex = 2;
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // tabPageSched
            // 
            this.tabPageSched.Controls.Add(this.tabControlSchedTab);
            this.tabPageSched.Location = new System.Drawing.Point(4, 29);
            this.tabPageSched.Name = "tabPageSched";
            this.tabPageSched.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSched.Size = new System.Drawing.Size(1062, 518);
            this.tabPageSched.TabIndex = 3;
            this.tabPageSched.Text = "Harmonogram";
            this.tabPageSched.UseVisualStyleBackColor = true;
            // 
            // tabControlSchedTab
            // 
            this.tabControlSchedTab.Controls.Add(this.tabPageSchedBase);
            this.tabControlSchedTab.Controls.Add(this.tabPageSchedAdvance);
            this.tabControlSchedTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlSchedTab.Location = new System.Drawing.Point(3, 3);
            this.tabControlSchedTab.Name = "tabControlSchedTab";
            this.tabControlSchedTab.SelectedIndex = 0;
            this.tabControlSchedTab.Size = new System.Drawing.Size(1056, 512);
            this.tabControlSchedTab.TabIndex = 21;
            // 
            // tabPageSchedBase
            // 
            this.tabPageSchedBase.AutoScroll = true;
            this.tabPageSchedBase.Controls.Add(this.textBoxHPUser);
            this.tabPageSchedBase.Controls.Add(this.textBoxHPPassword);
            this.tabPageSchedBase.Controls.Add(this.buttonHPDelete);
            this.tabPageSchedBase.Controls.Add(this.buttonHPStatus);
            this.tabPageSchedBase.Controls.Add(this.labelHPStatus);
            this.tabPageSchedBase.Controls.Add(this.buttonSOAPClientTestRUN);
            this.tabPageSchedBase.Controls.Add(this.label18);
            this.tabPageSchedBase.Controls.Add(this.label10);
            this.tabPageSchedBase.Controls.Add(this.buttonHRun);
            this.tabPageSchedBase.Controls.Add(this.buttonSHCreateOrUpdate);
            this.tabPageSchedBase.Location = new System.Drawing.Point(4, 29);
            this.tabPageSchedBase.Name = "tabPageSchedBase";
            this.tabPageSchedBase.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSchedBase.Size = new System.Drawing.Size(1048, 479);
            this.tabPageSchedBase.TabIndex = 0;
            this.tabPageSchedBase.Text = "Podstawowe";
            this.tabPageSchedBase.UseVisualStyleBackColor = true;
            // 
            // textBoxHPUser
            // 
            this.textBoxHPUser.Location = new System.Drawing.Point(167, 28);
            this.textBoxHPUser.Name = "textBoxHPUser";
            this.textBoxHPUser.Size = new System.Drawing.Size(270, 26);
            this.textBoxHPUser.TabIndex = 9;
            // 
            // textBoxHPPassword
            // 
            this.textBoxHPPassword.Location = new System.Drawing.Point(168, 60);
            this.textBoxHPPassword.Name = "textBoxHPPassword";
            this.textBoxHPPassword.PasswordChar = '*';
            this.textBoxHPPassword.Size = new System.Drawing.Size(268, 26);
            this.textBoxHPPassword.TabIndex = 10;
            // 
            // buttonHPDelete
            // 
            this.buttonHPDelete.Location = new System.Drawing.Point(166, 197);
            this.buttonHPDelete.Name = "buttonHPDelete";
            this.buttonHPDelete.Size = new System.Drawing.Size(270, 31);
            this.buttonHPDelete.TabIndex = 15;
            this.buttonHPDelete.Text = "Usuń usługę";
            this.buttonHPDelete.UseVisualStyleBackColor = true;
            this.buttonHPDelete.Click += new System.EventHandler(this.buttonHPDelete_Click);
            // 
            // buttonHPStatus
            // 
            this.buttonHPStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonHPStatus.Location = new System.Drawing.Point(165, 271);
            this.buttonHPStatus.Name = "buttonHPStatus";
            this.buttonHPStatus.Size = new System.Drawing.Size(289, 31);
            this.buttonHPStatus.TabIndex = 12;
            this.buttonHPStatus.Text = "Odśwież status SOAP";
            this.buttonHPStatus.UseVisualStyleBackColor = true;
            this.buttonHPStatus.Click += new System.EventHandler(this.buttonHPStatus_Click);
            // 
            // labelHPStatus
            // 
            this.labelHPStatus.AutoSize = true;
            this.labelHPStatus.Location = new System.Drawing.Point(162, 305);
            this.labelHPStatus.Name = "labelHPStatus";
            this.labelHPStatus.Size = new System.Drawing.Size(68, 20);
            this.labelHPStatus.TabIndex = 13;
            this.labelHPStatus.Text = "Status...";
            // 
            // buttonSOAPClientTestRUN
            // 
            this.buttonSOAPClientTestRUN.Location = new System.Drawing.Point(605, 243);
            this.buttonSOAPClientTestRUN.Name = "buttonSOAPClientTestRUN";
            this.buttonSOAPClientTestRUN.Size = new System.Drawing.Size(270, 31);
            this.buttonSOAPClientTestRUN.TabIndex = 14;
            this.buttonSOAPClientTestRUN.Text = "Uruchom testowego klienta";
            this.buttonSOAPClientTestRUN.UseVisualStyleBackColor = true;
            this.buttonSOAPClientTestRUN.Visible = false;
            this.buttonSOAPClientTestRUN.Click += new System.EventHandler(this.buttonSOAPClientTestRUN_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(113, 63);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(48, 20);
            this.label18.TabIndex = 11;
            this.label18.Text = "hasło";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(11, 34);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(150, 20);
            this.label10.TabIndex = 7;
            this.label10.Text = "użytkownik windows";
            // 
            // buttonHRun
            // 
            this.buttonHRun.Location = new System.Drawing.Point(165, 160);
            this.buttonHRun.Name = "buttonHRun";
            this.buttonHRun.Size = new System.Drawing.Size(270, 31);
            this.buttonHRun.TabIndex = 8;
            this.buttonHRun.Text = "Uruchom";
            this.buttonHRun.UseVisualStyleBackColor = true;
            this.buttonHRun.Click += new System.EventHandler(this.buttonSHRun_Click);
            // 
            // buttonSHCreateOrUpdate
            // 
            this.buttonSHCreateOrUpdate.Location = new System.Drawing.Point(166, 123);
            this.buttonSHCreateOrUpdate.Name = "buttonSHCreateOrUpdate";
            this.buttonSHCreateOrUpdate.Size = new System.Drawing.Size(270, 31);
            this.buttonSHCreateOrUpdate.TabIndex = 6;
            this.buttonSHCreateOrUpdate.Text = "Utwórz nowy / aktualizuj";
            this.buttonSHCreateOrUpdate.UseVisualStyleBackColor = true;
            this.buttonSHCreateOrUpdate.Click += new System.EventHandler(this.buttonSHCreateOrUpdate_Click);
            // 
            // tabPageSchedAdvance
            // 
            this.tabPageSchedAdvance.AutoScroll = true;
            this.tabPageSchedAdvance.Controls.Add(this.textBoxSchedName_Loader);
            this.tabPageSchedAdvance.Controls.Add(this.label24);
            this.tabPageSchedAdvance.Controls.Add(this.textBoxSchedName_WS);
            this.tabPageSchedAdvance.Controls.Add(this.Harmonogram);
            this.tabPageSchedAdvance.Location = new System.Drawing.Point(4, 29);
            this.tabPageSchedAdvance.Name = "tabPageSchedAdvance";
            this.tabPageSchedAdvance.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSchedAdvance.Size = new System.Drawing.Size(1048, 479);
            this.tabPageSchedAdvance.TabIndex = 1;
            this.tabPageSchedAdvance.Text = "Zaawansowane";
            this.tabPageSchedAdvance.UseVisualStyleBackColor = true;
            // 
            // textBoxSchedName_Loader
            // 
            this.textBoxSchedName_Loader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxSchedName_Loader.Location = new System.Drawing.Point(6, 89);
            this.textBoxSchedName_Loader.Name = "textBoxSchedName_Loader";
            this.textBoxSchedName_Loader.ReadOnly = true;
            this.textBoxSchedName_Loader.Size = new System.Drawing.Size(995, 26);
            this.textBoxSchedName_Loader.TabIndex = 17;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(6, 66);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(59, 20);
            this.label24.TabIndex = 19;
            this.label24.Text = "Loader";
            // 
            // textBoxSchedName_WS
            // 
            this.textBoxSchedName_WS.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxSchedName_WS.Location = new System.Drawing.Point(6, 32);
            this.textBoxSchedName_WS.Name = "textBoxSchedName_WS";
            this.textBoxSchedName_WS.ReadOnly = true;
            this.textBoxSchedName_WS.Size = new System.Drawing.Size(995, 26);
            this.textBoxSchedName_WS.TabIndex = 16;
            // 
            // Harmonogram
            // 
            this.Harmonogram.AutoSize = true;
            this.Harmonogram.Location = new System.Drawing.Point(6, 9);
            this.Harmonogram.Name = "Harmonogram";
            this.Harmonogram.Size = new System.Drawing.Size(35, 20);
            this.Harmonogram.TabIndex = 18;
            this.Harmonogram.Text = "WS";
            // 
            // tabPageConfiguration
            // 
            this.tabPageConfiguration.Controls.Add(this.tabControlConfiguration);
            this.tabPageConfiguration.Location = new System.Drawing.Point(4, 29);
            this.tabPageConfiguration.Name = "tabPageConfiguration";
            this.tabPageConfiguration.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageConfiguration.Size = new System.Drawing.Size(1062, 518);
            this.tabPageConfiguration.TabIndex = 2;
            this.tabPageConfiguration.Text = "Konfiguracja";
            this.tabPageConfiguration.UseVisualStyleBackColor = true;
            // 
            // tabControlConfiguration
            // 
            this.tabControlConfiguration.Controls.Add(this.tabPageArticles);
            this.tabControlConfiguration.Controls.Add(this.tabPageArticlePrices);
            this.tabControlConfiguration.Controls.Add(this.tabPageCustomers);
            this.tabControlConfiguration.Controls.Add(this.tabPageImportDocuments);
            this.tabControlConfiguration.Controls.Add(this.tabPageCouriers);
            this.tabControlConfiguration.Controls.Add(this.tabPagePrintings);
            this.tabControlConfiguration.Controls.Add(this.tabPageWSLogs);
            this.tabControlConfiguration.Controls.Add(this.tabPageExportDocuments);
            this.tabControlConfiguration.Controls.Add(this.tabPageAdvance);
            this.tabControlConfiguration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlConfiguration.Location = new System.Drawing.Point(3, 3);
            this.tabControlConfiguration.Name = "tabControlConfiguration";
            this.tabControlConfiguration.SelectedIndex = 0;
            this.tabControlConfiguration.Size = new System.Drawing.Size(1056, 512);
            this.tabControlConfiguration.TabIndex = 4;
            // 
            // tabPageArticles
            // 
            this.tabPageArticles.AutoScroll = true;
            this.tabPageArticles.Controls.Add(this.checkBoxIncludeRecipeStock);
            this.tabPageArticles.Controls.Add(this.comboBoxArticleGroupName);
            this.tabPageArticles.Controls.Add(this.checkBoxArticleSubGroup);
            this.tabPageArticles.Controls.Add(this.label15);
            this.tabPageArticles.Location = new System.Drawing.Point(4, 29);
            this.tabPageArticles.Name = "tabPageArticles";
            this.tabPageArticles.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageArticles.Size = new System.Drawing.Size(1048, 479);
            this.tabPageArticles.TabIndex = 0;
            this.tabPageArticles.Text = "Towary";
            this.tabPageArticles.UseVisualStyleBackColor = true;
            // 
            // checkBoxIncludeRecipeStock
            // 
            this.checkBoxIncludeRecipeStock.AutoSize = true;
            this.checkBoxIncludeRecipeStock.Location = new System.Drawing.Point(261, 91);
            this.checkBoxIncludeRecipeStock.Name = "checkBoxIncludeRecipeStock";
            this.checkBoxIncludeRecipeStock.Size = new System.Drawing.Size(196, 24);
            this.checkBoxIncludeRecipeStock.TabIndex = 33;
            this.checkBoxIncludeRecipeStock.Text = "dołącz zapasy receptur ";
            this.checkBoxIncludeRecipeStock.UseVisualStyleBackColor = true;
            // 
            // comboBoxArticleGroupName
            // 
            this.comboBoxArticleGroupName.FormattingEnabled = true;
            this.comboBoxArticleGroupName.Location = new System.Drawing.Point(263, 27);
            this.comboBoxArticleGroupName.Name = "comboBoxArticleGroupName";
            this.comboBoxArticleGroupName.Size = new System.Drawing.Size(627, 28);
            this.comboBoxArticleGroupName.TabIndex = 23;
            // 
            // checkBoxArticleSubGroup
            // 
            this.checkBoxArticleSubGroup.AutoSize = true;
            this.checkBoxArticleSubGroup.Location = new System.Drawing.Point(261, 61);
            this.checkBoxArticleSubGroup.Name = "checkBoxArticleSubGroup";
            this.checkBoxArticleSubGroup.Size = new System.Drawing.Size(171, 24);
            this.checkBoxArticleSubGroup.TabIndex = 14;
            this.checkBoxArticleSubGroup.Text = "uwzględnij podgrupy";
            this.checkBoxArticleSubGroup.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(77, 30);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(181, 20);
            this.label15.TabIndex = 15;
            this.label15.Text = "Eksportuj towary z grupy";
            // 
            // tabPageArticlePrices
            // 
            this.tabPageArticlePrices.AutoScroll = true;
            this.tabPageArticlePrices.Location = new System.Drawing.Point(4, 29);
            this.tabPageArticlePrices.Name = "tabPageArticlePrices";
            this.tabPageArticlePrices.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageArticlePrices.Size = new System.Drawing.Size(1048, 479);
            this.tabPageArticlePrices.TabIndex = 5;
            this.tabPageArticlePrices.Text = "Towary ceny";
            this.tabPageArticlePrices.UseVisualStyleBackColor = true;
            // 
            // tabPageCustomers
            // 
            this.tabPageCustomers.Controls.Add(this.checkBoxCustomerSubGroup);
            this.tabPageCustomers.Controls.Add(this.labelarticleGroupName_GetCustomerListByNIP);
            this.tabPageCustomers.Controls.Add(this.comboBoxarticleGroupName_GetCustomerListByNIP);
            this.tabPageCustomers.Location = new System.Drawing.Point(4, 29);
            this.tabPageCustomers.Name = "tabPageCustomers";
            this.tabPageCustomers.Size = new System.Drawing.Size(1048, 479);
            this.tabPageCustomers.TabIndex = 6;
            this.tabPageCustomers.Text = "Kontrahenci";
            this.tabPageCustomers.UseVisualStyleBackColor = true;
            // 
            // checkBoxCustomerSubGroup
            // 
            this.checkBoxCustomerSubGroup.AutoSize = true;
            this.checkBoxCustomerSubGroup.Location = new System.Drawing.Point(255, 49);
            this.checkBoxCustomerSubGroup.Name = "checkBoxCustomerSubGroup";
            this.checkBoxCustomerSubGroup.Size = new System.Drawing.Size(171, 24);
            this.checkBoxCustomerSubGroup.TabIndex = 79;
            this.checkBoxCustomerSubGroup.Text = "uwzględnij podgrupy";
            this.checkBoxCustomerSubGroup.UseVisualStyleBackColor = true;
            // 
            // labelarticleGroupName_GetCustomerListByNIP
            // 
            this.labelarticleGroupName_GetCustomerListByNIP.AutoSize = true;
            this.labelarticleGroupName_GetCustomerListByNIP.Location = new System.Drawing.Point(82, 18);
            this.labelarticleGroupName_GetCustomerListByNIP.Name = "labelarticleGroupName_GetCustomerListByNIP";
            this.labelarticleGroupName_GetCustomerListByNIP.Size = new System.Drawing.Size(167, 20);
            this.labelarticleGroupName_GetCustomerListByNIP.TabIndex = 78;
            this.labelarticleGroupName_GetCustomerListByNIP.Text = "Eksportuj tylko z grupy";
            // 
            // comboBoxarticleGroupName_GetCustomerListByNIP
            // 
            this.comboBoxarticleGroupName_GetCustomerListByNIP.FormattingEnabled = true;
            this.comboBoxarticleGroupName_GetCustomerListByNIP.Location = new System.Drawing.Point(255, 15);
            this.comboBoxarticleGroupName_GetCustomerListByNIP.Name = "comboBoxarticleGroupName_GetCustomerListByNIP";
            this.comboBoxarticleGroupName_GetCustomerListByNIP.Size = new System.Drawing.Size(298, 28);
            this.comboBoxarticleGroupName_GetCustomerListByNIP.TabIndex = 77;
            // 
            // tabPageImportDocuments
            // 
            this.tabPageImportDocuments.AutoScroll = true;
            this.tabPageImportDocuments.Location = new System.Drawing.Point(4, 29);
            this.tabPageImportDocuments.Name = "tabPageImportDocuments";
            this.tabPageImportDocuments.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageImportDocuments.Size = new System.Drawing.Size(1048, 479);
            this.tabPageImportDocuments.TabIndex = 3;
            this.tabPageImportDocuments.Text = "Wczytywanie dok. do ERP";
            this.tabPageImportDocuments.UseVisualStyleBackColor = true;
            // 
            // tabPageCouriers
            // 
            this.tabPageCouriers.Location = new System.Drawing.Point(4, 29);
            this.tabPageCouriers.Name = "tabPageCouriers";
            this.tabPageCouriers.Size = new System.Drawing.Size(1048, 479);
            this.tabPageCouriers.TabIndex = 7;
            this.tabPageCouriers.Text = "Kurierzy";
            this.tabPageCouriers.UseVisualStyleBackColor = true;
            // 
            // tabPagePrintings
            // 
            this.tabPagePrintings.AutoScroll = true;
            this.tabPagePrintings.Location = new System.Drawing.Point(4, 29);
            this.tabPagePrintings.Name = "tabPagePrintings";
            this.tabPagePrintings.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePrintings.Size = new System.Drawing.Size(1048, 479);
            this.tabPagePrintings.TabIndex = 4;
            this.tabPagePrintings.Text = "Wydruki";
            this.tabPagePrintings.UseVisualStyleBackColor = true;
            // 
            // tabPageWSLogs
            // 
            this.tabPageWSLogs.AutoScroll = true;
            this.tabPageWSLogs.Controls.Add(this.checkBoxSaveSqlQuery);
            this.tabPageWSLogs.Location = new System.Drawing.Point(4, 29);
            this.tabPageWSLogs.Name = "tabPageWSLogs";
            this.tabPageWSLogs.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageWSLogs.Size = new System.Drawing.Size(1048, 479);
            this.tabPageWSLogs.TabIndex = 2;
            this.tabPageWSLogs.Text = "Logowanie";
            this.tabPageWSLogs.UseVisualStyleBackColor = true;
            // 
            // checkBoxSaveSqlQuery
            // 
            this.checkBoxSaveSqlQuery.AutoSize = true;
            this.checkBoxSaveSqlQuery.Location = new System.Drawing.Point(41, 31);
            this.checkBoxSaveSqlQuery.Name = "checkBoxSaveSqlQuery";
            this.checkBoxSaveSqlQuery.Size = new System.Drawing.Size(245, 24);
            this.checkBoxSaveSqlQuery.TabIndex = 29;
            this.checkBoxSaveSqlQuery.Text = "Zapisuj zapytania SQL do pliku";
            this.checkBoxSaveSqlQuery.UseVisualStyleBackColor = true;
            // 
            // tabPageExportDocuments
            // 
            this.tabPageExportDocuments.Controls.Add(this.tbExtraWhereCondition);
            this.tabPageExportDocuments.Controls.Add(this.labelXLArticlePriceCurrecy);
            this.tabPageExportDocuments.Location = new System.Drawing.Point(4, 29);
            this.tabPageExportDocuments.Name = "tabPageExportDocuments";
            this.tabPageExportDocuments.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageExportDocuments.Size = new System.Drawing.Size(1048, 479);
            this.tabPageExportDocuments.TabIndex = 8;
            this.tabPageExportDocuments.Text = "Eksport zamówień";
            this.tabPageExportDocuments.UseVisualStyleBackColor = true;
            // 
            // tbExtraWhereCondition
            // 
            this.tbExtraWhereCondition.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbExtraWhereCondition.Location = new System.Drawing.Point(231, 31);
            this.tbExtraWhereCondition.Multiline = true;
            this.tbExtraWhereCondition.Name = "tbExtraWhereCondition";
            this.tbExtraWhereCondition.Size = new System.Drawing.Size(773, 317);
            this.tbExtraWhereCondition.TabIndex = 17;
            // 
            // labelXLArticlePriceCurrecy
            // 
            this.labelXLArticlePriceCurrecy.AutoSize = true;
            this.labelXLArticlePriceCurrecy.Location = new System.Drawing.Point(37, 34);
            this.labelXLArticlePriceCurrecy.Name = "labelXLArticlePriceCurrecy";
            this.labelXLArticlePriceCurrecy.Size = new System.Drawing.Size(188, 20);
            this.labelXLArticlePriceCurrecy.TabIndex = 2;
            this.labelXLArticlePriceCurrecy.Text = "Dodatkowy warunek SQL";
            // 
            // tabPageAdvance
            // 
            this.tabPageAdvance.AutoScroll = true;
            this.tabPageAdvance.AutoScrollMinSize = new System.Drawing.Size(500, 403);
            this.tabPageAdvance.Controls.Add(this.numericUpDownCustomerPackageTimeOutInSec);
            this.tabPageAdvance.Controls.Add(this.labelCustomerPackageTimeOutInSec);
            this.tabPageAdvance.Controls.Add(this.numericUpDownCustomerXmlMaxItemsCount);
            this.tabPageAdvance.Controls.Add(this.labelCustomerXmlMaxItemsCount);
            this.tabPageAdvance.Controls.Add(this.numericUpDownArticlesXmlMaxItemsCount);
            this.tabPageAdvance.Controls.Add(this.labelArticlesXmlMaxItemsCount);
            this.tabPageAdvance.Controls.Add(this.labelArticlesQuantityXmlMaxItemsCount);
            this.tabPageAdvance.Controls.Add(this.numericUpDownArticlesQuantityXmlMaxItemsCount);
            this.tabPageAdvance.Controls.Add(this.labelCustomerPackageTempFolder);
            this.tabPageAdvance.Controls.Add(this.textBoxCustomerPackageTempFolder);
            this.tabPageAdvance.Controls.Add(this.labelFolderDataFormat);
            this.tabPageAdvance.Controls.Add(this.textBoxFolderDataFormat);
            this.tabPageAdvance.Controls.Add(this.textBoxRecivedBadFolder);
            this.tabPageAdvance.Controls.Add(this.textBoxRecivedLoadedFolder);
            this.tabPageAdvance.Controls.Add(this.textBoxRecivedFolder);
            this.tabPageAdvance.Controls.Add(this.textBoxArticlePackageTempFolder);
            this.tabPageAdvance.Controls.Add(this.labelRecivedBadFolder);
            this.tabPageAdvance.Controls.Add(this.labelRecivedLoadedFolder);
            this.tabPageAdvance.Controls.Add(this.labelRecivedFolder);
            this.tabPageAdvance.Controls.Add(this.labelArticlePackageTempFolder);
            this.tabPageAdvance.Location = new System.Drawing.Point(4, 29);
            this.tabPageAdvance.Name = "tabPageAdvance";
            this.tabPageAdvance.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAdvance.Size = new System.Drawing.Size(1048, 479);
            this.tabPageAdvance.TabIndex = 1;
            this.tabPageAdvance.Text = "Zaawansowane";
            this.tabPageAdvance.UseVisualStyleBackColor = true;
            // 
            // numericUpDownCustomerPackageTimeOutInSec
            // 
            this.numericUpDownCustomerPackageTimeOutInSec.Location = new System.Drawing.Point(922, 439);
            this.numericUpDownCustomerPackageTimeOutInSec.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.numericUpDownCustomerPackageTimeOutInSec.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.numericUpDownCustomerPackageTimeOutInSec.Name = "numericUpDownCustomerPackageTimeOutInSec";
            this.numericUpDownCustomerPackageTimeOutInSec.Size = new System.Drawing.Size(120, 26);
            this.numericUpDownCustomerPackageTimeOutInSec.TabIndex = 30;
            this.numericUpDownCustomerPackageTimeOutInSec.Value = new decimal(new int[] {
            360,
            0,
            0,
            0});
            // 
            // labelCustomerPackageTimeOutInSec
            // 
            this.labelCustomerPackageTimeOutInSec.AutoSize = true;
            this.labelCustomerPackageTimeOutInSec.Location = new System.Drawing.Point(678, 441);
            this.labelCustomerPackageTimeOutInSec.Name = "labelCustomerPackageTimeOutInSec";
            this.labelCustomerPackageTimeOutInSec.Size = new System.Drawing.Size(238, 20);
            this.labelCustomerPackageTimeOutInSec.TabIndex = 29;
            this.labelCustomerPackageTimeOutInSec.Text = "Czas oczekiwania na paczkę (s):";
            // 
            // numericUpDownCustomerXmlMaxItemsCount
            // 
            this.numericUpDownCustomerXmlMaxItemsCount.Location = new System.Drawing.Point(922, 407);
            this.numericUpDownCustomerXmlMaxItemsCount.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.numericUpDownCustomerXmlMaxItemsCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.numericUpDownCustomerXmlMaxItemsCount.Name = "numericUpDownCustomerXmlMaxItemsCount";
            this.numericUpDownCustomerXmlMaxItemsCount.Size = new System.Drawing.Size(120, 26);
            this.numericUpDownCustomerXmlMaxItemsCount.TabIndex = 28;
            // 
            // labelCustomerXmlMaxItemsCount
            // 
            this.labelCustomerXmlMaxItemsCount.AutoSize = true;
            this.labelCustomerXmlMaxItemsCount.Location = new System.Drawing.Point(613, 409);
            this.labelCustomerXmlMaxItemsCount.Name = "labelCustomerXmlMaxItemsCount";
            this.labelCustomerXmlMaxItemsCount.Size = new System.Drawing.Size(303, 20);
            this.labelCustomerXmlMaxItemsCount.TabIndex = 27;
            this.labelCustomerXmlMaxItemsCount.Text = "Ilość pozycji w pliku customerPackage.xml";
            // 
            // numericUpDownArticlesXmlMaxItemsCount
            // 
            this.numericUpDownArticlesXmlMaxItemsCount.Location = new System.Drawing.Point(922, 375);
            this.numericUpDownArticlesXmlMaxItemsCount.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.numericUpDownArticlesXmlMaxItemsCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.numericUpDownArticlesXmlMaxItemsCount.Name = "numericUpDownArticlesXmlMaxItemsCount";
            this.numericUpDownArticlesXmlMaxItemsCount.Size = new System.Drawing.Size(120, 26);
            this.numericUpDownArticlesXmlMaxItemsCount.TabIndex = 26;
            // 
            // labelArticlesXmlMaxItemsCount
            // 
            this.labelArticlesXmlMaxItemsCount.AutoSize = true;
            this.labelArticlesXmlMaxItemsCount.Location = new System.Drawing.Point(637, 377);
            this.labelArticlesXmlMaxItemsCount.Name = "labelArticlesXmlMaxItemsCount";
            this.labelArticlesXmlMaxItemsCount.Size = new System.Drawing.Size(279, 20);
            this.labelArticlesXmlMaxItemsCount.TabIndex = 25;
            this.labelArticlesXmlMaxItemsCount.Text = "Ilość pozycji w pliku articlePackage.xml";
            // 
            // labelArticlesQuantityXmlMaxItemsCount
            // 
            this.labelArticlesQuantityXmlMaxItemsCount.AutoSize = true;
            this.labelArticlesQuantityXmlMaxItemsCount.Location = new System.Drawing.Point(578, 345);
            this.labelArticlesQuantityXmlMaxItemsCount.Name = "labelArticlesQuantityXmlMaxItemsCount";
            this.labelArticlesQuantityXmlMaxItemsCount.Size = new System.Drawing.Size(338, 20);
            this.labelArticlesQuantityXmlMaxItemsCount.TabIndex = 24;
            this.labelArticlesQuantityXmlMaxItemsCount.Text = "Ilość pozycji w pliku articleQuantityPackage.xml";
            // 
            // numericUpDownArticlesQuantityXmlMaxItemsCount
            // 
            this.numericUpDownArticlesQuantityXmlMaxItemsCount.Location = new System.Drawing.Point(922, 343);
            this.numericUpDownArticlesQuantityXmlMaxItemsCount.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.numericUpDownArticlesQuantityXmlMaxItemsCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.numericUpDownArticlesQuantityXmlMaxItemsCount.Name = "numericUpDownArticlesQuantityXmlMaxItemsCount";
            this.numericUpDownArticlesQuantityXmlMaxItemsCount.Size = new System.Drawing.Size(120, 26);
            this.numericUpDownArticlesQuantityXmlMaxItemsCount.TabIndex = 23;
            // 
            // labelCustomerPackageTempFolder
            // 
            this.labelCustomerPackageTempFolder.AutoSize = true;
            this.labelCustomerPackageTempFolder.Location = new System.Drawing.Point(7, 183);
            this.labelCustomerPackageTempFolder.Name = "labelCustomerPackageTempFolder";
            this.labelCustomerPackageTempFolder.Size = new System.Drawing.Size(251, 20);
            this.labelCustomerPackageTempFolder.TabIndex = 22;
            this.labelCustomerPackageTempFolder.Text = "Folder \"Paczki XML - Kontrahenci\"";
            // 
            // textBoxCustomerPackageTempFolder
            // 
            this.textBoxCustomerPackageTempFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxCustomerPackageTempFolder.Location = new System.Drawing.Point(264, 180);
            this.textBoxCustomerPackageTempFolder.Name = "textBoxCustomerPackageTempFolder";
            this.textBoxCustomerPackageTempFolder.ReadOnly = true;
            this.textBoxCustomerPackageTempFolder.Size = new System.Drawing.Size(778, 26);
            this.textBoxCustomerPackageTempFolder.TabIndex = 21;
            // 
            // labelFolderDataFormat
            // 
            this.labelFolderDataFormat.AutoSize = true;
            this.labelFolderDataFormat.Location = new System.Drawing.Point(58, 23);
            this.labelFolderDataFormat.Name = "labelFolderDataFormat";
            this.labelFolderDataFormat.Size = new System.Drawing.Size(200, 20);
            this.labelFolderDataFormat.TabIndex = 20;
            this.labelFolderDataFormat.Text = "Katalog z danymi - wzorzec";
            // 
            // textBoxFolderDataFormat
            // 
            this.textBoxFolderDataFormat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxFolderDataFormat.Location = new System.Drawing.Point(264, 23);
            this.textBoxFolderDataFormat.Name = "textBoxFolderDataFormat";
            this.textBoxFolderDataFormat.Size = new System.Drawing.Size(778, 26);
            this.textBoxFolderDataFormat.TabIndex = 19;
            this.textBoxFolderDataFormat.TextChanged += new System.EventHandler(this.textBoxFolderDataFormat_TextChanged);
            // 
            // textBoxRecivedBadFolder
            // 
            this.textBoxRecivedBadFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRecivedBadFolder.Location = new System.Drawing.Point(264, 52);
            this.textBoxRecivedBadFolder.Name = "textBoxRecivedBadFolder";
            this.textBoxRecivedBadFolder.ReadOnly = true;
            this.textBoxRecivedBadFolder.Size = new System.Drawing.Size(778, 26);
            this.textBoxRecivedBadFolder.TabIndex = 2;
            // 
            // textBoxRecivedLoadedFolder
            // 
            this.textBoxRecivedLoadedFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRecivedLoadedFolder.Location = new System.Drawing.Point(264, 84);
            this.textBoxRecivedLoadedFolder.Name = "textBoxRecivedLoadedFolder";
            this.textBoxRecivedLoadedFolder.ReadOnly = true;
            this.textBoxRecivedLoadedFolder.Size = new System.Drawing.Size(778, 26);
            this.textBoxRecivedLoadedFolder.TabIndex = 4;
            // 
            // textBoxRecivedFolder
            // 
            this.textBoxRecivedFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRecivedFolder.Location = new System.Drawing.Point(264, 116);
            this.textBoxRecivedFolder.Name = "textBoxRecivedFolder";
            this.textBoxRecivedFolder.ReadOnly = true;
            this.textBoxRecivedFolder.Size = new System.Drawing.Size(778, 26);
            this.textBoxRecivedFolder.TabIndex = 7;
            // 
            // textBoxArticlePackageTempFolder
            // 
            this.textBoxArticlePackageTempFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxArticlePackageTempFolder.Location = new System.Drawing.Point(264, 148);
            this.textBoxArticlePackageTempFolder.Name = "textBoxArticlePackageTempFolder";
            this.textBoxArticlePackageTempFolder.ReadOnly = true;
            this.textBoxArticlePackageTempFolder.Size = new System.Drawing.Size(778, 26);
            this.textBoxArticlePackageTempFolder.TabIndex = 8;
            // 
            // labelRecivedBadFolder
            // 
            this.labelRecivedBadFolder.AutoSize = true;
            this.labelRecivedBadFolder.Location = new System.Drawing.Point(137, 55);
            this.labelRecivedBadFolder.Name = "labelRecivedBadFolder";
            this.labelRecivedBadFolder.Size = new System.Drawing.Size(121, 20);
            this.labelRecivedBadFolder.TabIndex = 3;
            this.labelRecivedBadFolder.Text = "Folder \"Błędne\"";
            // 
            // labelRecivedLoadedFolder
            // 
            this.labelRecivedLoadedFolder.AutoSize = true;
            this.labelRecivedLoadedFolder.Location = new System.Drawing.Point(118, 87);
            this.labelRecivedLoadedFolder.Name = "labelRecivedLoadedFolder";
            this.labelRecivedLoadedFolder.Size = new System.Drawing.Size(140, 20);
            this.labelRecivedLoadedFolder.TabIndex = 5;
            this.labelRecivedLoadedFolder.Text = "Folder \"Wczytane\"";
            // 
            // labelRecivedFolder
            // 
            this.labelRecivedFolder.AutoSize = true;
            this.labelRecivedFolder.Location = new System.Drawing.Point(111, 119);
            this.labelRecivedFolder.Name = "labelRecivedFolder";
            this.labelRecivedFolder.Size = new System.Drawing.Size(147, 20);
            this.labelRecivedFolder.TabIndex = 6;
            this.labelRecivedFolder.Text = "Folder \"Otrzymane\"";
            // 
            // labelArticlePackageTempFolder
            // 
            this.labelArticlePackageTempFolder.AutoSize = true;
            this.labelArticlePackageTempFolder.Location = new System.Drawing.Point(42, 151);
            this.labelArticlePackageTempFolder.Name = "labelArticlePackageTempFolder";
            this.labelArticlePackageTempFolder.Size = new System.Drawing.Size(216, 20);
            this.labelArticlePackageTempFolder.TabIndex = 9;
            this.labelArticlePackageTempFolder.Text = "Folder \"Paczki XML - Towary\"";
            // 
            // tabPageWS
            // 
            this.tabPageWS.AutoScroll = true;
            this.tabPageWS.Controls.Add(this.buttonGenerateHttpsCertificate);
            this.tabPageWS.Controls.Add(this.checkBoxHTTPSMode);
            this.tabPageWS.Controls.Add(this.buttonHTTPSCertificate);
            this.tabPageWS.Controls.Add(this.labelHTTPSCertificate);
            this.tabPageWS.Controls.Add(this.textBoxHTTPSCertificate);
            this.tabPageWS.Controls.Add(this.checkBoxForTestsLocalAddress);
            this.tabPageWS.Controls.Add(this.comboBoxSoapAddress);
            this.tabPageWS.Controls.Add(this.dataGridViewUsers);
            this.tabPageWS.Controls.Add(this.label19);
            this.tabPageWS.Controls.Add(this.label17);
            this.tabPageWS.Location = new System.Drawing.Point(4, 29);
            this.tabPageWS.Name = "tabPageWS";
            this.tabPageWS.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageWS.Size = new System.Drawing.Size(1062, 518);
            this.tabPageWS.TabIndex = 4;
            this.tabPageWS.Text = "WebService";
            this.tabPageWS.UseVisualStyleBackColor = true;
            // 
            // buttonGenerateHttpsCertificate
            // 
            this.buttonGenerateHttpsCertificate.Location = new System.Drawing.Point(558, 125);
            this.buttonGenerateHttpsCertificate.Name = "buttonGenerateHttpsCertificate";
            this.buttonGenerateHttpsCertificate.Size = new System.Drawing.Size(99, 34);
            this.buttonGenerateHttpsCertificate.TabIndex = 32;
            this.buttonGenerateHttpsCertificate.Text = "Wygeneruj";
            this.buttonGenerateHttpsCertificate.UseVisualStyleBackColor = true;
            this.buttonGenerateHttpsCertificate.Visible = false;
            // 
            // checkBoxHTTPSMode
            // 
            this.checkBoxHTTPSMode.AutoSize = true;
            this.checkBoxHTTPSMode.Location = new System.Drawing.Point(213, 73);
            this.checkBoxHTTPSMode.Name = "checkBoxHTTPSMode";
            this.checkBoxHTTPSMode.Size = new System.Drawing.Size(79, 24);
            this.checkBoxHTTPSMode.TabIndex = 31;
            this.checkBoxHTTPSMode.Text = "HTTPS";
            this.checkBoxHTTPSMode.UseVisualStyleBackColor = true;
            this.checkBoxHTTPSMode.CheckedChanged += new System.EventHandler(this.checkBoxHTTPSMode_CheckedChanged);
            // 
            // buttonHTTPSCertificate
            // 
            this.buttonHTTPSCertificate.Location = new System.Drawing.Point(453, 125);
            this.buttonHTTPSCertificate.Name = "buttonHTTPSCertificate";
            this.buttonHTTPSCertificate.Size = new System.Drawing.Size(99, 34);
            this.buttonHTTPSCertificate.TabIndex = 30;
            this.buttonHTTPSCertificate.Text = "Wczytaj";
            this.buttonHTTPSCertificate.UseVisualStyleBackColor = true;
            this.buttonHTTPSCertificate.Click += new System.EventHandler(this.buttonHTTPSCertificate_Click);
            // 
            // labelHTTPSCertificate
            // 
            this.labelHTTPSCertificate.AutoSize = true;
            this.labelHTTPSCertificate.Location = new System.Drawing.Point(8, 106);
            this.labelHTTPSCertificate.Name = "labelHTTPSCertificate";
            this.labelHTTPSCertificate.Size = new System.Drawing.Size(135, 20);
            this.labelHTTPSCertificate.TabIndex = 29;
            this.labelHTTPSCertificate.Text = "Certyfikat HTTPS:";
            // 
            // textBoxHTTPSCertificate
            // 
            this.textBoxHTTPSCertificate.Enabled = false;
            this.textBoxHTTPSCertificate.Location = new System.Drawing.Point(12, 129);
            this.textBoxHTTPSCertificate.Name = "textBoxHTTPSCertificate";
            this.textBoxHTTPSCertificate.Size = new System.Drawing.Size(435, 26);
            this.textBoxHTTPSCertificate.TabIndex = 28;
            // 
            // checkBoxForTestsLocalAddress
            // 
            this.checkBoxForTestsLocalAddress.AutoSize = true;
            this.checkBoxForTestsLocalAddress.Location = new System.Drawing.Point(12, 73);
            this.checkBoxForTestsLocalAddress.Name = "checkBoxForTestsLocalAddress";
            this.checkBoxForTestsLocalAddress.Size = new System.Drawing.Size(196, 24);
            this.checkBoxForTestsLocalAddress.TabIndex = 27;
            this.checkBoxForTestsLocalAddress.Text = "Do testów adres lokalny";
            this.checkBoxForTestsLocalAddress.UseVisualStyleBackColor = true;
            // 
            // comboBoxSoapAddress
            // 
            this.comboBoxSoapAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxSoapAddress.FormattingEnabled = true;
            this.comboBoxSoapAddress.Location = new System.Drawing.Point(8, 39);
            this.comboBoxSoapAddress.Name = "comboBoxSoapAddress";
            this.comboBoxSoapAddress.Size = new System.Drawing.Size(1009, 28);
            this.comboBoxSoapAddress.TabIndex = 26;
            this.comboBoxSoapAddress.SelectedIndexChanged += new System.EventHandler(this.comboBoxSoapAddress_SelectedIndexChanged);
            this.comboBoxSoapAddress.TextChanged += new System.EventHandler(this.textBoxSoapAddress_TextChanged);
            // 
            // dataGridViewUsers
            // 
            this.dataGridViewUsers.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dataGridViewUsers.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridViewUsers.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridViewUsers.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dataGridViewUsers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewUsers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Login,
            this.Password});
            this.dataGridViewUsers.Location = new System.Drawing.Point(8, 223);
            this.dataGridViewUsers.Name = "dataGridViewUsers";
            this.dataGridViewUsers.Size = new System.Drawing.Size(649, 289);
            this.dataGridViewUsers.TabIndex = 25;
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
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(8, 16);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(51, 20);
            this.label19.TabIndex = 24;
            this.label19.Text = "Adres";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(8, 200);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(113, 20);
            this.label17.TabIndex = 23;
            this.label17.Text = "Dostęp do WS";
            // 
            // tabPageInstance
            // 
            this.tabPageInstance.AutoScroll = true;
            this.tabPageInstance.Controls.Add(this.groupBox3);
            this.tabPageInstance.Controls.Add(this.groupBox2);
            this.tabPageInstance.Controls.Add(this.comboBoxInstanceName);
            this.tabPageInstance.Controls.Add(this.labelInstanceName);
            this.tabPageInstance.Location = new System.Drawing.Point(4, 29);
            this.tabPageInstance.Name = "tabPageInstance";
            this.tabPageInstance.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageInstance.Size = new System.Drawing.Size(1062, 518);
            this.tabPageInstance.TabIndex = 6;
            this.tabPageInstance.Text = "Instancja";
            this.tabPageInstance.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.radioButton5);
            this.groupBox3.Controls.Add(this.radioButton3);
            this.groupBox3.Controls.Add(this.radioButton4);
            this.groupBox3.Location = new System.Drawing.Point(164, 155);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(579, 74);
            this.groupBox3.TabIndex = 12;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Typ instalacji?";
            this.groupBox3.Visible = false;
            // 
            // radioButton5
            // 
            this.radioButton5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButton5.AutoSize = true;
            this.radioButton5.Location = new System.Drawing.Point(456, 25);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(117, 24);
            this.radioButton5.TabIndex = 9;
            this.radioButton5.TabStop = true;
            this.radioButton5.Text = "Nieokreślnoy";
            this.radioButton5.UseVisualStyleBackColor = true;
            // 
            // radioButton3
            // 
            this.radioButton3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(392, 25);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(58, 24);
            this.radioButton3.TabIndex = 8;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "Hurt";
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // radioButton4
            // 
            this.radioButton4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(320, 25);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(65, 24);
            this.radioButton4.TabIndex = 7;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = "Detal";
            this.radioButton4.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radioButtonIsSandboxYes);
            this.groupBox2.Controls.Add(this.radioButtonIsSandboxNo);
            this.groupBox2.Location = new System.Drawing.Point(164, 75);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(579, 74);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Czy to jest środowisko produkcyjne?";
            // 
            // radioButtonIsSandboxYes
            // 
            this.radioButtonIsSandboxYes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButtonIsSandboxYes.AutoSize = true;
            this.radioButtonIsSandboxYes.Location = new System.Drawing.Point(519, 25);
            this.radioButtonIsSandboxYes.Name = "radioButtonIsSandboxYes";
            this.radioButtonIsSandboxYes.Size = new System.Drawing.Size(54, 24);
            this.radioButtonIsSandboxYes.TabIndex = 8;
            this.radioButtonIsSandboxYes.TabStop = true;
            this.radioButtonIsSandboxYes.Text = "NIE";
            this.radioButtonIsSandboxYes.UseVisualStyleBackColor = true;
            this.radioButtonIsSandboxYes.CheckedChanged += new System.EventHandler(this.radioButtonIsSandboxYes_CheckedChanged);
            // 
            // radioButtonIsSandboxNo
            // 
            this.radioButtonIsSandboxNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButtonIsSandboxNo.AutoSize = true;
            this.radioButtonIsSandboxNo.Location = new System.Drawing.Point(447, 25);
            this.radioButtonIsSandboxNo.Name = "radioButtonIsSandboxNo";
            this.radioButtonIsSandboxNo.Size = new System.Drawing.Size(57, 24);
            this.radioButtonIsSandboxNo.TabIndex = 7;
            this.radioButtonIsSandboxNo.TabStop = true;
            this.radioButtonIsSandboxNo.Text = "TAK";
            this.radioButtonIsSandboxNo.UseVisualStyleBackColor = true;
            this.radioButtonIsSandboxNo.CheckedChanged += new System.EventHandler(this.radioButtonIsSandboxNo_CheckedChanged);
            // 
            // comboBoxInstanceName
            // 
            this.comboBoxInstanceName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "InstanceName", true));
            this.comboBoxInstanceName.FormattingEnabled = true;
            this.comboBoxInstanceName.Items.AddRange(new object[] {
            "PRODUKCJA",
            "DEMO",
            "B2B",
            "B2C"});
            this.comboBoxInstanceName.Location = new System.Drawing.Point(160, 281);
            this.comboBoxInstanceName.Name = "comboBoxInstanceName";
            this.comboBoxInstanceName.Size = new System.Drawing.Size(579, 28);
            this.comboBoxInstanceName.TabIndex = 2;
            this.comboBoxInstanceName.TextChanged += new System.EventHandler(this.comboBoxInstanceName_TextChanged);
            // 
            // labelInstanceName
            // 
            this.labelInstanceName.AutoSize = true;
            this.labelInstanceName.Location = new System.Drawing.Point(160, 258);
            this.labelInstanceName.Name = "labelInstanceName";
            this.labelInstanceName.Size = new System.Drawing.Size(121, 20);
            this.labelInstanceName.TabIndex = 1;
            this.labelInstanceName.Text = "Unikalna nazwa";
            // 
            // tabPageErp
            // 
            this.tabPageErp.AutoScroll = true;
            this.tabPageErp.Controls.Add(this.labelAOCVersionValue);
            this.tabPageErp.Controls.Add(this.labelConnectVersion);
            this.tabPageErp.Controls.Add(this.labelFolderErpVersion);
            this.tabPageErp.Controls.Add(this.comboBoxERPPath);
            this.tabPageErp.Controls.Add(this.comboBoxERPLogin);
            this.tabPageErp.Controls.Add(this.comboBoxERPDatabase);
            this.tabPageErp.Controls.Add(this.label1);
            this.tabPageErp.Controls.Add(this.label2);
            this.tabPageErp.Controls.Add(this.label3);
            this.tabPageErp.Controls.Add(this.label20);
            this.tabPageErp.Controls.Add(this.textBoxERPPassword);
            this.tabPageErp.Location = new System.Drawing.Point(4, 29);
            this.tabPageErp.Name = "tabPageErp";
            this.tabPageErp.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageErp.Size = new System.Drawing.Size(1062, 518);
            this.tabPageErp.TabIndex = 0;
            this.tabPageErp.Text = "ERP";
            this.tabPageErp.UseVisualStyleBackColor = true;
            // 
            // labelAOCVersionValue
            // 
            this.labelAOCVersionValue.AutoSize = true;
            this.labelAOCVersionValue.Location = new System.Drawing.Point(759, 217);
            this.labelAOCVersionValue.Name = "labelAOCVersionValue";
            this.labelAOCVersionValue.Size = new System.Drawing.Size(157, 20);
            this.labelAOCVersionValue.TabIndex = 37;
            this.labelAOCVersionValue.Text = "                                     ";
            // 
            // labelConnectVersion
            // 
            this.labelConnectVersion.AutoSize = true;
            this.labelConnectVersion.Location = new System.Drawing.Point(625, 217);
            this.labelConnectVersion.Name = "labelConnectVersion";
            this.labelConnectVersion.Size = new System.Drawing.Size(132, 20);
            this.labelConnectVersion.TabIndex = 36;
            this.labelConnectVersion.Text = "Wersja connecta:";
            // 
            // labelFolderErpVersion
            // 
            this.labelFolderErpVersion.AutoSize = true;
            this.labelFolderErpVersion.Location = new System.Drawing.Point(759, 189);
            this.labelFolderErpVersion.Name = "labelFolderErpVersion";
            this.labelFolderErpVersion.Size = new System.Drawing.Size(101, 20);
            this.labelFolderErpVersion.TabIndex = 35;
            this.labelFolderErpVersion.Text = "                       ";
            // 
            // comboBoxERPPath
            // 
            this.comboBoxERPPath.FormattingEnabled = true;
            this.comboBoxERPPath.Location = new System.Drawing.Point(158, 186);
            this.comboBoxERPPath.Name = "comboBoxERPPath";
            this.comboBoxERPPath.Size = new System.Drawing.Size(595, 28);
            this.comboBoxERPPath.TabIndex = 34;
            this.comboBoxERPPath.SelectedIndexChanged += new System.EventHandler(this.comboBoxERPPath_SelectedIndexChanged);
            // 
            // comboBoxERPLogin
            // 
            this.comboBoxERPLogin.FormattingEnabled = true;
            this.comboBoxERPLogin.Location = new System.Drawing.Point(158, 81);
            this.comboBoxERPLogin.Name = "comboBoxERPLogin";
            this.comboBoxERPLogin.Size = new System.Drawing.Size(192, 28);
            this.comboBoxERPLogin.TabIndex = 33;
            // 
            // comboBoxERPDatabase
            // 
            this.comboBoxERPDatabase.FormattingEnabled = true;
            this.comboBoxERPDatabase.Location = new System.Drawing.Point(158, 147);
            this.comboBoxERPDatabase.Name = "comboBoxERPDatabase";
            this.comboBoxERPDatabase.Size = new System.Drawing.Size(192, 28);
            this.comboBoxERPDatabase.TabIndex = 32;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(104, 84);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Login";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(101, 118);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 20);
            this.label2.TabIndex = 1;
            this.label2.Text = "Hasło";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(104, 150);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 20);
            this.label3.TabIndex = 2;
            this.label3.Text = "Firma";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(87, 189);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(65, 20);
            this.label20.TabIndex = 2;
            this.label20.Text = "Ścieżka";
            // 
            // textBoxERPPassword
            // 
            this.textBoxERPPassword.Location = new System.Drawing.Point(158, 115);
            this.textBoxERPPassword.Name = "textBoxERPPassword";
            this.textBoxERPPassword.PasswordChar = '*';
            this.textBoxERPPassword.Size = new System.Drawing.Size(192, 26);
            this.textBoxERPPassword.TabIndex = 4;
            // 
            // tabPageSqlServer
            // 
            this.tabPageSqlServer.AutoScroll = true;
            this.tabPageSqlServer.AutoScrollMinSize = new System.Drawing.Size(800, 300);
            this.tabPageSqlServer.Controls.Add(this.labelSQLDatabaseConfiguration);
            this.tabPageSqlServer.Controls.Add(this.comboBoxSQLDatabaseConfiguration);
            this.tabPageSqlServer.Controls.Add(this.comboBoxSQLDatabase);
            this.tabPageSqlServer.Controls.Add(this.checkBoxSQLTrustedConnection);
            this.tabPageSqlServer.Controls.Add(this.comboBoxSQLServerName);
            this.tabPageSqlServer.Controls.Add(this.label4);
            this.tabPageSqlServer.Controls.Add(this.textBoxSQLUserID);
            this.tabPageSqlServer.Controls.Add(this.textBoxSQLPassword);
            this.tabPageSqlServer.Controls.Add(this.label6);
            this.tabPageSqlServer.Controls.Add(this.label5);
            this.tabPageSqlServer.Controls.Add(this.label8);
            this.tabPageSqlServer.Location = new System.Drawing.Point(4, 29);
            this.tabPageSqlServer.Name = "tabPageSqlServer";
            this.tabPageSqlServer.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSqlServer.Size = new System.Drawing.Size(1062, 518);
            this.tabPageSqlServer.TabIndex = 1;
            this.tabPageSqlServer.Text = "SQL Server";
            this.tabPageSqlServer.UseVisualStyleBackColor = true;
            // 
            // labelSQLDatabaseConfiguration
            // 
            this.labelSQLDatabaseConfiguration.AutoSize = true;
            this.labelSQLDatabaseConfiguration.Location = new System.Drawing.Point(100, 233);
            this.labelSQLDatabaseConfiguration.Name = "labelSQLDatabaseConfiguration";
            this.labelSQLDatabaseConfiguration.Size = new System.Drawing.Size(152, 20);
            this.labelSQLDatabaseConfiguration.TabIndex = 33;
            this.labelSQLDatabaseConfiguration.Text = "Baza konfiguracyjna";
            // 
            // comboBoxSQLDatabaseConfiguration
            // 
            this.comboBoxSQLDatabaseConfiguration.FormattingEnabled = true;
            this.comboBoxSQLDatabaseConfiguration.Location = new System.Drawing.Point(258, 230);
            this.comboBoxSQLDatabaseConfiguration.Name = "comboBoxSQLDatabaseConfiguration";
            this.comboBoxSQLDatabaseConfiguration.Size = new System.Drawing.Size(351, 28);
            this.comboBoxSQLDatabaseConfiguration.TabIndex = 32;
            this.comboBoxSQLDatabaseConfiguration.SelectedIndexChanged += new System.EventHandler(this.comboBoxSQLDatabaseConfiguration_SelectedIndexChanged);
            // 
            // comboBoxSQLDatabase
            // 
            this.comboBoxSQLDatabase.FormattingEnabled = true;
            this.comboBoxSQLDatabase.Location = new System.Drawing.Point(258, 264);
            this.comboBoxSQLDatabase.Name = "comboBoxSQLDatabase";
            this.comboBoxSQLDatabase.Size = new System.Drawing.Size(351, 28);
            this.comboBoxSQLDatabase.TabIndex = 31;
            this.comboBoxSQLDatabase.SelectedIndexChanged += new System.EventHandler(this.comboBoxSQLDatabase_SelectedIndexChanged);
            this.comboBoxSQLDatabase.TextChanged += new System.EventHandler(this.comboBoxSQLDatabase_TextChanged);
            // 
            // checkBoxSQLTrustedConnection
            // 
            this.checkBoxSQLTrustedConnection.AutoSize = true;
            this.checkBoxSQLTrustedConnection.Location = new System.Drawing.Point(445, 191);
            this.checkBoxSQLTrustedConnection.Name = "checkBoxSQLTrustedConnection";
            this.checkBoxSQLTrustedConnection.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxSQLTrustedConnection.Size = new System.Drawing.Size(164, 24);
            this.checkBoxSQLTrustedConnection.TabIndex = 22;
            this.checkBoxSQLTrustedConnection.Text = "Trusted connection";
            this.checkBoxSQLTrustedConnection.UseVisualStyleBackColor = true;
            this.checkBoxSQLTrustedConnection.CheckedChanged += new System.EventHandler(this.checkBoxSQLTrustedConnection_CheckedChanged);
            // 
            // comboBoxSQLServerName
            // 
            this.comboBoxSQLServerName.FormattingEnabled = true;
            this.comboBoxSQLServerName.Location = new System.Drawing.Point(258, 157);
            this.comboBoxSQLServerName.Name = "comboBoxSQLServerName";
            this.comboBoxSQLServerName.Size = new System.Drawing.Size(351, 28);
            this.comboBoxSQLServerName.TabIndex = 28;
            this.comboBoxSQLServerName.DropDown += new System.EventHandler(this.comboBoxSQLServerName_DropDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(204, 99);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(48, 20);
            this.label4.TabIndex = 17;
            this.label4.Text = "Login";
            // 
            // textBoxSQLUserID
            // 
            this.textBoxSQLUserID.Enabled = false;
            this.textBoxSQLUserID.Location = new System.Drawing.Point(258, 93);
            this.textBoxSQLUserID.Name = "textBoxSQLUserID";
            this.textBoxSQLUserID.Size = new System.Drawing.Size(351, 26);
            this.textBoxSQLUserID.TabIndex = 16;
            // 
            // textBoxSQLPassword
            // 
            this.textBoxSQLPassword.Enabled = false;
            this.textBoxSQLPassword.Location = new System.Drawing.Point(258, 125);
            this.textBoxSQLPassword.Name = "textBoxSQLPassword";
            this.textBoxSQLPassword.PasswordChar = '*';
            this.textBoxSQLPassword.Size = new System.Drawing.Size(351, 26);
            this.textBoxSQLPassword.TabIndex = 19;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(196, 163);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 20);
            this.label6.TabIndex = 24;
            this.label6.Text = "Serwer";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(204, 131);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(51, 20);
            this.label5.TabIndex = 18;
            this.label5.Text = "Hasło";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(206, 270);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(46, 20);
            this.label8.TabIndex = 20;
            this.label8.Text = "Baza";
            // 
            // tabControlMain
            // 
            this.tabControlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlMain.Controls.Add(this.tabPageSqlServer);
            this.tabControlMain.Controls.Add(this.tabPageErp);
            this.tabControlMain.Controls.Add(this.tabPageInstance);
            this.tabControlMain.Controls.Add(this.tabPageWS);
            this.tabControlMain.Controls.Add(this.tabPageConfiguration);
            this.tabControlMain.Controls.Add(this.tabPageSched);
            this.tabControlMain.Controls.Add(this.tabPageTesting);
            this.tabControlMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tabControlMain.Location = new System.Drawing.Point(12, 101);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(1070, 551);
            this.tabControlMain.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            this.tabControlMain.TabIndex = 10;
            // 
            // backgroundWorker2
            // 
            this.backgroundWorker2.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker2_RunWorkerCompleted);
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelStatus});
            this.statusStrip1.Location = new System.Drawing.Point(0, 850);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1098, 22);
            this.statusStrip1.TabIndex = 14;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabelStatus
            // 
            this.toolStripStatusLabelStatus.Name = "toolStripStatusLabelStatus";
            this.toolStripStatusLabelStatus.Size = new System.Drawing.Size(0, 17);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // FormWebserviceSetupBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1098, 872);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBoxPageOK);
            this.Controls.Add(this.tabControlMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(730, 500);
            this.Name = "FormWebserviceSetupBase";
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Talderix ERP Webservice Setup";
            // base.: the form's own Load() method hides the Load event.
            base.Load += new System.EventHandler(this.FormWebserviceSetupBase_Load);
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
            this.tabPageArticles.ResumeLayout(false);
            this.tabPageArticles.PerformLayout();
            this.tabPageCustomers.ResumeLayout(false);
            this.tabPageCustomers.PerformLayout();
            this.tabPageWSLogs.ResumeLayout(false);
            this.tabPageWSLogs.PerformLayout();
            this.tabPageExportDocuments.ResumeLayout(false);
            this.tabPageExportDocuments.PerformLayout();
            this.tabPageAdvance.ResumeLayout(false);
            this.tabPageAdvance.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCustomerPackageTimeOutInSec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCustomerXmlMaxItemsCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownArticlesXmlMaxItemsCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownArticlesQuantityXmlMaxItemsCount)).EndInit();
            this.tabPageWS.ResumeLayout(false);
            this.tabPageWS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewUsers)).EndInit();
            this.tabPageInstance.ResumeLayout(false);
            this.tabPageInstance.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabPageErp.ResumeLayout(false);
            this.tabPageErp.PerformLayout();
            this.tabPageSqlServer.ResumeLayout(false);
            this.tabPageSqlServer.PerformLayout();
            this.tabControlMain.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected System.ComponentModel.BackgroundWorker backgroundWorkerTesting;
        protected System.Windows.Forms.Button buttonSave;
        protected System.Windows.Forms.Button buttonRunTesting;
        protected System.Windows.Forms.Button buttonWSState;
        protected System.Windows.Forms.PictureBox pictureBox3;
        protected System.Windows.Forms.GroupBox groupBox1;
        protected System.Windows.Forms.Button buttonReloadSettings;
        protected internal System.Windows.Forms.BindingSource bindingSourceCurrentSetupPage;
        protected System.Windows.Forms.Button buttonNext;
        protected System.Windows.Forms.Button buttonPrev;
        protected System.Windows.Forms.Label labelDescription;
        protected internal System.Windows.Forms.PictureBox pictureBox1;
        protected System.Windows.Forms.Button buttonTesting;
        protected internal System.Windows.Forms.PictureBox pictureBox2;
        protected System.Windows.Forms.Label labelPageErrro;
        protected System.Windows.Forms.Button buttonPageRefresh;
        protected System.Windows.Forms.GroupBox groupBoxPageOK;
        protected System.Windows.Forms.BindingSource bindingSourceTestingItems;
        protected System.Windows.Forms.BindingSource bindingSource1;
        protected System.Windows.Forms.BindingSource bindingSourceTestingItem;
        protected System.Windows.Forms.TabPage tabPageTesting;
        protected System.Windows.Forms.TabControl tabControl1;
        protected System.Windows.Forms.TabPage tabPage2;
        protected System.Windows.Forms.TextBox textBoxTestingLog;
        protected System.Windows.Forms.TabPage tabPageTestingDetails;
        protected System.Windows.Forms.Label label26;
        protected System.Windows.Forms.TextBox textBoxResponse;
        protected System.Windows.Forms.TextBox textBoxErrorMessage;
        protected System.Windows.Forms.ListBox listBox1;
        protected System.Windows.Forms.TabPage tabPageSched;
        protected System.Windows.Forms.TabControl tabControlSchedTab;
        protected System.Windows.Forms.TabPage tabPageSchedBase;
        protected System.Windows.Forms.TextBox textBoxHPUser;
        protected System.Windows.Forms.TextBox textBoxHPPassword;
        protected System.Windows.Forms.Button buttonHPDelete;
        protected System.Windows.Forms.Button buttonHPStatus;
        protected System.Windows.Forms.Label labelHPStatus;
        protected System.Windows.Forms.Button buttonSOAPClientTestRUN;
        protected System.Windows.Forms.Label label18;
        protected System.Windows.Forms.Label label10;
        protected System.Windows.Forms.Button buttonHRun;
        protected System.Windows.Forms.Button buttonSHCreateOrUpdate;
        protected System.Windows.Forms.TabPage tabPageSchedAdvance;
        protected System.Windows.Forms.TextBox textBoxSchedName_Loader;
        protected System.Windows.Forms.Label label24;
        protected System.Windows.Forms.TextBox textBoxSchedName_WS;
        protected System.Windows.Forms.Label Harmonogram;
        protected System.Windows.Forms.TabPage tabPageConfiguration;
        protected System.Windows.Forms.TabControl tabControlConfiguration;
        protected System.Windows.Forms.CheckBox checkBoxIncludeRecipeStock;
        protected System.Windows.Forms.CheckBox checkBoxArticleSubGroup;
        protected System.Windows.Forms.Label label15;
        protected System.Windows.Forms.TabPage tabPageArticlePrices;
        protected System.Windows.Forms.TabPage tabPageImportDocuments;
        protected System.Windows.Forms.TabPage tabPagePrintings;
        protected System.Windows.Forms.TabPage tabPageWSLogs;
        protected System.Windows.Forms.CheckBox checkBoxSaveSqlQuery;
        protected System.Windows.Forms.TabPage tabPageWS;
        protected System.Windows.Forms.ComboBox comboBoxSoapAddress;
        protected System.Windows.Forms.DataGridView dataGridViewUsers;
        protected System.Windows.Forms.DataGridViewTextBoxColumn Login;
        protected System.Windows.Forms.DataGridViewTextBoxColumn Password;
        protected System.Windows.Forms.Label label19;
        protected System.Windows.Forms.Label label17;
        protected System.Windows.Forms.TabPage tabPageInstance;
        protected System.Windows.Forms.GroupBox groupBox3;
        protected System.Windows.Forms.RadioButton radioButton5;
        protected System.Windows.Forms.RadioButton radioButton3;
        protected System.Windows.Forms.RadioButton radioButton4;
        protected System.Windows.Forms.GroupBox groupBox2;
        protected System.Windows.Forms.RadioButton radioButtonIsSandboxYes;
        protected System.Windows.Forms.RadioButton radioButtonIsSandboxNo;
        protected System.Windows.Forms.ComboBox comboBoxInstanceName;
        protected System.Windows.Forms.Label labelInstanceName;
        protected System.Windows.Forms.TabPage tabPageErp;
        protected System.Windows.Forms.Label labelAOCVersionValue;
        protected System.Windows.Forms.Label labelConnectVersion;
        protected System.Windows.Forms.Label labelFolderErpVersion;
        protected System.Windows.Forms.ComboBox comboBoxERPPath;
        protected System.Windows.Forms.ComboBox comboBoxERPLogin;
        protected System.Windows.Forms.ComboBox comboBoxERPDatabase;
        protected System.Windows.Forms.Label label1;
        protected System.Windows.Forms.Label label2;
        protected System.Windows.Forms.Label label3;
        protected System.Windows.Forms.Label label20;
        protected System.Windows.Forms.TextBox textBoxERPPassword;
        protected System.Windows.Forms.ComboBox comboBoxSQLDatabase;
        protected System.Windows.Forms.CheckBox checkBoxSQLTrustedConnection;
        protected System.Windows.Forms.ComboBox comboBoxSQLServerName;
        protected System.Windows.Forms.Label label4;
        protected System.Windows.Forms.TextBox textBoxSQLUserID;
        protected System.Windows.Forms.TextBox textBoxSQLPassword;
        protected System.Windows.Forms.Label label6;
        protected System.Windows.Forms.Label label5;
        protected System.Windows.Forms.Label label8;
        protected System.Windows.Forms.TabPage tabPageArticles;
        protected System.Windows.Forms.ComboBox comboBoxArticleGroupName;
        protected System.Windows.Forms.TabControl tabControlMain;
        protected System.Windows.Forms.TabPage tabPageSqlServer;
        protected System.Windows.Forms.TabPage tabPageCustomers;
        protected System.Windows.Forms.TabPage tabPageCouriers;
        protected System.Windows.Forms.ComboBox comboBoxSQLDatabaseConfiguration;
        protected System.Windows.Forms.Label labelSQLDatabaseConfiguration;
        protected System.Windows.Forms.TabPage tabPageAdvance;
        protected System.Windows.Forms.Label labelFolderDataFormat;
        protected System.Windows.Forms.TextBox textBoxFolderDataFormat;
        protected System.Windows.Forms.TextBox textBoxRecivedBadFolder;
        protected System.Windows.Forms.TextBox textBoxRecivedLoadedFolder;
        protected System.Windows.Forms.TextBox textBoxRecivedFolder;
        protected System.Windows.Forms.TextBox textBoxArticlePackageTempFolder;
        protected System.Windows.Forms.Label labelRecivedBadFolder;
        protected System.Windows.Forms.Label labelRecivedLoadedFolder;
        protected System.Windows.Forms.Label labelRecivedFolder;
        private System.Windows.Forms.StatusStrip statusStrip1;
        protected System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelStatus;
        protected System.Windows.Forms.CheckBox checkBoxForTestsLocalAddress;
        protected System.Windows.Forms.ErrorProvider errorProvider;
        protected System.Windows.Forms.CheckBox checkBoxCustomerSubGroup;
        protected System.Windows.Forms.Label labelarticleGroupName_GetCustomerListByNIP;
        protected System.Windows.Forms.ComboBox comboBoxarticleGroupName_GetCustomerListByNIP;
        protected System.Windows.Forms.Label labelCustomerPackageTempFolder;
        protected System.Windows.Forms.TextBox textBoxCustomerPackageTempFolder;
        protected System.Windows.Forms.Label labelArticlePackageTempFolder;
        protected System.Windows.Forms.NumericUpDown numericUpDownCustomerXmlMaxItemsCount;
        protected System.Windows.Forms.Label labelCustomerXmlMaxItemsCount;
        protected System.Windows.Forms.NumericUpDown numericUpDownArticlesXmlMaxItemsCount;
        protected System.Windows.Forms.Label labelArticlesXmlMaxItemsCount;
        protected System.Windows.Forms.Label labelArticlesQuantityXmlMaxItemsCount;
        protected System.Windows.Forms.NumericUpDown numericUpDownArticlesQuantityXmlMaxItemsCount;
        protected System.Windows.Forms.NumericUpDown numericUpDownCustomerPackageTimeOutInSec;
        protected System.Windows.Forms.Label labelCustomerPackageTimeOutInSec;
        protected System.Windows.Forms.TabPage tabPageExportDocuments;
        protected System.Windows.Forms.TextBox tbExtraWhereCondition;
        private System.Windows.Forms.Label labelXLArticlePriceCurrecy;
        private System.Windows.Forms.Button buttonHTTPSCertificate;
        protected System.Windows.Forms.Label labelHTTPSCertificate;
        private System.Windows.Forms.TextBox textBoxHTTPSCertificate;
        protected System.Windows.Forms.CheckBox checkBoxHTTPSMode;
        private System.Windows.Forms.Button buttonGenerateHttpsCertificate;
    }
}
