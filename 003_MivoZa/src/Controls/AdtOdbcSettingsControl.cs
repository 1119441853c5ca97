/*
 * A WinForms user control that edits SQL Server connection settings: server, login, password,
 * database and a trusted-connection flag, each exposed as a property over its input box. The Test
 * button passes the current field values to AdtOdbc.connect with the "{SQL Server}" driver, then
 * disconnects, and shows the outcome in a message box. The Save button is hidden unless the host
 * sets SaveButton to true. In that mode the Load handler fills the fields from
 * SettingsAdtOdbcSettingsControl.Default, and Save writes them back. The host must therefore set
 * SaveButton before the control first loads.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MivoZa.Controls
{
    public class AdtOdbcSettingsControl : UserControl
    {
        private System.ComponentModel.IContainer components;
        private GroupBox groupBox2;
        private Button buttonSQLAltumConnectionTest;
        private TextBox textBoxSQLServerName;
        private Label label6;
        private CheckBox checkBoxSQLTrustedConnection;
        private TextBox textBoxSQLDatabase;
        private TextBox textBoxSQLPassword;
        private TextBox textBoxSQLUserID;
        private Label label5;
        private Label label4;
        private Label label3;
        private Button buttonSave;

        /// <summary>
        /// Switches the control into its self-persisting mode. The same visibility flag decides in
        /// the Load handler whether saved settings are read in, so it has no loading effect once
        /// Load has run.
        /// </summary>
        public bool SaveButton
        {
            get
            {
                return buttonSave.Visible;
            }
            set
            {
                buttonSave.Visible = value;                
            }
        }

        public string CaptionText
        {
            get
            {
                return groupBox2.Text;
            }
            set
            {
                groupBox2.Text = value;
            }
        }

        public string SQLServerName
        {
            get
            {
                return textBoxSQLServerName.Text;
            }
            set
            {
                textBoxSQLServerName.Text = value;
            }
        }

        public string SQLUserID
        {
            get
            {
                return textBoxSQLUserID.Text;
            }
            set
            {
                textBoxSQLUserID.Text = value;
            }
        }

        public string SQLPassword
        {
            get
            {
                return textBoxSQLPassword.Text;
            }
            set
            {
                textBoxSQLPassword.Text = value;
            }
        }

        public string SQLDatabase
        {
            get
            {
                return textBoxSQLDatabase.Text;
            }
            set
            {
                textBoxSQLDatabase.Text = value;
            }
        }

        /// <summary>
        /// Setting this raises CheckedChanged only when the value actually changes, and that
        /// handler is what enables or disables the login and password boxes.
        /// </summary>
        public bool SQLTrustedConnection
        {
            get
            {
                return checkBoxSQLTrustedConnection.Checked;
            }
            set
            {
                checkBoxSQLTrustedConnection.Checked = value;
            }
        }

        public AdtOdbcSettingsControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Tests the values as typed, even if unsaved. An exception from either connect or
        /// disconnect lands in the catch and is shown as an error message instead of escaping the
        /// click handler.
        /// </summary>
        private void buttonSQLAltumConnectionTest_Click(object sender, EventArgs e)
        {
            try
            {
                AdtOdbc.connect(SQLServerName, SQLUserID, SQLPassword, SQLDatabase, SQLTrustedConnection, "{SQL Server}");
                AdtOdbc.disconnect();
                MessageBox.Show("Test połączenia zakończono sukcesem", "Test połączenia",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void checkBoxSQLTrustedConnection_CheckedChanged(object sender, EventArgs e)
        {
            // A trusted connection needs no login or password, so both boxes are disabled
            // together. Their text is kept and is still passed to connect and to Save.
            textBoxSQLPassword.Enabled = !checkBoxSQLTrustedConnection.Checked;
            textBoxSQLUserID.Enabled = textBoxSQLPassword.Enabled;
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // All five values are written whatever the trusted flag is. Only the Save call at the
            // end persists them.
            SettingsAdtOdbcSettingsControl.Default.Database = SQLDatabase;
            SettingsAdtOdbcSettingsControl.Default.Password = SQLPassword;
            SettingsAdtOdbcSettingsControl.Default.ServerName = SQLServerName;
            SettingsAdtOdbcSettingsControl.Default.TrustedConnection = SQLTrustedConnection;
            SettingsAdtOdbcSettingsControl.Default.UserID = SQLUserID;
            SettingsAdtOdbcSettingsControl.Default.Save();
        }

        private void AdtOdbcSettingsControl_Load(object sender, EventArgs e)
        {
            // Outside save mode the fields keep whatever the host assigned through the properties,
            // so stored values never overwrite them.
            if (buttonSave.Visible)
            {
                SQLDatabase = SettingsAdtOdbcSettingsControl.Default.Database;
                SQLPassword = SettingsAdtOdbcSettingsControl.Default.Password;
                SQLServerName = SettingsAdtOdbcSettingsControl.Default.ServerName;
                SQLTrustedConnection = SettingsAdtOdbcSettingsControl.Default.TrustedConnection;
                SQLUserID = SettingsAdtOdbcSettingsControl.Default.UserID;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so this check normally skips.
            // The child controls are disposed through the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// buttonSave starts with Visible set to false here, which is why save mode is off until a
        /// host turns it on.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox2 = new GroupBox();
            this.buttonSave = new Button();
            this.buttonSQLAltumConnectionTest = new Button();
            this.textBoxSQLServerName = new TextBox();
            this.label6 = new Label();
            this.checkBoxSQLTrustedConnection = new CheckBox();
            this.textBoxSQLDatabase = new TextBox();
            this.textBoxSQLPassword = new TextBox();
            this.textBoxSQLUserID = new TextBox();
            this.label5 = new Label();
            this.label4 = new Label();
            this.label3 = new Label();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.buttonSave);
            this.groupBox2.Controls.Add(this.buttonSQLAltumConnectionTest);
            this.groupBox2.Controls.Add(this.textBoxSQLServerName);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.checkBoxSQLTrustedConnection);
            this.groupBox2.Controls.Add(this.textBoxSQLDatabase);
            this.groupBox2.Controls.Add(this.textBoxSQLPassword);
            this.groupBox2.Controls.Add(this.textBoxSQLUserID);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Location = new Point(3, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(424, 183);
            this.groupBox2.TabIndex = 27;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Baza SQL";
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new Point(176, 143);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new Size(87, 23);
            this.buttonSave.TabIndex = 10;
            this.buttonSave.Text = "Zapisz";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Visible = false;
            this.buttonSave.Click += new EventHandler(this.buttonSave_Click);
            // 
            // buttonSQLAltumConnectionTest
            // 
            this.buttonSQLAltumConnectionTest.Location = new Point(83, 143);
            this.buttonSQLAltumConnectionTest.Name = "buttonSQLAltumConnectionTest";
            this.buttonSQLAltumConnectionTest.Size = new Size(87, 23);
            this.buttonSQLAltumConnectionTest.TabIndex = 5;
            this.buttonSQLAltumConnectionTest.Text = "Test";
            this.buttonSQLAltumConnectionTest.UseVisualStyleBackColor = true;
            this.buttonSQLAltumConnectionTest.Click += new EventHandler(this.buttonSQLAltumConnectionTest_Click);
            // 
            // textBoxSQLServerName
            // 
            this.textBoxSQLServerName.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.textBoxSQLServerName.Location = new Point(83, 91);
            this.textBoxSQLServerName.Name = "textBoxSQLServerName";
            this.textBoxSQLServerName.Size = new Size(322, 20);
            this.textBoxSQLServerName.TabIndex = 2;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(37, 94);
            this.label6.Name = "label6";
            this.label6.Size = new Size(40, 13);
            this.label6.TabIndex = 9;
            this.label6.Text = "Serwer";
            // 
            // checkBoxSQLTrustedConnection
            // 
            this.checkBoxSQLTrustedConnection.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.checkBoxSQLTrustedConnection.AutoSize = true;
            this.checkBoxSQLTrustedConnection.Location = new Point(287, 143);
            this.checkBoxSQLTrustedConnection.Name = "checkBoxSQLTrustedConnection";
            this.checkBoxSQLTrustedConnection.RightToLeft = RightToLeft.Yes;
            this.checkBoxSQLTrustedConnection.Size = new Size(118, 17);
            this.checkBoxSQLTrustedConnection.TabIndex = 4;
            this.checkBoxSQLTrustedConnection.Text = "Trusted connection";
            this.checkBoxSQLTrustedConnection.UseVisualStyleBackColor = true;
            this.checkBoxSQLTrustedConnection.CheckedChanged += new EventHandler(this.checkBoxSQLTrustedConnection_CheckedChanged);
            // 
            // textBoxSQLDatabase
            // 
            this.textBoxSQLDatabase.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.textBoxSQLDatabase.Location = new Point(83, 117);
            this.textBoxSQLDatabase.Name = "textBoxSQLDatabase";
            this.textBoxSQLDatabase.Size = new Size(322, 20);
            this.textBoxSQLDatabase.TabIndex = 3;
            // 
            // textBoxSQLPassword
            // 
            this.textBoxSQLPassword.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.textBoxSQLPassword.Location = new Point(83, 65);
            this.textBoxSQLPassword.Name = "textBoxSQLPassword";
            this.textBoxSQLPassword.PasswordChar = '*';
            this.textBoxSQLPassword.Size = new Size(322, 20);
            this.textBoxSQLPassword.TabIndex = 1;
            // 
            // textBoxSQLUserID
            // 
            this.textBoxSQLUserID.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.textBoxSQLUserID.Location = new Point(85, 38);
            this.textBoxSQLUserID.Name = "textBoxSQLUserID";
            this.textBoxSQLUserID.Size = new Size(322, 20);
            this.textBoxSQLUserID.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(46, 120);
            this.label5.Name = "label5";
            this.label5.Size = new Size(31, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Baza";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(41, 68);
            this.label4.Name = "label4";
            this.label4.Size = new Size(36, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = "Hasło";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(44, 41);
            this.label3.Name = "label3";
            this.label3.Size = new Size(33, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Login";
            // 
            // AdtOdbcSettingsControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.groupBox2);
            this.Name = "AdtOdbcSettingsControl";
            this.Size = new Size(430, 191);
            this.Load += new EventHandler(this.AdtOdbcSettingsControl_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
