namespace ToolManager.Windows
{
    partial class SettingsDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SettingsTabControl = new System.Windows.Forms.TabControl();
            this.tpLicense = new System.Windows.Forms.TabPage();
            this.LicenseInfoGroupBox = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.LicenseTypeTextLabel = new System.Windows.Forms.Label();
            this.LicenseLabel = new System.Windows.Forms.Label();
            this.LicenseTypeLabel = new System.Windows.Forms.Label();
            this.LicenseNumberLabel = new System.Windows.Forms.Label();
            this.LicenseCompanyLabel = new System.Windows.Forms.Label();
            this.LicenseCompanyNameLabel = new System.Windows.Forms.Label();
            this.LicenseEmailLabel = new System.Windows.Forms.Label();
            this.LicenseEmailAddressLabel = new System.Windows.Forms.Label();
            this.LicenseInfoTextBox = new System.Windows.Forms.TextBox();
            this.tpConnection = new System.Windows.Forms.TabPage();
            this.DBSetupGroupBox = new System.Windows.Forms.GroupBox();
            this.DBSaveButton = new System.Windows.Forms.Button();
            this.DBUserGroupBox = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.DBUsernameLabel = new System.Windows.Forms.Label();
            this.DBUsernameTextBox = new System.Windows.Forms.TextBox();
            this.DBPasswordLabel = new System.Windows.Forms.Label();
            this.DBPasswordTextBox = new System.Windows.Forms.TextBox();
            this.DBWinAuthCheckBox = new System.Windows.Forms.CheckBox();
            this.DBDatabaseGroupBox = new System.Windows.Forms.GroupBox();
            this.DBSearchButton = new System.Windows.Forms.Button();
            this.HostSearchButton = new System.Windows.Forms.Button();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.DBHostLabel = new System.Windows.Forms.Label();
            this.DBHostTextBox = new System.Windows.Forms.TextBox();
            this.DBDatabaseName = new System.Windows.Forms.Label();
            this.DBDatabaseNameTextBox = new System.Windows.Forms.TextBox();
            this.DBTypeGroupBox = new System.Windows.Forms.GroupBox();
            this.DBSqlRadioButton = new System.Windows.Forms.RadioButton();
            this.tpDirectories = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel24 = new System.Windows.Forms.TableLayoutPanel();
            this.PathLabel = new System.Windows.Forms.Label();
            this.DirectoriesLabel = new System.Windows.Forms.Label();
            this.ToolLabel = new System.Windows.Forms.Label();
            this.tableLayoutPanel26 = new System.Windows.Forms.TableLayoutPanel();
            this.ToolTextBox = new System.Windows.Forms.TextBox();
            this.BrowseToolButton = new System.Windows.Forms.Button();
            this.HolderLabel = new System.Windows.Forms.Label();
            this.PictureLabel = new System.Windows.Forms.Label();
            this.TemplateLabel = new System.Windows.Forms.Label();
            this.TempLabel = new System.Windows.Forms.Label();
            this.FixtureLabel = new System.Windows.Forms.Label();
            this.tableLayoutPanel28 = new System.Windows.Forms.TableLayoutPanel();
            this.HolderTextBox = new System.Windows.Forms.TextBox();
            this.BrowseHolderButton = new System.Windows.Forms.Button();
            this.tableLayoutPanel29 = new System.Windows.Forms.TableLayoutPanel();
            this.PictureTextBox = new System.Windows.Forms.TextBox();
            this.BrowsePictureButton = new System.Windows.Forms.Button();
            this.tableLayoutPanel30 = new System.Windows.Forms.TableLayoutPanel();
            this.TemplateTextBox = new System.Windows.Forms.TextBox();
            this.BrowseTemplateButton = new System.Windows.Forms.Button();
            this.tableLayoutPanel31 = new System.Windows.Forms.TableLayoutPanel();
            this.TemporaryTextBox = new System.Windows.Forms.TextBox();
            this.BrowseTempButton = new System.Windows.Forms.Button();
            this.tableLayoutPanel32 = new System.Windows.Forms.TableLayoutPanel();
            this.FixtureTextBox = new System.Windows.Forms.TextBox();
            this.BrowseFixtureButton = new System.Windows.Forms.Button();
            this.tpApplication = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel21 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel22 = new System.Windows.Forms.TableLayoutPanel();
            this.ParasolidTextBox = new System.Windows.Forms.TextBox();
            this.BrowseParasolidButton = new System.Windows.Forms.Button();
            this.tableLayoutPanel23 = new System.Windows.Forms.TableLayoutPanel();
            this.BrowseIGESButton = new System.Windows.Forms.Button();
            this.IGESTextBox = new System.Windows.Forms.TextBox();
            this.IGESLabel = new System.Windows.Forms.Label();
            this.ActionLabel = new System.Windows.Forms.Label();
            this.ParasolidLabel = new System.Windows.Forms.Label();
            this.FileTypeLabel = new System.Windows.Forms.Label();
            this.tpLanguage = new System.Windows.Forms.TabPage();
            this.RestartWarningText = new System.Windows.Forms.Label();
            this.LanguageComboBox = new System.Windows.Forms.ComboBox();
            this.LanguageLabel = new System.Windows.Forms.Label();
            this.tpBackup = new System.Windows.Forms.TabPage();
            this.RestoreButton = new System.Windows.Forms.Button();
            this.BackupButton = new System.Windows.Forms.Button();
            this.tpAbout = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.EmailLinkLabel = new System.Windows.Forms.LinkLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.AboutLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AboutTrademarkLabel = new System.Windows.Forms.Label();
            this.AboutVersionNumberLabel = new System.Windows.Forms.Label();
            this.AboutVersionLabel = new System.Windows.Forms.Label();
            this.AboutProductLabel = new System.Windows.Forms.Label();
            this.SettingsTabControl.SuspendLayout();
            this.tpLicense.SuspendLayout();
            this.LicenseInfoGroupBox.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tpConnection.SuspendLayout();
            this.DBSetupGroupBox.SuspendLayout();
            this.DBUserGroupBox.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.DBDatabaseGroupBox.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.DBTypeGroupBox.SuspendLayout();
            this.tpDirectories.SuspendLayout();
            this.tableLayoutPanel24.SuspendLayout();
            this.tableLayoutPanel26.SuspendLayout();
            this.tableLayoutPanel28.SuspendLayout();
            this.tableLayoutPanel29.SuspendLayout();
            this.tableLayoutPanel30.SuspendLayout();
            this.tableLayoutPanel31.SuspendLayout();
            this.tableLayoutPanel32.SuspendLayout();
            this.tpApplication.SuspendLayout();
            this.tableLayoutPanel21.SuspendLayout();
            this.tableLayoutPanel22.SuspendLayout();
            this.tableLayoutPanel23.SuspendLayout();
            this.tpLanguage.SuspendLayout();
            this.tpBackup.SuspendLayout();
            this.tpAbout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // SettingsTabControl
            // 
            this.SettingsTabControl.Controls.Add(this.tpLicense);
            this.SettingsTabControl.Controls.Add(this.tpConnection);
            this.SettingsTabControl.Controls.Add(this.tpDirectories);
            this.SettingsTabControl.Controls.Add(this.tpApplication);
            this.SettingsTabControl.Controls.Add(this.tpLanguage);
            this.SettingsTabControl.Controls.Add(this.tpBackup);
            this.SettingsTabControl.Controls.Add(this.tpAbout);
            this.SettingsTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SettingsTabControl.Location = new System.Drawing.Point(0, 0);
            this.SettingsTabControl.Name = "SettingsTabControl";
            this.SettingsTabControl.SelectedIndex = 0;
            this.SettingsTabControl.Size = new System.Drawing.Size(488, 469);
            this.SettingsTabControl.TabIndex = 1;
            // 
            // tpLicense
            // 
            this.tpLicense.BackColor = System.Drawing.Color.White;
            this.tpLicense.Controls.Add(this.LicenseInfoGroupBox);
            this.tpLicense.Controls.Add(this.LicenseInfoTextBox);
            this.tpLicense.Location = new System.Drawing.Point(4, 24);
            this.tpLicense.Name = "tpLicense";
            this.tpLicense.Padding = new System.Windows.Forms.Padding(3);
            this.tpLicense.Size = new System.Drawing.Size(480, 441);
            this.tpLicense.TabIndex = 1;
            this.tpLicense.Text = "License";
            // 
            // LicenseInfoGroupBox
            // 
            this.LicenseInfoGroupBox.Controls.Add(this.tableLayoutPanel1);
            this.LicenseInfoGroupBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.LicenseInfoGroupBox.Location = new System.Drawing.Point(6, 250);
            this.LicenseInfoGroupBox.Name = "LicenseInfoGroupBox";
            this.LicenseInfoGroupBox.Size = new System.Drawing.Size(466, 118);
            this.LicenseInfoGroupBox.TabIndex = 1;
            this.LicenseInfoGroupBox.TabStop = false;
            this.LicenseInfoGroupBox.Text = "License Info";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.LicenseTypeTextLabel, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.LicenseLabel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.LicenseTypeLabel, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.LicenseNumberLabel, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.LicenseCompanyLabel, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.LicenseCompanyNameLabel, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.LicenseEmailLabel, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.LicenseEmailAddressLabel, 1, 2);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(6, 19);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(454, 85);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // LicenseTypeTextLabel
            // 
            this.LicenseTypeTextLabel.AutoSize = true;
            this.LicenseTypeTextLabel.Location = new System.Drawing.Point(103, 63);
            this.LicenseTypeTextLabel.Name = "LicenseTypeTextLabel";
            this.LicenseTypeTextLabel.Size = new System.Drawing.Size(30, 15);
            this.LicenseTypeTextLabel.TabIndex = 2;
            this.LicenseTypeTextLabel.Text = "type";
            // 
            // LicenseLabel
            // 
            this.LicenseLabel.AutoSize = true;
            this.LicenseLabel.Location = new System.Drawing.Point(3, 0);
            this.LicenseLabel.Name = "LicenseLabel";
            this.LicenseLabel.Size = new System.Drawing.Size(54, 21);
            this.LicenseLabel.TabIndex = 0;
            this.LicenseLabel.Text = "License Number:";
            // 
            // LicenseTypeLabel
            // 
            this.LicenseTypeLabel.AutoSize = true;
            this.LicenseTypeLabel.Location = new System.Drawing.Point(3, 63);
            this.LicenseTypeLabel.Name = "LicenseTypeLabel";
            this.LicenseTypeLabel.Size = new System.Drawing.Size(79, 15);
            this.LicenseTypeLabel.TabIndex = 2;
            this.LicenseTypeLabel.Text = "License Type: ";
            // 
            // LicenseNumberLabel
            // 
            this.LicenseNumberLabel.Location = new System.Drawing.Point(103, 0);
            this.LicenseNumberLabel.Name = "LicenseNumberLabel";
            this.LicenseNumberLabel.Size = new System.Drawing.Size(155, 13);
            this.LicenseNumberLabel.TabIndex = 1;
            this.LicenseNumberLabel.Text = "[License Number]";
            // 
            // LicenseCompanyLabel
            // 
            this.LicenseCompanyLabel.AutoSize = true;
            this.LicenseCompanyLabel.Location = new System.Drawing.Point(3, 21);
            this.LicenseCompanyLabel.Name = "LicenseCompanyLabel";
            this.LicenseCompanyLabel.Size = new System.Drawing.Size(65, 15);
            this.LicenseCompanyLabel.TabIndex = 2;
            this.LicenseCompanyLabel.Text = "Company: ";
            // 
            // LicenseCompanyNameLabel
            // 
            this.LicenseCompanyNameLabel.Location = new System.Drawing.Point(103, 21);
            this.LicenseCompanyNameLabel.Name = "LicenseCompanyNameLabel";
            this.LicenseCompanyNameLabel.Size = new System.Drawing.Size(155, 13);
            this.LicenseCompanyNameLabel.TabIndex = 3;
            this.LicenseCompanyNameLabel.Text = "[Company]";
            // 
            // LicenseEmailLabel
            // 
            this.LicenseEmailLabel.AutoSize = true;
            this.LicenseEmailLabel.Location = new System.Drawing.Point(3, 42);
            this.LicenseEmailLabel.Name = "LicenseEmailLabel";
            this.LicenseEmailLabel.Size = new System.Drawing.Size(39, 15);
            this.LicenseEmailLabel.TabIndex = 4;
            this.LicenseEmailLabel.Text = "Email:";
            // 
            // LicenseEmailAddressLabel
            // 
            this.LicenseEmailAddressLabel.Location = new System.Drawing.Point(103, 42);
            this.LicenseEmailAddressLabel.Name = "LicenseEmailAddressLabel";
            this.LicenseEmailAddressLabel.Size = new System.Drawing.Size(155, 13);
            this.LicenseEmailAddressLabel.TabIndex = 5;
            this.LicenseEmailAddressLabel.Text = "[Email]";
            // 
            // LicenseInfoTextBox
            // 
            this.LicenseInfoTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LicenseInfoTextBox.Location = new System.Drawing.Point(6, 6);
            this.LicenseInfoTextBox.Multiline = true;
            this.LicenseInfoTextBox.Name = "LicenseInfoTextBox";
            this.LicenseInfoTextBox.ReadOnly = true;
            this.LicenseInfoTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.LicenseInfoTextBox.Size = new System.Drawing.Size(468, 238);
            this.LicenseInfoTextBox.TabIndex = 0;
            // 
            // tpConnection
            // 
            this.tpConnection.BackColor = System.Drawing.Color.White;
            this.tpConnection.Controls.Add(this.DBSetupGroupBox);
            this.tpConnection.Location = new System.Drawing.Point(4, 24);
            this.tpConnection.Name = "tpConnection";
            this.tpConnection.Padding = new System.Windows.Forms.Padding(3);
            this.tpConnection.Size = new System.Drawing.Size(480, 441);
            this.tpConnection.TabIndex = 2;
            this.tpConnection.Text = "Connection";
            // 
            // DBSetupGroupBox
            // 
            this.DBSetupGroupBox.Controls.Add(this.DBSaveButton);
            this.DBSetupGroupBox.Controls.Add(this.DBUserGroupBox);
            this.DBSetupGroupBox.Controls.Add(this.DBDatabaseGroupBox);
            this.DBSetupGroupBox.Controls.Add(this.DBTypeGroupBox);
            this.DBSetupGroupBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DBSetupGroupBox.Location = new System.Drawing.Point(6, 6);
            this.DBSetupGroupBox.Name = "DBSetupGroupBox";
            this.DBSetupGroupBox.Size = new System.Drawing.Size(468, 428);
            this.DBSetupGroupBox.TabIndex = 0;
            this.DBSetupGroupBox.TabStop = false;
            this.DBSetupGroupBox.Text = "Connection Setup";
            // 
            // DBSaveButton
            // 
            this.DBSaveButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DBSaveButton.Location = new System.Drawing.Point(381, 292);
            this.DBSaveButton.Name = "DBSaveButton";
            this.DBSaveButton.Size = new System.Drawing.Size(75, 27);
            this.DBSaveButton.TabIndex = 5;
            this.DBSaveButton.Text = "Save";
            this.DBSaveButton.UseVisualStyleBackColor = true;
            this.DBSaveButton.Click += new System.EventHandler(this.DBSaveButton_Click);
            // 
            // DBUserGroupBox
            // 
            this.DBUserGroupBox.Controls.Add(this.tableLayoutPanel3);
            this.DBUserGroupBox.Controls.Add(this.DBWinAuthCheckBox);
            this.DBUserGroupBox.Location = new System.Drawing.Point(6, 181);
            this.DBUserGroupBox.Name = "DBUserGroupBox";
            this.DBUserGroupBox.Size = new System.Drawing.Size(456, 105);
            this.DBUserGroupBox.TabIndex = 2;
            this.DBUserGroupBox.TabStop = false;
            this.DBUserGroupBox.Text = "DB User";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.DBUsernameLabel, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.DBUsernameTextBox, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.DBPasswordLabel, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.DBPasswordTextBox, 1, 1);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(6, 42);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(444, 60);
            this.tableLayoutPanel3.TabIndex = 1;
            // 
            // DBUsernameLabel
            // 
            this.DBUsernameLabel.AutoSize = true;
            this.DBUsernameLabel.Location = new System.Drawing.Point(3, 0);
            this.DBUsernameLabel.Name = "DBUsernameLabel";
            this.DBUsernameLabel.Size = new System.Drawing.Size(63, 15);
            this.DBUsernameLabel.TabIndex = 0;
            this.DBUsernameLabel.Text = "Username:";
            // 
            // DBUsernameTextBox
            // 
            this.DBUsernameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DBUsernameTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DBUsernameTextBox.Enabled = false;
            this.DBUsernameTextBox.Location = new System.Drawing.Point(103, 3);
            this.DBUsernameTextBox.Name = "DBUsernameTextBox";
            this.DBUsernameTextBox.Size = new System.Drawing.Size(338, 23);
            this.DBUsernameTextBox.TabIndex = 1;
            // 
            // DBPasswordLabel
            // 
            this.DBPasswordLabel.AutoSize = true;
            this.DBPasswordLabel.Location = new System.Drawing.Point(3, 30);
            this.DBPasswordLabel.Name = "DBPasswordLabel";
            this.DBPasswordLabel.Size = new System.Drawing.Size(60, 15);
            this.DBPasswordLabel.TabIndex = 2;
            this.DBPasswordLabel.Text = "Password:";
            // 
            // DBPasswordTextBox
            // 
            this.DBPasswordTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DBPasswordTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DBPasswordTextBox.Enabled = false;
            this.DBPasswordTextBox.Location = new System.Drawing.Point(103, 33);
            this.DBPasswordTextBox.Name = "DBPasswordTextBox";
            this.DBPasswordTextBox.Size = new System.Drawing.Size(338, 23);
            this.DBPasswordTextBox.TabIndex = 3;
            // 
            // DBWinAuthCheckBox
            // 
            this.DBWinAuthCheckBox.AutoSize = true;
            this.DBWinAuthCheckBox.Checked = true;
            this.DBWinAuthCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.DBWinAuthCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DBWinAuthCheckBox.Location = new System.Drawing.Point(6, 19);
            this.DBWinAuthCheckBox.Name = "DBWinAuthCheckBox";
            this.DBWinAuthCheckBox.Size = new System.Drawing.Size(178, 19);
            this.DBWinAuthCheckBox.TabIndex = 0;
            this.DBWinAuthCheckBox.Text = "Use Windows-Authentication";
            this.DBWinAuthCheckBox.UseVisualStyleBackColor = true;
            this.DBWinAuthCheckBox.CheckedChanged += new System.EventHandler(this.DBWinAuthCheckBox_CheckedChanged);
            // 
            // DBDatabaseGroupBox
            // 
            this.DBDatabaseGroupBox.Controls.Add(this.DBSearchButton);
            this.DBDatabaseGroupBox.Controls.Add(this.HostSearchButton);
            this.DBDatabaseGroupBox.Controls.Add(this.tableLayoutPanel2);
            this.DBDatabaseGroupBox.Location = new System.Drawing.Point(6, 80);
            this.DBDatabaseGroupBox.Name = "DBDatabaseGroupBox";
            this.DBDatabaseGroupBox.Size = new System.Drawing.Size(456, 95);
            this.DBDatabaseGroupBox.TabIndex = 1;
            this.DBDatabaseGroupBox.TabStop = false;
            this.DBDatabaseGroupBox.Text = "DataBase";
            // 
            // DBSearchButton
            // 
            this.DBSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DBSearchButton.Location = new System.Drawing.Point(414, 52);
            this.DBSearchButton.Name = "DBSearchButton";
            this.DBSearchButton.Size = new System.Drawing.Size(36, 23);
            this.DBSearchButton.TabIndex = 1;
            this.DBSearchButton.Text = "...";
            this.DBSearchButton.UseVisualStyleBackColor = true;
            this.DBSearchButton.Click += new System.EventHandler(this.DBSearchButton_Click);
            // 
            // HostSearchButton
            // 
            this.HostSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.HostSearchButton.Location = new System.Drawing.Point(414, 22);
            this.HostSearchButton.Name = "HostSearchButton";
            this.HostSearchButton.Size = new System.Drawing.Size(36, 23);
            this.HostSearchButton.TabIndex = 0;
            this.HostSearchButton.Text = "...";
            this.HostSearchButton.UseVisualStyleBackColor = true;
            this.HostSearchButton.Click += new System.EventHandler(this.HostSearchButton_Click);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.DBHostLabel, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.DBHostTextBox, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.DBDatabaseName, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.DBDatabaseNameTextBox, 1, 1);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(6, 19);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(402, 60);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // DBHostLabel
            // 
            this.DBHostLabel.AutoSize = true;
            this.DBHostLabel.Location = new System.Drawing.Point(3, 0);
            this.DBHostLabel.Name = "DBHostLabel";
            this.DBHostLabel.Size = new System.Drawing.Size(65, 15);
            this.DBHostLabel.TabIndex = 0;
            this.DBHostLabel.Text = "Hostname:";
            // 
            // DBHostTextBox
            // 
            this.DBHostTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DBHostTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DBHostTextBox.Location = new System.Drawing.Point(103, 3);
            this.DBHostTextBox.Name = "DBHostTextBox";
            this.DBHostTextBox.Size = new System.Drawing.Size(296, 23);
            this.DBHostTextBox.TabIndex = 1;
            // 
            // DBDatabaseName
            // 
            this.DBDatabaseName.AutoSize = true;
            this.DBDatabaseName.Location = new System.Drawing.Point(3, 30);
            this.DBDatabaseName.Name = "DBDatabaseName";
            this.DBDatabaseName.Size = new System.Drawing.Size(88, 15);
            this.DBDatabaseName.TabIndex = 2;
            this.DBDatabaseName.Text = "Databasename:";
            // 
            // DBDatabaseNameTextBox
            // 
            this.DBDatabaseNameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DBDatabaseNameTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DBDatabaseNameTextBox.Location = new System.Drawing.Point(103, 33);
            this.DBDatabaseNameTextBox.Name = "DBDatabaseNameTextBox";
            this.DBDatabaseNameTextBox.Size = new System.Drawing.Size(296, 23);
            this.DBDatabaseNameTextBox.TabIndex = 3;
            // 
            // DBTypeGroupBox
            // 
            this.DBTypeGroupBox.Controls.Add(this.DBSqlRadioButton);
            this.DBTypeGroupBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DBTypeGroupBox.Location = new System.Drawing.Point(6, 19);
            this.DBTypeGroupBox.Name = "DBTypeGroupBox";
            this.DBTypeGroupBox.Size = new System.Drawing.Size(456, 55);
            this.DBTypeGroupBox.TabIndex = 0;
            this.DBTypeGroupBox.TabStop = false;
            this.DBTypeGroupBox.Text = "DB Type";
            // 
            // DBSqlRadioButton
            // 
            this.DBSqlRadioButton.AutoSize = true;
            this.DBSqlRadioButton.Checked = true;
            this.DBSqlRadioButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DBSqlRadioButton.Location = new System.Drawing.Point(6, 21);
            this.DBSqlRadioButton.Name = "DBSqlRadioButton";
            this.DBSqlRadioButton.Size = new System.Drawing.Size(134, 19);
            this.DBSqlRadioButton.TabIndex = 0;
            this.DBSqlRadioButton.TabStop = true;
            this.DBSqlRadioButton.Text = "Microsoft SQL Server";
            this.DBSqlRadioButton.UseVisualStyleBackColor = true;
            // 
            // tpDirectories
            // 
            this.tpDirectories.BackColor = System.Drawing.Color.White;
            this.tpDirectories.Controls.Add(this.tableLayoutPanel24);
            this.tpDirectories.Location = new System.Drawing.Point(4, 24);
            this.tpDirectories.Name = "tpDirectories";
            this.tpDirectories.Padding = new System.Windows.Forms.Padding(3);
            this.tpDirectories.Size = new System.Drawing.Size(480, 441);
            this.tpDirectories.TabIndex = 3;
            this.tpDirectories.Text = "Directories";
            // 
            // tableLayoutPanel24
            // 
            this.tableLayoutPanel24.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel24.ColumnCount = 2;
            this.tableLayoutPanel24.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32.00993F));
            this.tableLayoutPanel24.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 67.99007F));
            this.tableLayoutPanel24.Controls.Add(this.PathLabel, 1, 0);
            this.tableLayoutPanel24.Controls.Add(this.DirectoriesLabel, 0, 0);
            this.tableLayoutPanel24.Controls.Add(this.ToolLabel, 0, 1);
            this.tableLayoutPanel24.Controls.Add(this.tableLayoutPanel26, 1, 1);
            this.tableLayoutPanel24.Controls.Add(this.HolderLabel, 0, 2);
            this.tableLayoutPanel24.Controls.Add(this.PictureLabel, 0, 3);
            this.tableLayoutPanel24.Controls.Add(this.TemplateLabel, 0, 4);
            this.tableLayoutPanel24.Controls.Add(this.TempLabel, 0, 5);
            this.tableLayoutPanel24.Controls.Add(this.FixtureLabel, 0, 6);
            this.tableLayoutPanel24.Controls.Add(this.tableLayoutPanel28, 1, 2);
            this.tableLayoutPanel24.Controls.Add(this.tableLayoutPanel29, 1, 3);
            this.tableLayoutPanel24.Controls.Add(this.tableLayoutPanel30, 1, 4);
            this.tableLayoutPanel24.Controls.Add(this.tableLayoutPanel31, 1, 5);
            this.tableLayoutPanel24.Controls.Add(this.tableLayoutPanel32, 1, 6);
            this.tableLayoutPanel24.Location = new System.Drawing.Point(8, 6);
            this.tableLayoutPanel24.Name = "tableLayoutPanel24";
            this.tableLayoutPanel24.RowCount = 7;
            this.tableLayoutPanel24.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel24.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel24.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel24.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel24.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel24.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel24.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel24.Size = new System.Drawing.Size(464, 222);
            this.tableLayoutPanel24.TabIndex = 0;
            // 
            // PathLabel
            // 
            this.PathLabel.AutoSize = true;
            this.PathLabel.Location = new System.Drawing.Point(152, 1);
            this.PathLabel.Name = "PathLabel";
            this.PathLabel.Size = new System.Drawing.Size(39, 15);
            this.PathLabel.TabIndex = 1;
            this.PathLabel.Text = "[Path]";
            // 
            // DirectoriesLabel
            // 
            this.DirectoriesLabel.AutoSize = true;
            this.DirectoriesLabel.Location = new System.Drawing.Point(4, 1);
            this.DirectoriesLabel.Name = "DirectoriesLabel";
            this.DirectoriesLabel.Size = new System.Drawing.Size(71, 15);
            this.DirectoriesLabel.TabIndex = 0;
            this.DirectoriesLabel.Text = "[Directories]";
            // 
            // ToolLabel
            // 
            this.ToolLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ToolLabel.AutoSize = true;
            this.ToolLabel.Location = new System.Drawing.Point(4, 49);
            this.ToolLabel.Name = "ToolLabel";
            this.ToolLabel.Size = new System.Drawing.Size(37, 15);
            this.ToolLabel.TabIndex = 4;
            this.ToolLabel.Text = "[Tool]";
            // 
            // tableLayoutPanel26
            // 
            this.tableLayoutPanel26.ColumnCount = 2;
            this.tableLayoutPanel26.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel26.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel26.Controls.Add(this.ToolTextBox, 0, 0);
            this.tableLayoutPanel26.Controls.Add(this.BrowseToolButton, 1, 0);
            this.tableLayoutPanel26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel26.Location = new System.Drawing.Point(149, 42);
            this.tableLayoutPanel26.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel26.Name = "tableLayoutPanel26";
            this.tableLayoutPanel26.RowCount = 1;
            this.tableLayoutPanel26.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel26.Size = new System.Drawing.Size(314, 29);
            this.tableLayoutPanel26.TabIndex = 5;
            // 
            // ToolTextBox
            // 
            this.ToolTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ToolTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ToolTextBox.Location = new System.Drawing.Point(3, 3);
            this.ToolTextBox.Name = "ToolTextBox";
            this.ToolTextBox.Size = new System.Drawing.Size(268, 23);
            this.ToolTextBox.TabIndex = 0;
            this.ToolTextBox.TextChanged += new System.EventHandler(this.ToolTextBox_TextChanged);
            // 
            // BrowseToolButton
            // 
            this.BrowseToolButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BrowseToolButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BrowseToolButton.Location = new System.Drawing.Point(277, 3);
            this.BrowseToolButton.Name = "BrowseToolButton";
            this.BrowseToolButton.Size = new System.Drawing.Size(34, 23);
            this.BrowseToolButton.TabIndex = 1;
            this.BrowseToolButton.Tag = "0";
            this.BrowseToolButton.Text = "...";
            this.BrowseToolButton.UseVisualStyleBackColor = true;
            this.BrowseToolButton.Click += new System.EventHandler(this.BrowseToolButton_Click);
            // 
            // HolderLabel
            // 
            this.HolderLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.HolderLabel.AutoSize = true;
            this.HolderLabel.Location = new System.Drawing.Point(4, 79);
            this.HolderLabel.Name = "HolderLabel";
            this.HolderLabel.Size = new System.Drawing.Size(51, 15);
            this.HolderLabel.TabIndex = 8;
            this.HolderLabel.Text = "[Holder]";
            // 
            // PictureLabel
            // 
            this.PictureLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.PictureLabel.AutoSize = true;
            this.PictureLabel.Location = new System.Drawing.Point(4, 109);
            this.PictureLabel.Name = "PictureLabel";
            this.PictureLabel.Size = new System.Drawing.Size(52, 15);
            this.PictureLabel.TabIndex = 10;
            this.PictureLabel.Text = "[Picture]";
            // 
            // TemplateLabel
            // 
            this.TemplateLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.TemplateLabel.AutoSize = true;
            this.TemplateLabel.Location = new System.Drawing.Point(4, 139);
            this.TemplateLabel.Name = "TemplateLabel";
            this.TemplateLabel.Size = new System.Drawing.Size(63, 15);
            this.TemplateLabel.TabIndex = 12;
            this.TemplateLabel.Text = "[Template]";
            // 
            // TempLabel
            // 
            this.TempLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.TempLabel.AutoSize = true;
            this.TempLabel.Location = new System.Drawing.Point(4, 169);
            this.TempLabel.Name = "TempLabel";
            this.TempLabel.Size = new System.Drawing.Size(71, 15);
            this.TempLabel.TabIndex = 14;
            this.TempLabel.Text = "[Temporary]";
            // 
            // FixtureLabel
            // 
            this.FixtureLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.FixtureLabel.AutoSize = true;
            this.FixtureLabel.Location = new System.Drawing.Point(4, 199);
            this.FixtureLabel.Name = "FixtureLabel";
            this.FixtureLabel.Size = new System.Drawing.Size(109, 15);
            this.FixtureLabel.TabIndex = 16;
            this.FixtureLabel.Text = "[Mounting clamps]";
            // 
            // tableLayoutPanel28
            // 
            this.tableLayoutPanel28.ColumnCount = 2;
            this.tableLayoutPanel28.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel28.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel28.Controls.Add(this.HolderTextBox, 0, 0);
            this.tableLayoutPanel28.Controls.Add(this.BrowseHolderButton, 1, 0);
            this.tableLayoutPanel28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel28.Location = new System.Drawing.Point(149, 72);
            this.tableLayoutPanel28.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel28.Name = "tableLayoutPanel28";
            this.tableLayoutPanel28.RowCount = 1;
            this.tableLayoutPanel28.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel28.Size = new System.Drawing.Size(314, 29);
            this.tableLayoutPanel28.TabIndex = 9;
            // 
            // HolderTextBox
            // 
            this.HolderTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HolderTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HolderTextBox.Location = new System.Drawing.Point(3, 3);
            this.HolderTextBox.Name = "HolderTextBox";
            this.HolderTextBox.Size = new System.Drawing.Size(268, 23);
            this.HolderTextBox.TabIndex = 0;
            this.HolderTextBox.TextChanged += new System.EventHandler(this.HolderTextBox_TextChanged);
            // 
            // BrowseHolderButton
            // 
            this.BrowseHolderButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BrowseHolderButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BrowseHolderButton.Location = new System.Drawing.Point(277, 3);
            this.BrowseHolderButton.Name = "BrowseHolderButton";
            this.BrowseHolderButton.Size = new System.Drawing.Size(34, 23);
            this.BrowseHolderButton.TabIndex = 1;
            this.BrowseHolderButton.Tag = "2";
            this.BrowseHolderButton.Text = "...";
            this.BrowseHolderButton.UseVisualStyleBackColor = true;
            this.BrowseHolderButton.Click += new System.EventHandler(this.BrowseHolderButton_Click);
            // 
            // tableLayoutPanel29
            // 
            this.tableLayoutPanel29.ColumnCount = 2;
            this.tableLayoutPanel29.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel29.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel29.Controls.Add(this.PictureTextBox, 0, 0);
            this.tableLayoutPanel29.Controls.Add(this.BrowsePictureButton, 1, 0);
            this.tableLayoutPanel29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel29.Location = new System.Drawing.Point(149, 102);
            this.tableLayoutPanel29.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel29.Name = "tableLayoutPanel29";
            this.tableLayoutPanel29.RowCount = 1;
            this.tableLayoutPanel29.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel29.Size = new System.Drawing.Size(314, 29);
            this.tableLayoutPanel29.TabIndex = 11;
            // 
            // PictureTextBox
            // 
            this.PictureTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PictureTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PictureTextBox.Location = new System.Drawing.Point(3, 3);
            this.PictureTextBox.Name = "PictureTextBox";
            this.PictureTextBox.Size = new System.Drawing.Size(268, 23);
            this.PictureTextBox.TabIndex = 0;
            this.PictureTextBox.TextChanged += new System.EventHandler(this.PictureTextBox_TextChanged);
            // 
            // BrowsePictureButton
            // 
            this.BrowsePictureButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BrowsePictureButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BrowsePictureButton.Location = new System.Drawing.Point(277, 3);
            this.BrowsePictureButton.Name = "BrowsePictureButton";
            this.BrowsePictureButton.Size = new System.Drawing.Size(34, 23);
            this.BrowsePictureButton.TabIndex = 1;
            this.BrowsePictureButton.Tag = "3";
            this.BrowsePictureButton.Text = "...";
            this.BrowsePictureButton.UseVisualStyleBackColor = true;
            this.BrowsePictureButton.Click += new System.EventHandler(this.BrowsePictureButton_Click);
            // 
            // tableLayoutPanel30
            // 
            this.tableLayoutPanel30.ColumnCount = 2;
            this.tableLayoutPanel30.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel30.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel30.Controls.Add(this.TemplateTextBox, 0, 0);
            this.tableLayoutPanel30.Controls.Add(this.BrowseTemplateButton, 1, 0);
            this.tableLayoutPanel30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel30.Location = new System.Drawing.Point(149, 132);
            this.tableLayoutPanel30.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel30.Name = "tableLayoutPanel30";
            this.tableLayoutPanel30.RowCount = 1;
            this.tableLayoutPanel30.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel30.Size = new System.Drawing.Size(314, 29);
            this.tableLayoutPanel30.TabIndex = 13;
            // 
            // TemplateTextBox
            // 
            this.TemplateTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TemplateTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TemplateTextBox.Location = new System.Drawing.Point(3, 3);
            this.TemplateTextBox.Name = "TemplateTextBox";
            this.TemplateTextBox.Size = new System.Drawing.Size(268, 23);
            this.TemplateTextBox.TabIndex = 0;
            this.TemplateTextBox.TextChanged += new System.EventHandler(this.TemplateTextBox_TextChanged);
            // 
            // BrowseTemplateButton
            // 
            this.BrowseTemplateButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BrowseTemplateButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BrowseTemplateButton.Location = new System.Drawing.Point(277, 3);
            this.BrowseTemplateButton.Name = "BrowseTemplateButton";
            this.BrowseTemplateButton.Size = new System.Drawing.Size(34, 23);
            this.BrowseTemplateButton.TabIndex = 1;
            this.BrowseTemplateButton.Tag = "4";
            this.BrowseTemplateButton.Text = "...";
            this.BrowseTemplateButton.UseVisualStyleBackColor = true;
            this.BrowseTemplateButton.Click += new System.EventHandler(this.BrowseTemplateButton_Click);
            // 
            // tableLayoutPanel31
            // 
            this.tableLayoutPanel31.ColumnCount = 2;
            this.tableLayoutPanel31.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel31.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel31.Controls.Add(this.TemporaryTextBox, 0, 0);
            this.tableLayoutPanel31.Controls.Add(this.BrowseTempButton, 1, 0);
            this.tableLayoutPanel31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel31.Location = new System.Drawing.Point(149, 162);
            this.tableLayoutPanel31.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel31.Name = "tableLayoutPanel31";
            this.tableLayoutPanel31.RowCount = 1;
            this.tableLayoutPanel31.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel31.Size = new System.Drawing.Size(314, 29);
            this.tableLayoutPanel31.TabIndex = 15;
            // 
            // TemporaryTextBox
            // 
            this.TemporaryTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TemporaryTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TemporaryTextBox.Location = new System.Drawing.Point(3, 3);
            this.TemporaryTextBox.Name = "TemporaryTextBox";
            this.TemporaryTextBox.Size = new System.Drawing.Size(268, 23);
            this.TemporaryTextBox.TabIndex = 0;
            this.TemporaryTextBox.TextChanged += new System.EventHandler(this.TemporaryTextBox_TextChanged);
            // 
            // BrowseTempButton
            // 
            this.BrowseTempButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BrowseTempButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BrowseTempButton.Location = new System.Drawing.Point(277, 3);
            this.BrowseTempButton.Name = "BrowseTempButton";
            this.BrowseTempButton.Size = new System.Drawing.Size(34, 23);
            this.BrowseTempButton.TabIndex = 1;
            this.BrowseTempButton.Tag = "5";
            this.BrowseTempButton.Text = "...";
            this.BrowseTempButton.UseVisualStyleBackColor = true;
            this.BrowseTempButton.Click += new System.EventHandler(this.BrowseTempButton_Click);
            // 
            // tableLayoutPanel32
            // 
            this.tableLayoutPanel32.ColumnCount = 2;
            this.tableLayoutPanel32.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel32.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel32.Controls.Add(this.FixtureTextBox, 0, 0);
            this.tableLayoutPanel32.Controls.Add(this.BrowseFixtureButton, 1, 0);
            this.tableLayoutPanel32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel32.Location = new System.Drawing.Point(149, 192);
            this.tableLayoutPanel32.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel32.Name = "tableLayoutPanel32";
            this.tableLayoutPanel32.RowCount = 1;
            this.tableLayoutPanel32.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel32.Size = new System.Drawing.Size(314, 29);
            this.tableLayoutPanel32.TabIndex = 17;
            // 
            // FixtureTextBox
            // 
            this.FixtureTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FixtureTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FixtureTextBox.Location = new System.Drawing.Point(3, 3);
            this.FixtureTextBox.Name = "FixtureTextBox";
            this.FixtureTextBox.Size = new System.Drawing.Size(268, 23);
            this.FixtureTextBox.TabIndex = 0;
            this.FixtureTextBox.TextChanged += new System.EventHandler(this.FixtureTextBox_TextChanged);
            // 
            // BrowseFixtureButton
            // 
            this.BrowseFixtureButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BrowseFixtureButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BrowseFixtureButton.Location = new System.Drawing.Point(277, 3);
            this.BrowseFixtureButton.Name = "BrowseFixtureButton";
            this.BrowseFixtureButton.Size = new System.Drawing.Size(34, 23);
            this.BrowseFixtureButton.TabIndex = 1;
            this.BrowseFixtureButton.Tag = "7";
            this.BrowseFixtureButton.Text = "...";
            this.BrowseFixtureButton.UseVisualStyleBackColor = true;
            this.BrowseFixtureButton.Click += new System.EventHandler(this.BrowseFixtureButton_Click);
            // 
            // tpApplication
            // 
            this.tpApplication.BackColor = System.Drawing.Color.White;
            this.tpApplication.Controls.Add(this.tableLayoutPanel21);
            this.tpApplication.Location = new System.Drawing.Point(4, 24);
            this.tpApplication.Name = "tpApplication";
            this.tpApplication.Padding = new System.Windows.Forms.Padding(3);
            this.tpApplication.Size = new System.Drawing.Size(480, 441);
            this.tpApplication.TabIndex = 7;
            this.tpApplication.Text = "Application";
            // 
            // tableLayoutPanel21
            // 
            this.tableLayoutPanel21.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel21.ColumnCount = 2;
            this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32.00993F));
            this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 67.99007F));
            this.tableLayoutPanel21.Controls.Add(this.tableLayoutPanel22, 1, 1);
            this.tableLayoutPanel21.Controls.Add(this.tableLayoutPanel23, 1, 2);
            this.tableLayoutPanel21.Controls.Add(this.IGESLabel, 0, 2);
            this.tableLayoutPanel21.Controls.Add(this.ActionLabel, 1, 0);
            this.tableLayoutPanel21.Controls.Add(this.ParasolidLabel, 0, 1);
            this.tableLayoutPanel21.Controls.Add(this.FileTypeLabel, 0, 0);
            this.tableLayoutPanel21.Location = new System.Drawing.Point(8, 6);
            this.tableLayoutPanel21.Name = "tableLayoutPanel21";
            this.tableLayoutPanel21.RowCount = 3;
            this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel21.Size = new System.Drawing.Size(466, 85);
            this.tableLayoutPanel21.TabIndex = 0;
            // 
            // tableLayoutPanel22
            // 
            this.tableLayoutPanel22.ColumnCount = 2;
            this.tableLayoutPanel22.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel22.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel22.Controls.Add(this.ParasolidTextBox, 0, 0);
            this.tableLayoutPanel22.Controls.Add(this.BrowseParasolidButton, 1, 0);
            this.tableLayoutPanel22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel22.Location = new System.Drawing.Point(150, 25);
            this.tableLayoutPanel22.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel22.Name = "tableLayoutPanel22";
            this.tableLayoutPanel22.RowCount = 1;
            this.tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel22.Size = new System.Drawing.Size(315, 29);
            this.tableLayoutPanel22.TabIndex = 3;
            // 
            // ParasolidTextBox
            // 
            this.ParasolidTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ParasolidTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ParasolidTextBox.Location = new System.Drawing.Point(3, 3);
            this.ParasolidTextBox.Name = "ParasolidTextBox";
            this.ParasolidTextBox.ReadOnly = true;
            this.ParasolidTextBox.Size = new System.Drawing.Size(269, 23);
            this.ParasolidTextBox.TabIndex = 0;
            // 
            // BrowseParasolidButton
            // 
            this.BrowseParasolidButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BrowseParasolidButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BrowseParasolidButton.Location = new System.Drawing.Point(278, 3);
            this.BrowseParasolidButton.Name = "BrowseParasolidButton";
            this.BrowseParasolidButton.Size = new System.Drawing.Size(34, 23);
            this.BrowseParasolidButton.TabIndex = 1;
            this.BrowseParasolidButton.Tag = "0";
            this.BrowseParasolidButton.Text = "...";
            this.BrowseParasolidButton.UseVisualStyleBackColor = true;
            this.BrowseParasolidButton.Click += new System.EventHandler(this.BrowseParasolidButton_Click);
            // 
            // tableLayoutPanel23
            // 
            this.tableLayoutPanel23.ColumnCount = 2;
            this.tableLayoutPanel23.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel23.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel23.Controls.Add(this.BrowseIGESButton, 1, 0);
            this.tableLayoutPanel23.Controls.Add(this.IGESTextBox, 0, 0);
            this.tableLayoutPanel23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel23.Location = new System.Drawing.Point(150, 55);
            this.tableLayoutPanel23.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel23.Name = "tableLayoutPanel23";
            this.tableLayoutPanel23.RowCount = 1;
            this.tableLayoutPanel23.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel23.Size = new System.Drawing.Size(315, 29);
            this.tableLayoutPanel23.TabIndex = 5;
            // 
            // BrowseIGESButton
            // 
            this.BrowseIGESButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BrowseIGESButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BrowseIGESButton.Location = new System.Drawing.Point(278, 3);
            this.BrowseIGESButton.Name = "BrowseIGESButton";
            this.BrowseIGESButton.Size = new System.Drawing.Size(34, 23);
            this.BrowseIGESButton.TabIndex = 1;
            this.BrowseIGESButton.Tag = "1";
            this.BrowseIGESButton.Text = "...";
            this.BrowseIGESButton.UseVisualStyleBackColor = true;
            this.BrowseIGESButton.Click += new System.EventHandler(this.BrowseIGESButton_Click);
            // 
            // IGESTextBox
            // 
            this.IGESTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IGESTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.IGESTextBox.Location = new System.Drawing.Point(3, 3);
            this.IGESTextBox.Name = "IGESTextBox";
            this.IGESTextBox.ReadOnly = true;
            this.IGESTextBox.Size = new System.Drawing.Size(269, 23);
            this.IGESTextBox.TabIndex = 0;
            // 
            // IGESLabel
            // 
            this.IGESLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.IGESLabel.AutoSize = true;
            this.IGESLabel.Location = new System.Drawing.Point(4, 62);
            this.IGESLabel.Name = "IGESLabel";
            this.IGESLabel.Size = new System.Drawing.Size(38, 15);
            this.IGESLabel.TabIndex = 4;
            this.IGESLabel.Text = "[IGES]";
            // 
            // ActionLabel
            // 
            this.ActionLabel.AutoSize = true;
            this.ActionLabel.Location = new System.Drawing.Point(153, 1);
            this.ActionLabel.Name = "ActionLabel";
            this.ActionLabel.Size = new System.Drawing.Size(50, 15);
            this.ActionLabel.TabIndex = 1;
            this.ActionLabel.Text = "[Action]";
            // 
            // ParasolidLabel
            // 
            this.ParasolidLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ParasolidLabel.AutoSize = true;
            this.ParasolidLabel.Location = new System.Drawing.Point(4, 32);
            this.ParasolidLabel.Name = "ParasolidLabel";
            this.ParasolidLabel.Size = new System.Drawing.Size(63, 15);
            this.ParasolidLabel.TabIndex = 2;
            this.ParasolidLabel.Text = "[Parasolid]";
            // 
            // FileTypeLabel
            // 
            this.FileTypeLabel.AutoSize = true;
            this.FileTypeLabel.Location = new System.Drawing.Point(4, 1);
            this.FileTypeLabel.Name = "FileTypeLabel";
            this.FileTypeLabel.Size = new System.Drawing.Size(51, 15);
            this.FileTypeLabel.TabIndex = 0;
            this.FileTypeLabel.Text = "[FileTyp]";
            // 
            // tpLanguage
            // 
            this.tpLanguage.BackColor = System.Drawing.Color.White;
            this.tpLanguage.Controls.Add(this.RestartWarningText);
            this.tpLanguage.Controls.Add(this.LanguageComboBox);
            this.tpLanguage.Controls.Add(this.LanguageLabel);
            this.tpLanguage.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tpLanguage.Location = new System.Drawing.Point(4, 24);
            this.tpLanguage.Name = "tpLanguage";
            this.tpLanguage.Padding = new System.Windows.Forms.Padding(3);
            this.tpLanguage.Size = new System.Drawing.Size(480, 441);
            this.tpLanguage.TabIndex = 4;
            this.tpLanguage.Text = "Language";
            // 
            // RestartWarningText
            // 
            this.RestartWarningText.AutoSize = true;
            this.RestartWarningText.ForeColor = System.Drawing.Color.Red;
            this.RestartWarningText.Location = new System.Drawing.Point(8, 77);
            this.RestartWarningText.Name = "RestartWarningText";
            this.RestartWarningText.Size = new System.Drawing.Size(313, 15);
            this.RestartWarningText.TabIndex = 3;
            this.RestartWarningText.Text = "If you change the language please restart Tool Manager iQ";
            // 
            // LanguageComboBox
            // 
            this.LanguageComboBox.BackColor = System.Drawing.SystemColors.Control;
            this.LanguageComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LanguageComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.LanguageComboBox.FormattingEnabled = true;
            this.LanguageComboBox.Location = new System.Drawing.Point(11, 32);
            this.LanguageComboBox.Name = "LanguageComboBox";
            this.LanguageComboBox.Size = new System.Drawing.Size(237, 23);
            this.LanguageComboBox.TabIndex = 1;
            // 
            // LanguageLabel
            // 
            this.LanguageLabel.AutoSize = true;
            this.LanguageLabel.Location = new System.Drawing.Point(8, 14);
            this.LanguageLabel.Name = "LanguageLabel";
            this.LanguageLabel.Size = new System.Drawing.Size(160, 15);
            this.LanguageLabel.TabIndex = 0;
            this.LanguageLabel.Text = "Please choose your language";
            // 
            // tpBackup
            // 
            this.tpBackup.BackColor = System.Drawing.Color.White;
            this.tpBackup.Controls.Add(this.RestoreButton);
            this.tpBackup.Controls.Add(this.BackupButton);
            this.tpBackup.Location = new System.Drawing.Point(4, 24);
            this.tpBackup.Name = "tpBackup";
            this.tpBackup.Padding = new System.Windows.Forms.Padding(3);
            this.tpBackup.Size = new System.Drawing.Size(480, 441);
            this.tpBackup.TabIndex = 6;
            this.tpBackup.Text = "Backup";
            // 
            // RestoreButton
            // 
            this.RestoreButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RestoreButton.Location = new System.Drawing.Point(245, 34);
            this.RestoreButton.Name = "RestoreButton";
            this.RestoreButton.Size = new System.Drawing.Size(100, 43);
            this.RestoreButton.TabIndex = 1;
            this.RestoreButton.Text = "Restore Backup";
            this.RestoreButton.UseVisualStyleBackColor = true;
            this.RestoreButton.Click += new System.EventHandler(this.RestoreButton_Click);
            // 
            // BackupButton
            // 
            this.BackupButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BackupButton.Location = new System.Drawing.Point(139, 34);
            this.BackupButton.Name = "BackupButton";
            this.BackupButton.Size = new System.Drawing.Size(100, 43);
            this.BackupButton.TabIndex = 0;
            this.BackupButton.Text = "Backup Database";
            this.BackupButton.UseVisualStyleBackColor = true;
            this.BackupButton.Click += new System.EventHandler(this.BackupButton_Click);
            // 
            // tpAbout
            // 
            this.tpAbout.BackColor = System.Drawing.Color.White;
            this.tpAbout.Controls.Add(this.label1);
            this.tpAbout.Controls.Add(this.EmailLinkLabel);
            this.tpAbout.Controls.Add(this.pictureBox1);
            this.tpAbout.Controls.Add(this.AboutLinkLabel);
            this.tpAbout.Controls.Add(this.AboutTrademarkLabel);
            this.tpAbout.Controls.Add(this.AboutVersionNumberLabel);
            this.tpAbout.Controls.Add(this.AboutVersionLabel);
            this.tpAbout.Controls.Add(this.AboutProductLabel);
            this.tpAbout.Location = new System.Drawing.Point(4, 24);
            this.tpAbout.Name = "tpAbout";
            this.tpAbout.Padding = new System.Windows.Forms.Padding(3);
            this.tpAbout.Size = new System.Drawing.Size(480, 441);
            this.tpAbout.TabIndex = 5;
            this.tpAbout.Text = "About";
            this.tpAbout.Click += new System.EventHandler(this.tpAbout_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(26, 362);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 15);
            this.label1.TabIndex = 23;
            this.label1.Text = "1 (800) 555-0100";
            // 
            // EmailLinkLabel
            // 
            this.EmailLinkLabel.AutoSize = true;
            this.EmailLinkLabel.Location = new System.Drawing.Point(26, 332);
            this.EmailLinkLabel.Name = "EmailLinkLabel";
            this.EmailLinkLabel.Size = new System.Drawing.Size(168, 15);
            this.EmailLinkLabel.TabIndex = 8;
            this.EmailLinkLabel.TabStop = true;
            this.EmailLinkLabel.Text = "support@vendor.example";
            this.EmailLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.EmailLinkLabel_LinkClicked);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::bribeTix.Properties.Resources.Logo;
            this.pictureBox1.Location = new System.Drawing.Point(8, 2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(453, 161);
            this.pictureBox1.TabIndex = 7;
            this.pictureBox1.TabStop = false;
            // 
            // AboutLinkLabel
            // 
            this.AboutLinkLabel.AutoSize = true;
            this.AboutLinkLabel.Location = new System.Drawing.Point(26, 301);
            this.AboutLinkLabel.Name = "AboutLinkLabel";
            this.AboutLinkLabel.Size = new System.Drawing.Size(145, 15);
            this.AboutLinkLabel.TabIndex = 6;
            this.AboutLinkLabel.TabStop = true;
            this.AboutLinkLabel.Text = "www.vendor.example";
            this.AboutLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AboutLinkLabel_LinkClicked);
            // 
            // AboutTrademarkLabel
            // 
            this.AboutTrademarkLabel.AutoSize = true;
            this.AboutTrademarkLabel.Location = new System.Drawing.Point(23, 275);
            this.AboutTrademarkLabel.Name = "AboutTrademarkLabel";
            this.AboutTrademarkLabel.Size = new System.Drawing.Size(332, 15);
            this.AboutTrademarkLabel.TabIndex = 5;
            this.AboutTrademarkLabel.Text = "Registered trademarks are property of their respective owners.";
            this.AboutTrademarkLabel.Click += new System.EventHandler(this.AboutTrademarkLabel_Click);
            // 
            // AboutVersionNumberLabel
            // 
            this.AboutVersionNumberLabel.AutoSize = true;
            this.AboutVersionNumberLabel.Location = new System.Drawing.Point(88, 223);
            this.AboutVersionNumberLabel.Name = "AboutVersionNumberLabel";
            this.AboutVersionNumberLabel.Size = new System.Drawing.Size(53, 15);
            this.AboutVersionNumberLabel.TabIndex = 2;
            this.AboutVersionNumberLabel.Text = "[Version]";
            // 
            // AboutVersionLabel
            // 
            this.AboutVersionLabel.AutoSize = true;
            this.AboutVersionLabel.Location = new System.Drawing.Point(23, 223);
            this.AboutVersionLabel.Name = "AboutVersionLabel";
            this.AboutVersionLabel.Size = new System.Drawing.Size(48, 15);
            this.AboutVersionLabel.TabIndex = 1;
            this.AboutVersionLabel.Text = "Version:";
            // 
            // AboutProductLabel
            // 
            this.AboutProductLabel.AutoSize = true;
            this.AboutProductLabel.Location = new System.Drawing.Point(23, 200);
            this.AboutProductLabel.Name = "AboutProductLabel";
            this.AboutProductLabel.Size = new System.Drawing.Size(90, 15);
            this.AboutProductLabel.TabIndex = 0;
            this.AboutProductLabel.Text = "[Product name]";
            // 
            // SettingsDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(488, 469);
            this.Controls.Add(this.SettingsTabControl);
            this.Font = new System.Drawing.Font("Segoe UI", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "SettingsDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SettingsDialog";
            this.Load += new System.EventHandler(this.SettingsDialog_Load);
            this.SettingsTabControl.ResumeLayout(false);
            this.tpLicense.ResumeLayout(false);
            this.tpLicense.PerformLayout();
            this.LicenseInfoGroupBox.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tpConnection.ResumeLayout(false);
            this.DBSetupGroupBox.ResumeLayout(false);
            this.DBUserGroupBox.ResumeLayout(false);
            this.DBUserGroupBox.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.DBDatabaseGroupBox.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.DBTypeGroupBox.ResumeLayout(false);
            this.DBTypeGroupBox.PerformLayout();
            this.tpDirectories.ResumeLayout(false);
            this.tableLayoutPanel24.ResumeLayout(false);
            this.tableLayoutPanel24.PerformLayout();
            this.tableLayoutPanel26.ResumeLayout(false);
            this.tableLayoutPanel26.PerformLayout();
            this.tableLayoutPanel28.ResumeLayout(false);
            this.tableLayoutPanel28.PerformLayout();
            this.tableLayoutPanel29.ResumeLayout(false);
            this.tableLayoutPanel29.PerformLayout();
            this.tableLayoutPanel30.ResumeLayout(false);
            this.tableLayoutPanel30.PerformLayout();
            this.tableLayoutPanel31.ResumeLayout(false);
            this.tableLayoutPanel31.PerformLayout();
            this.tableLayoutPanel32.ResumeLayout(false);
            this.tableLayoutPanel32.PerformLayout();
            this.tpApplication.ResumeLayout(false);
            this.tableLayoutPanel21.ResumeLayout(false);
            this.tableLayoutPanel21.PerformLayout();
            this.tableLayoutPanel22.ResumeLayout(false);
            this.tableLayoutPanel22.PerformLayout();
            this.tableLayoutPanel23.ResumeLayout(false);
            this.tableLayoutPanel23.PerformLayout();
            this.tpLanguage.ResumeLayout(false);
            this.tpLanguage.PerformLayout();
            this.tpBackup.ResumeLayout(false);
            this.tpAbout.ResumeLayout(false);
            this.tpAbout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl SettingsTabControl;
        private System.Windows.Forms.TabPage tpLicense;
        private System.Windows.Forms.GroupBox LicenseInfoGroupBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label LicenseTypeTextLabel;
        private System.Windows.Forms.Label LicenseLabel;
        private System.Windows.Forms.Label LicenseTypeLabel;
        private System.Windows.Forms.Label LicenseNumberLabel;
        private System.Windows.Forms.Label LicenseCompanyLabel;
        private System.Windows.Forms.Label LicenseCompanyNameLabel;
        private System.Windows.Forms.Label LicenseEmailLabel;
        private System.Windows.Forms.Label LicenseEmailAddressLabel;
        private System.Windows.Forms.TextBox LicenseInfoTextBox;
        private System.Windows.Forms.TabPage tpConnection;
        private System.Windows.Forms.GroupBox DBSetupGroupBox;
        private System.Windows.Forms.Button DBSaveButton;
        private System.Windows.Forms.GroupBox DBUserGroupBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label DBUsernameLabel;
        private System.Windows.Forms.TextBox DBUsernameTextBox;
        private System.Windows.Forms.Label DBPasswordLabel;
        private System.Windows.Forms.TextBox DBPasswordTextBox;
        private System.Windows.Forms.CheckBox DBWinAuthCheckBox;
        private System.Windows.Forms.GroupBox DBDatabaseGroupBox;
        private System.Windows.Forms.Button HostSearchButton;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label DBHostLabel;
        private System.Windows.Forms.TextBox DBHostTextBox;
        private System.Windows.Forms.Label DBDatabaseName;
        private System.Windows.Forms.TextBox DBDatabaseNameTextBox;
        private System.Windows.Forms.GroupBox DBTypeGroupBox;
        private System.Windows.Forms.RadioButton DBSqlRadioButton;
        private System.Windows.Forms.TabPage tpDirectories;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel24;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel32;
        private System.Windows.Forms.TextBox FixtureTextBox;
        private System.Windows.Forms.Button BrowseFixtureButton;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel31;
        private System.Windows.Forms.TextBox TemporaryTextBox;
        private System.Windows.Forms.Button BrowseTempButton;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel30;
        private System.Windows.Forms.TextBox TemplateTextBox;
        private System.Windows.Forms.Button BrowseTemplateButton;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel29;
        private System.Windows.Forms.TextBox PictureTextBox;
        private System.Windows.Forms.Button BrowsePictureButton;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel28;
        private System.Windows.Forms.TextBox HolderTextBox;
        private System.Windows.Forms.Button BrowseHolderButton;
        private System.Windows.Forms.Label PathLabel;
        private System.Windows.Forms.Label DirectoriesLabel;
        private System.Windows.Forms.Label ToolLabel;
        private System.Windows.Forms.Label HolderLabel;
        private System.Windows.Forms.Label PictureLabel;
        private System.Windows.Forms.Label TemplateLabel;
        private System.Windows.Forms.Label TempLabel;
        private System.Windows.Forms.Label FixtureLabel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel26;
        private System.Windows.Forms.TextBox ToolTextBox;
        private System.Windows.Forms.Button BrowseToolButton;
        private System.Windows.Forms.TabPage tpApplication;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel21;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel22;
        private System.Windows.Forms.TextBox ParasolidTextBox;
        private System.Windows.Forms.Button BrowseParasolidButton;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel23;
        private System.Windows.Forms.Button BrowseIGESButton;
        private System.Windows.Forms.TextBox IGESTextBox;
        private System.Windows.Forms.Label IGESLabel;
        private System.Windows.Forms.Label ActionLabel;
        private System.Windows.Forms.Label ParasolidLabel;
        private System.Windows.Forms.Label FileTypeLabel;
        private System.Windows.Forms.TabPage tpLanguage;
        private System.Windows.Forms.ComboBox LanguageComboBox;
        private System.Windows.Forms.Label LanguageLabel;
        private System.Windows.Forms.TabPage tpBackup;
        private System.Windows.Forms.Button RestoreButton;
        private System.Windows.Forms.Button BackupButton;
        private System.Windows.Forms.TabPage tpAbout;
        private System.Windows.Forms.LinkLabel AboutLinkLabel;
        private System.Windows.Forms.Label AboutTrademarkLabel;
        private System.Windows.Forms.Label AboutVersionNumberLabel;
        private System.Windows.Forms.Label AboutVersionLabel;
        private System.Windows.Forms.Label AboutProductLabel;
        private System.Windows.Forms.Button DBSearchButton;
        private System.Windows.Forms.Label RestartWarningText;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.LinkLabel EmailLinkLabel;
        private System.Windows.Forms.Label label1;
    }
}
