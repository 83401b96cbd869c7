namespace bribeTix
{
	partial class ToolDefForm
	{
		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			lblUnits = new System.Windows.Forms.Label();
			pnlToolCrossHolder = new System.Windows.Forms.Panel();
			cboToolMatl = new System.Windows.Forms.ComboBox();
			lblToolMatl = new System.Windows.Forms.Label();
			txtToolComment = new System.Windows.Forms.TextBox();
			lblToolComment = new System.Windows.Forms.Label();
			lblSpindleDir = new System.Windows.Forms.Label();
			cboSpindleDir = new System.Windows.Forms.ComboBox();
			pnlMillToolBottomInfo = new System.Windows.Forms.Panel();
			txtTMiQ_ID = new System.Windows.Forms.TextBox();
			lblTMiQToolID = new System.Windows.Forms.Label();
			txtToolName = new System.Windows.Forms.TextBox();
			lblToolName = new System.Windows.Forms.Label();
			txtToolgroupPosition = new LORLEVEX.Controls.Library.MathTextBox();
			txtToolID = new LORLEVEX.Controls.Library.MathTextBox();
			chkToolID = new System.Windows.Forms.CheckBox();
			lblToolgroupPos = new System.Windows.Forms.Label();
			chkOptions = new System.Windows.Forms.CheckBox();
			grpTMiQToolInfo = new System.Windows.Forms.GroupBox();
			txtPartHardness = new System.Windows.Forms.TextBox();
			txtPartAlloy = new System.Windows.Forms.TextBox();
			txtPartMaterial = new System.Windows.Forms.TextBox();
			txtFritzToolMatl = new System.Windows.Forms.TextBox();
			lblPartHardness = new System.Windows.Forms.Label();
			btnFeedsAndSpeeds = new System.Windows.Forms.Button();
			lblPartAlloy = new System.Windows.Forms.Label();
			lblFritzCutType = new System.Windows.Forms.Label();
			lblFritzPartMaterial = new System.Windows.Forms.Label();
			lblFritzToolMaterial = new System.Windows.Forms.Label();
			cboTMiQCutType = new System.Windows.Forms.ComboBox();
			btnCancel = new System.Windows.Forms.Button();
			btnUpdate = new System.Windows.Forms.Button();
			BtnClone = new System.Windows.Forms.Button();
			BtnExport = new System.Windows.Forms.Button();
			tabControl1 = new System.Windows.Forms.TabControl();
			ToolDefTab = new System.Windows.Forms.TabPage();
			txtMthShankSize = new LORLEVEX.Controls.Library.MathTextBox();
			lblShankSize = new System.Windows.Forms.Label();
			btnGetGibbsImage = new System.Windows.Forms.Button();
			chkStandardTool = new System.Windows.Forms.CheckBox();
			panel1 = new System.Windows.Forms.Panel();
			btnToolSetupData = new System.Windows.Forms.Button();
			cboToolUnits = new System.Windows.Forms.ComboBox();
			chkOther = new System.Windows.Forms.CheckBox();
			pnlToolOffsetDetails = new System.Windows.Forms.Panel();
			pnlToolSizeDetails = new System.Windows.Forms.Panel();
			cboToolHolderID = new System.Windows.Forms.ComboBox();
			cboToolHolderType = new System.Windows.Forms.ComboBox();
			picTool = new System.Windows.Forms.PictureBox();
			ToolGroupsTab = new System.Windows.Forms.TabPage();
			btnManageGroups = new System.Windows.Forms.Button();
			ckLstBoxToolFavorites = new System.Windows.Forms.CheckedListBox();
			lblGroups = new System.Windows.Forms.Label();
			LogisticsTab = new System.Windows.Forms.TabPage();
			buttonManageLocations = new System.Windows.Forms.Button();
			labelLocations = new System.Windows.Forms.Label();
			dgvStocks = new System.Windows.Forms.DataGridView();
			lblNotes = new System.Windows.Forms.Label();
			txtTMiQNotes = new System.Windows.Forms.TextBox();
			cboSupplier = new System.Windows.Forms.ComboBox();
			lblSupplier = new System.Windows.Forms.Label();
			lblBarCode = new System.Windows.Forms.Label();
			lblTMiQItemNum = new System.Windows.Forms.Label();
			txtBarCode = new System.Windows.Forms.TextBox();
			txtTMiQItemNum = new System.Windows.Forms.TextBox();
			chkAddAllTools = new System.Windows.Forms.CheckBox();
			btnOK = new System.Windows.Forms.Button();
			pnlMillToolBottomInfo.SuspendLayout();
			grpTMiQToolInfo.SuspendLayout();
			tabControl1.SuspendLayout();
			ToolDefTab.SuspendLayout();
			panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(picTool)).BeginInit();
			ToolGroupsTab.SuspendLayout();
			LogisticsTab.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(dgvStocks)).BeginInit();
			SuspendLayout();
			// 
			// lblUnits
			// 
			lblUnits.AutoSize = true;
			lblUnits.Location = new System.Drawing.Point(225, 7);
			lblUnits.Name = "lblUnits";
			lblUnits.Size = new System.Drawing.Size(31, 13);
			lblUnits.TabIndex = 7;
			lblUnits.Text = "Units";
			// 
			// pnlToolCrossHolder
			// 
			pnlToolCrossHolder.Location = new System.Drawing.Point(234, 114);
			pnlToolCrossHolder.Name = "pnlToolCrossHolder";
			pnlToolCrossHolder.Size = new System.Drawing.Size(110, 109);
			pnlToolCrossHolder.TabIndex = 17;
			// 
			// cboToolMatl
			// 
			cboToolMatl.FormattingEnabled = true;
			cboToolMatl.Items.AddRange(new object[] { "HSS", "HSS TiN Coated", "Carbide Insert", "Carbide Insert Coated", "Carbide Solid", "Diamond", "Other" });
			cboToolMatl.Location = new System.Drawing.Point(77, 5);
			cboToolMatl.MaxDropDownItems = 2;
			cboToolMatl.Name = "cboToolMatl";
			cboToolMatl.Size = new System.Drawing.Size(119, 21);
			cboToolMatl.TabIndex = 28;
			cboToolMatl.Leave += cboToolMatl_Leave;
			// 
			// lblToolMatl
			// 
			lblToolMatl.AutoSize = true;
			lblToolMatl.Location = new System.Drawing.Point(3, 9);
			lblToolMatl.Name = "lblToolMatl";
			lblToolMatl.Size = new System.Drawing.Size(68, 13);
			lblToolMatl.TabIndex = 29;
			lblToolMatl.Text = "Tool Material";
			// 
			// txtToolComment
			// 
			managedHelp.SetBalloonText(txtToolComment, "JalnoVia Tool Comment");
			txtToolComment.Location = new System.Drawing.Point(77, 30);
			txtToolComment.Name = "txtToolComment";
			txtToolComment.Size = new System.Drawing.Size(543, 20);
			txtToolComment.TabIndex = 27;
			managedHelp.SetToolTipText(txtToolComment, "JalnoVia Tool Comment");
			txtToolComment.TextChanged += txtToolComment_TextChanged;
			// 
			// lblToolComment
			// 
			lblToolComment.AutoSize = true;
			lblToolComment.Location = new System.Drawing.Point(3, 33);
			lblToolComment.Name = "lblToolComment";
			lblToolComment.Size = new System.Drawing.Size(51, 13);
			lblToolComment.TabIndex = 30;
			lblToolComment.Text = "Comment";
			// 
			// lblSpindleDir
			// 
			lblSpindleDir.AutoSize = true;
			lblSpindleDir.Location = new System.Drawing.Point(459, 9);
			lblSpindleDir.Name = "lblSpindleDir";
			lblSpindleDir.Size = new System.Drawing.Size(58, 13);
			lblSpindleDir.TabIndex = 32;
			lblSpindleDir.Text = "Spindle Dir";
			// 
			// cboSpindleDir
			// 
			cboSpindleDir.FormattingEnabled = true;
			cboSpindleDir.Items.AddRange(new object[] { "Forward", "Reverse" });
			cboSpindleDir.Location = new System.Drawing.Point(524, 5);
			cboSpindleDir.MaxDropDownItems = 2;
			cboSpindleDir.Name = "cboSpindleDir";
			cboSpindleDir.Size = new System.Drawing.Size(96, 21);
			cboSpindleDir.TabIndex = 31;
			cboSpindleDir.SelectedIndexChanged += cboSpindleDir_SelectedIndexChanged;
			// 
			// pnlMillToolBottomInfo
			// 
			pnlMillToolBottomInfo.Controls.Add(txtTMiQ_ID);
			pnlMillToolBottomInfo.Controls.Add(lblTMiQToolID);
			pnlMillToolBottomInfo.Controls.Add(txtToolName);
			pnlMillToolBottomInfo.Controls.Add(lblToolName);
			pnlMillToolBottomInfo.Controls.Add(txtToolgroupPosition);
			pnlMillToolBottomInfo.Controls.Add(txtToolID);
			pnlMillToolBottomInfo.Controls.Add(chkToolID);
			pnlMillToolBottomInfo.Controls.Add(cboToolMatl);
			pnlMillToolBottomInfo.Controls.Add(lblToolgroupPos);
			pnlMillToolBottomInfo.Controls.Add(lblSpindleDir);
			pnlMillToolBottomInfo.Controls.Add(lblToolMatl);
			pnlMillToolBottomInfo.Controls.Add(cboSpindleDir);
			pnlMillToolBottomInfo.Controls.Add(txtToolComment);
			pnlMillToolBottomInfo.Controls.Add(lblToolComment);
			pnlMillToolBottomInfo.Location = new System.Drawing.Point(3, 523);
			pnlMillToolBottomInfo.Name = "pnlMillToolBottomInfo";
			pnlMillToolBottomInfo.Size = new System.Drawing.Size(631, 83);
			pnlMillToolBottomInfo.TabIndex = 33;
			// 
			// txtTMiQ_ID
			// 
			managedHelp.SetBalloonText(txtTMiQ_ID, "FendaVo Tool ID");
			txtTMiQ_ID.Location = new System.Drawing.Point(534, 56);
			txtTMiQ_ID.Name = "txtTMiQ_ID";
			txtTMiQ_ID.ReadOnly = true;
			txtTMiQ_ID.Size = new System.Drawing.Size(87, 20);
			txtTMiQ_ID.TabIndex = 37;
			managedHelp.SetToolTipText(txtTMiQ_ID, "FendaVo Tool ID");
			// 
			// lblTMiQToolID
			// 
			lblTMiQToolID.AutoSize = true;
			lblTMiQToolID.Location = new System.Drawing.Point(473, 60);
			lblTMiQToolID.Name = "lblTMiQToolID";
			lblTMiQToolID.Size = new System.Drawing.Size(54, 13);
			lblTMiQToolID.TabIndex = 38;
			lblTMiQToolID.Text = "TMiQ ID#";
			// 
			// txtToolName
			// 
			managedHelp.SetBalloonText(txtToolName, "FendaVo Tool Name");
			txtToolName.Location = new System.Drawing.Point(77, 56);
			txtToolName.Name = "txtToolName";
			txtToolName.Size = new System.Drawing.Size(390, 20);
			txtToolName.TabIndex = 35;
			managedHelp.SetToolTipText(txtToolName, "FendaVo Tool Name");
			txtToolName.TextChanged += txtToolName_TextChanged;
			// 
			// lblToolName
			// 
			lblToolName.AutoSize = true;
			lblToolName.Location = new System.Drawing.Point(3, 59);
			lblToolName.Name = "lblToolName";
			lblToolName.Size = new System.Drawing.Size(59, 13);
			lblToolName.TabIndex = 36;
			lblToolName.Text = "Tool Name";
			// 
			// txtToolgroupPosition
			// 
			txtToolgroupPosition.CalculateOnLeave = true;
			txtToolgroupPosition.Cue = "";
			txtToolgroupPosition.DecimalPlaces = 4;
			txtToolgroupPosition.ErrorForeColor = System.Drawing.Color.Black;
			txtToolgroupPosition.ForeColor = System.Drawing.SystemColors.WindowText;
			txtToolgroupPosition.Location = new System.Drawing.Point(412, 6);
			txtToolgroupPosition.Name = "txtToolgroupPosition";
			txtToolgroupPosition.Size = new System.Drawing.Size(32, 20);
			txtToolgroupPosition.TabIndex = 27;
			txtToolgroupPosition.Text = "1";
			txtToolgroupPosition.UnitScale = LORLEVEX.Controls.Library.Scales.None;
			txtToolgroupPosition.Leave += txtToolgroupPosition_Leave;
			// 
			// txtToolID
			// 
			managedHelp.SetBalloonText(txtToolID, "JalnoVia Tool ID");
			txtToolID.CalculateOnLeave = true;
			txtToolID.Cue = "";
			txtToolID.DecimalPlaces = 4;
			txtToolID.ErrorForeColor = System.Drawing.Color.Black;
			txtToolID.ForeColor = System.Drawing.SystemColors.WindowText;
			txtToolID.Location = new System.Drawing.Point(282, 5);
			txtToolID.Name = "txtToolID";
			txtToolID.Size = new System.Drawing.Size(60, 20);
			txtToolID.TabIndex = 27;
			txtToolID.Text = "1";
			managedHelp.SetToolTipText(txtToolID, "JalnoVia Tool ID");
			txtToolID.UnitScale = LORLEVEX.Controls.Library.Scales.None;
			txtToolID.Leave += txtToolID_Leave;
			// 
			// chkToolID
			// 
			chkToolID.AutoSize = true;
			chkToolID.Location = new System.Drawing.Point(206, 8);
			chkToolID.Name = "chkToolID";
			chkToolID.Size = new System.Drawing.Size(71, 17);
			chkToolID.TabIndex = 34;
			chkToolID.Text = "Tool ID #";
			chkToolID.UseVisualStyleBackColor = true;
			chkToolID.CheckedChanged += ChkToolID_CheckedChanged;
			// 
			// lblToolgroupPos
			// 
			lblToolgroupPos.AutoSize = true;
			lblToolgroupPos.Location = new System.Drawing.Point(348, 9);
			lblToolgroupPos.Name = "lblToolgroupPos";
			lblToolgroupPos.Size = new System.Drawing.Size(62, 13);
			lblToolgroupPos.TabIndex = 32;
			lblToolgroupPos.Text = "TG Position";
			// 
			// chkOptions
			// 
			chkOptions.AutoSize = true;
			chkOptions.Location = new System.Drawing.Point(236, 31);
			chkOptions.Name = "chkOptions";
			chkOptions.Size = new System.Drawing.Size(62, 17);
			chkOptions.TabIndex = 39;
			chkOptions.Text = "Options";
			chkOptions.UseVisualStyleBackColor = true;
			chkOptions.Visible = false;
			chkOptions.CheckedChanged += ChkOptions_CheckedChanged;
			// 
			// grpTMiQToolInfo
			// 
			grpTMiQToolInfo.Controls.Add(txtPartHardness);
			grpTMiQToolInfo.Controls.Add(txtPartAlloy);
			grpTMiQToolInfo.Controls.Add(txtPartMaterial);
			grpTMiQToolInfo.Controls.Add(txtFritzToolMatl);
			grpTMiQToolInfo.Controls.Add(lblPartHardness);
			grpTMiQToolInfo.Controls.Add(btnFeedsAndSpeeds);
			grpTMiQToolInfo.Controls.Add(lblPartAlloy);
			grpTMiQToolInfo.Controls.Add(lblFritzCutType);
			grpTMiQToolInfo.Controls.Add(lblFritzPartMaterial);
			grpTMiQToolInfo.Controls.Add(lblFritzToolMaterial);
			grpTMiQToolInfo.Controls.Add(cboTMiQCutType);
			grpTMiQToolInfo.Location = new System.Drawing.Point(3, 6);
			grpTMiQToolInfo.Name = "grpTMiQToolInfo";
			grpTMiQToolInfo.Size = new System.Drawing.Size(208, 185);
			grpTMiQToolInfo.TabIndex = 40;
			grpTMiQToolInfo.TabStop = false;
			grpTMiQToolInfo.Text = "AI Feeds and Speeds Calculator";
			// 
			// txtPartHardness
			// 
			txtPartHardness.Location = new System.Drawing.Point(73, 103);
			txtPartHardness.Name = "txtPartHardness";
			txtPartHardness.Size = new System.Drawing.Size(128, 20);
			txtPartHardness.TabIndex = 7;
			// 
			// txtPartAlloy
			// 
			txtPartAlloy.Location = new System.Drawing.Point(73, 77);
			txtPartAlloy.Name = "txtPartAlloy";
			txtPartAlloy.Size = new System.Drawing.Size(128, 20);
			txtPartAlloy.TabIndex = 7;
			// 
			// txtPartMaterial
			// 
			txtPartMaterial.Location = new System.Drawing.Point(73, 51);
			txtPartMaterial.Name = "txtPartMaterial";
			txtPartMaterial.Size = new System.Drawing.Size(128, 20);
			txtPartMaterial.TabIndex = 7;
			// 
			// txtFritzToolMatl
			// 
			txtFritzToolMatl.Location = new System.Drawing.Point(74, 25);
			txtFritzToolMatl.Name = "txtFritzToolMatl";
			txtFritzToolMatl.Size = new System.Drawing.Size(128, 20);
			txtFritzToolMatl.TabIndex = 7;
			// 
			// lblPartHardness
			// 
			lblPartHardness.AutoSize = true;
			lblPartHardness.Location = new System.Drawing.Point(1, 107);
			lblPartHardness.Name = "lblPartHardness";
			lblPartHardness.Size = new System.Drawing.Size(74, 13);
			lblPartHardness.TabIndex = 4;
			lblPartHardness.Text = "Part Hardness";
			// 
			// btnFeedsAndSpeeds
			// 
			btnFeedsAndSpeeds.Location = new System.Drawing.Point(127, 156);
			btnFeedsAndSpeeds.Name = "btnFeedsAndSpeeds";
			btnFeedsAndSpeeds.Size = new System.Drawing.Size(75, 23);
			btnFeedsAndSpeeds.TabIndex = 6;
			btnFeedsAndSpeeds.Text = "Look Up";
			btnFeedsAndSpeeds.UseVisualStyleBackColor = true;
			btnFeedsAndSpeeds.Click += BtnFeedsAndSpeeds_Click;
			// 
			// lblPartAlloy
			// 
			lblPartAlloy.AutoSize = true;
			lblPartAlloy.Location = new System.Drawing.Point(1, 81);
			lblPartAlloy.Name = "lblPartAlloy";
			lblPartAlloy.Size = new System.Drawing.Size(51, 13);
			lblPartAlloy.TabIndex = 4;
			lblPartAlloy.Text = "Part Alloy";
			// 
			// lblFritzCutType
			// 
			lblFritzCutType.AutoSize = true;
			lblFritzCutType.Location = new System.Drawing.Point(0, 132);
			lblFritzCutType.Name = "lblFritzCutType";
			lblFritzCutType.Size = new System.Drawing.Size(67, 13);
			lblFritzCutType.TabIndex = 5;
			lblFritzCutType.Text = "Cutting Type";
			// 
			// lblFritzPartMaterial
			// 
			lblFritzPartMaterial.AutoSize = true;
			lblFritzPartMaterial.Location = new System.Drawing.Point(1, 55);
			lblFritzPartMaterial.Name = "lblFritzPartMaterial";
			lblFritzPartMaterial.Size = new System.Drawing.Size(66, 13);
			lblFritzPartMaterial.TabIndex = 4;
			lblFritzPartMaterial.Text = "Part Material";
			// 
			// lblFritzToolMaterial
			// 
			lblFritzToolMaterial.AutoSize = true;
			lblFritzToolMaterial.Location = new System.Drawing.Point(1, 29);
			lblFritzToolMaterial.Name = "lblFritzToolMaterial";
			lblFritzToolMaterial.Size = new System.Drawing.Size(68, 13);
			lblFritzToolMaterial.TabIndex = 3;
			lblFritzToolMaterial.Text = "Tool Material";
			// 
			// cboTMiQCutType
			// 
			cboTMiQCutType.DisplayMember = "OpType";
			cboTMiQCutType.FormattingEnabled = true;
			cboTMiQCutType.Location = new System.Drawing.Point(72, 129);
			cboTMiQCutType.Name = "cboTMiQCutType";
			cboTMiQCutType.Size = new System.Drawing.Size(130, 21);
			cboTMiQCutType.TabIndex = 2;
			cboTMiQCutType.ValueMember = "OpType";
			// 
			// btnCancel
			// 
			btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			btnCancel.Location = new System.Drawing.Point(559, 638);
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new System.Drawing.Size(75, 23);
			btnCancel.TabIndex = 41;
			btnCancel.Text = "Cancel";
			btnCancel.UseVisualStyleBackColor = true;
			btnCancel.Click += btnCancel_Click;
			// 
			// btnUpdate
			// 
			btnUpdate.Location = new System.Drawing.Point(478, 638);
			btnUpdate.Name = "btnUpdate";
			btnUpdate.Size = new System.Drawing.Size(75, 23);
			btnUpdate.TabIndex = 42;
			btnUpdate.Text = "OK";
			btnUpdate.UseVisualStyleBackColor = true;
			btnUpdate.Click += btnUpdate_Click;
			// 
			// BtnClone
			// 
			managedHelp.SetBalloonText(BtnClone, "Clone to a new tool");
			BtnClone.Location = new System.Drawing.Point(399, 638);
			BtnClone.Name = "BtnClone";
			BtnClone.Size = new System.Drawing.Size(75, 23);
			BtnClone.TabIndex = 43;
			BtnClone.Text = "Clone Tool";
			managedHelp.SetToolTipText(BtnClone, "Clone to a new tool");
			BtnClone.UseVisualStyleBackColor = true;
			BtnClone.Visible = false;
			BtnClone.Click += btnClone_Click;
			// 
			// BtnExport
			// 
			managedHelp.SetBalloonText(BtnExport, "Clone to a new tool");
			BtnExport.Location = new System.Drawing.Point(7, 638);
			BtnExport.Name = "BtnExport";
			BtnExport.Size = new System.Drawing.Size(136, 23);
			BtnExport.TabIndex = 44;
			BtnExport.Text = "Export Tool to Gibbs";
			managedHelp.SetToolTipText(BtnExport, "Clone to a new tool");
			BtnExport.UseVisualStyleBackColor = true;
			BtnExport.Visible = false;
			BtnExport.Click += BtnExport_Click;
			// 
			// tabControl1
			// 
			tabControl1.Controls.Add(ToolDefTab);
			tabControl1.Controls.Add(ToolGroupsTab);
			tabControl1.Controls.Add(LogisticsTab);
			tabControl1.Location = new System.Drawing.Point(0, 0);
			tabControl1.Margin = new System.Windows.Forms.Padding(0);
			tabControl1.Name = "tabControl1";
			tabControl1.SelectedIndex = 0;
			tabControl1.Size = new System.Drawing.Size(642, 635);
			tabControl1.TabIndex = 46;
			// 
			// ToolDefTab
			// 
			ToolDefTab.BackColor = System.Drawing.SystemColors.Control;
			ToolDefTab.Controls.Add(txtMthShankSize);
			ToolDefTab.Controls.Add(lblShankSize);
			ToolDefTab.Controls.Add(btnGetGibbsImage);
			ToolDefTab.Controls.Add(chkStandardTool);
			ToolDefTab.Controls.Add(panel1);
			ToolDefTab.Controls.Add(cboToolUnits);
			ToolDefTab.Controls.Add(chkOther);
			ToolDefTab.Controls.Add(pnlToolOffsetDetails);
			ToolDefTab.Controls.Add(pnlToolSizeDetails);
			ToolDefTab.Controls.Add(cboToolHolderID);
			ToolDefTab.Controls.Add(cboToolHolderType);
			ToolDefTab.Controls.Add(grpTMiQToolInfo);
			ToolDefTab.Controls.Add(picTool);
			ToolDefTab.Controls.Add(pnlMillToolBottomInfo);
			ToolDefTab.Controls.Add(chkOptions);
			ToolDefTab.Controls.Add(pnlToolCrossHolder);
			ToolDefTab.Controls.Add(lblUnits);
			ToolDefTab.Location = new System.Drawing.Point(4, 22);
			ToolDefTab.Name = "ToolDefTab";
			ToolDefTab.Padding = new System.Windows.Forms.Padding(3);
			ToolDefTab.Size = new System.Drawing.Size(634, 609);
			ToolDefTab.TabIndex = 0;
			ToolDefTab.Text = "Tool Definition";
			// 
			// txtMthShankSize
			// 
			managedHelp.SetBalloonText(txtMthShankSize, "FendaVo Tool Name");
			txtMthShankSize.CalculateOnLeave = true;
			txtMthShankSize.Cue = "";
			txtMthShankSize.DecimalPlaces = 4;
			txtMthShankSize.ErrorForeColor = System.Drawing.Color.Black;
			txtMthShankSize.Location = new System.Drawing.Point(76, 255);
			txtMthShankSize.Name = "txtMthShankSize";
			txtMthShankSize.Size = new System.Drawing.Size(122, 20);
			txtMthShankSize.TabIndex = 55;
			managedHelp.SetToolTipText(txtMthShankSize, "FendaVo Tool Name");
			txtMthShankSize.UnitScale = LORLEVEX.Controls.Library.Scales.None;
			txtMthShankSize.Visible = false;
			txtMthShankSize.TextChanged += txtMthShankSize_TextChanged;
			// 
			// lblShankSize
			// 
			lblShankSize.AutoSize = true;
			lblShankSize.Location = new System.Drawing.Point(6, 258);
			lblShankSize.Name = "lblShankSize";
			lblShankSize.Size = new System.Drawing.Size(61, 13);
			lblShankSize.TabIndex = 56;
			lblShankSize.Text = "Shank Size";
			lblShankSize.Visible = false;
			// 
			// btnGetGibbsImage
			// 
			btnGetGibbsImage.Location = new System.Drawing.Point(120, 278);
			btnGetGibbsImage.Name = "btnGetGibbsImage";
			btnGetGibbsImage.Size = new System.Drawing.Size(75, 36);
			btnGetGibbsImage.TabIndex = 54;
			btnGetGibbsImage.Text = "Get Image From Gibbs";
			btnGetGibbsImage.UseVisualStyleBackColor = true;
			btnGetGibbsImage.Click += btnGetGibbsImage_Click;
			// 
			// chkStandardTool
			// 
			chkStandardTool.AutoSize = true;
			chkStandardTool.Location = new System.Drawing.Point(9, 297);
			chkStandardTool.Name = "chkStandardTool";
			chkStandardTool.Size = new System.Drawing.Size(93, 17);
			chkStandardTool.TabIndex = 53;
			chkStandardTool.Text = "Standard Tool";
			chkStandardTool.UseVisualStyleBackColor = true;
			chkStandardTool.Leave += chkStandardTool_Leave;
			// 
			// panel1
			// 
			panel1.Controls.Add(btnToolSetupData);
			panel1.Location = new System.Drawing.Point(234, 52);
			panel1.Margin = new System.Windows.Forms.Padding(0);
			panel1.Name = "panel1";
			panel1.Size = new System.Drawing.Size(54, 54);
			panel1.TabIndex = 52;
			// 
			// btnToolSetupData
			// 
			btnToolSetupData.BackColor = System.Drawing.SystemColors.ButtonHighlight;
			btnToolSetupData.Dock = System.Windows.Forms.DockStyle.Fill;
			btnToolSetupData.Image = bribeTix.Properties.Resources.MillSetupToolDataBtnIcon;
			btnToolSetupData.Location = new System.Drawing.Point(0, 0);
			btnToolSetupData.Margin = new System.Windows.Forms.Padding(0);
			btnToolSetupData.Name = "btnToolSetupData";
			btnToolSetupData.Size = new System.Drawing.Size(54, 54);
			btnToolSetupData.TabIndex = 53;
			btnToolSetupData.UseVisualStyleBackColor = false;
			btnToolSetupData.Click += btnToolSetupData_Click;
			// 
			// cboToolUnits
			// 
			cboToolUnits.FormattingEnabled = true;
			cboToolUnits.Items.AddRange(new object[] { "Inch", "Metric" });
			cboToolUnits.Location = new System.Drawing.Point(267, 3);
			cboToolUnits.Name = "cboToolUnits";
			cboToolUnits.Size = new System.Drawing.Size(79, 21);
			cboToolUnits.TabIndex = 51;
			cboToolUnits.SelectedIndexChanged += CboToolUnits_SelectedIndexChanged;
			// 
			// chkOther
			// 
			chkOther.AutoSize = true;
			chkOther.Location = new System.Drawing.Point(236, 31);
			chkOther.Name = "chkOther";
			chkOther.Size = new System.Drawing.Size(52, 17);
			chkOther.TabIndex = 49;
			chkOther.Text = "Other";
			chkOther.UseVisualStyleBackColor = true;
			chkOther.CheckedChanged += chkOther_CheckedChanged;
			// 
			// pnlToolOffsetDetails
			// 
			pnlToolOffsetDetails.AutoSize = true;
			pnlToolOffsetDetails.Location = new System.Drawing.Point(317, 349);
			pnlToolOffsetDetails.Margin = new System.Windows.Forms.Padding(0);
			pnlToolOffsetDetails.Name = "pnlToolOffsetDetails";
			pnlToolOffsetDetails.Size = new System.Drawing.Size(312, 163);
			pnlToolOffsetDetails.TabIndex = 48;
			// 
			// pnlToolSizeDetails
			// 
			pnlToolSizeDetails.AutoSize = true;
			pnlToolSizeDetails.Location = new System.Drawing.Point(351, 3);
			pnlToolSizeDetails.Name = "pnlToolSizeDetails";
			pnlToolSizeDetails.Size = new System.Drawing.Size(278, 340);
			pnlToolSizeDetails.TabIndex = 47;
			// 
			// cboToolHolderID
			// 
			cboToolHolderID.FormattingEnabled = true;
			cboToolHolderID.Location = new System.Drawing.Point(77, 228);
			cboToolHolderID.Name = "cboToolHolderID";
			cboToolHolderID.Size = new System.Drawing.Size(121, 21);
			cboToolHolderID.TabIndex = 46;
			cboToolHolderID.Text = "ToolHolderID";
			cboToolHolderID.Visible = false;
			// 
			// cboToolHolderType
			// 
			cboToolHolderType.FormattingEnabled = true;
			cboToolHolderType.Location = new System.Drawing.Point(76, 202);
			cboToolHolderType.Name = "cboToolHolderType";
			cboToolHolderType.Size = new System.Drawing.Size(121, 21);
			cboToolHolderType.TabIndex = 46;
			cboToolHolderType.Text = "ToolHolderType";
			cboToolHolderType.Visible = false;
			// 
			// picTool
			// 
			picTool.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			picTool.Image = bribeTix.Properties.Resources.tool;
			picTool.InitialImage = bribeTix.Properties.Resources.tool;
			picTool.Location = new System.Drawing.Point(0, 320);
			picTool.Name = "picTool";
			picTool.Size = new System.Drawing.Size(195, 197);
			picTool.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			picTool.TabIndex = 45;
			picTool.TabStop = false;
			picTool.Click += PicTool_Clicked;
			// 
			// ToolGroupsTab
			// 
			ToolGroupsTab.BackColor = System.Drawing.SystemColors.Control;
			ToolGroupsTab.Controls.Add(btnManageGroups);
			ToolGroupsTab.Controls.Add(ckLstBoxToolFavorites);
			ToolGroupsTab.Controls.Add(lblGroups);
			ToolGroupsTab.Location = new System.Drawing.Point(4, 22);
			ToolGroupsTab.Name = "ToolGroupsTab";
			ToolGroupsTab.Padding = new System.Windows.Forms.Padding(3);
			ToolGroupsTab.Size = new System.Drawing.Size(634, 609);
			ToolGroupsTab.TabIndex = 1;
			ToolGroupsTab.Text = "Groups";
			// 
			// btnManageGroups
			// 
			btnManageGroups.Location = new System.Drawing.Point(284, 270);
			btnManageGroups.Name = "btnManageGroups";
			btnManageGroups.Size = new System.Drawing.Size(98, 23);
			btnManageGroups.TabIndex = 6;
			btnManageGroups.Text = "Manage Groups";
			btnManageGroups.UseVisualStyleBackColor = true;
			btnManageGroups.Click += btnManageGroups_Click;
			// 
			// ckLstBoxToolFavorites
			// 
			ckLstBoxToolFavorites.FormattingEnabled = true;
			ckLstBoxToolFavorites.Location = new System.Drawing.Point(108, 20);
			ckLstBoxToolFavorites.Name = "ckLstBoxToolFavorites";
			ckLstBoxToolFavorites.Size = new System.Drawing.Size(274, 244);
			ckLstBoxToolFavorites.TabIndex = 5;
			ckLstBoxToolFavorites.ItemCheck += ckLstBoxToolFavorites_ItemCheck;
			ckLstBoxToolFavorites.Leave += ckLstBoxToolFavorites_Leave;
			// 
			// lblGroups
			// 
			lblGroups.AutoSize = true;
			lblGroups.Location = new System.Drawing.Point(22, 20);
			lblGroups.Name = "lblGroups";
			lblGroups.Size = new System.Drawing.Size(41, 13);
			lblGroups.TabIndex = 4;
			lblGroups.Text = "Groups";
			// 
			// LogisticsTab
			// 
			LogisticsTab.BackColor = System.Drawing.SystemColors.Control;
			LogisticsTab.Controls.Add(buttonManageLocations);
			LogisticsTab.Controls.Add(labelLocations);
			LogisticsTab.Controls.Add(dgvStocks);
			LogisticsTab.Controls.Add(lblNotes);
			LogisticsTab.Controls.Add(txtTMiQNotes);
			LogisticsTab.Controls.Add(cboSupplier);
			LogisticsTab.Controls.Add(lblSupplier);
			LogisticsTab.Controls.Add(lblBarCode);
			LogisticsTab.Controls.Add(lblTMiQItemNum);
			LogisticsTab.Controls.Add(txtBarCode);
			LogisticsTab.Controls.Add(txtTMiQItemNum);
			LogisticsTab.Location = new System.Drawing.Point(4, 22);
			LogisticsTab.Name = "LogisticsTab";
			LogisticsTab.Padding = new System.Windows.Forms.Padding(3);
			LogisticsTab.Size = new System.Drawing.Size(634, 609);
			LogisticsTab.TabIndex = 2;
			LogisticsTab.Text = "Inventory";
			// 
			// buttonManageLocations
			// 
			buttonManageLocations.Location = new System.Drawing.Point(508, 281);
			buttonManageLocations.Name = "buttonManageLocations";
			buttonManageLocations.Size = new System.Drawing.Size(107, 23);
			buttonManageLocations.TabIndex = 7;
			buttonManageLocations.Text = "Manage Locations";
			buttonManageLocations.UseVisualStyleBackColor = true;
			buttonManageLocations.Click += buttonManageLocations_Click;
			// 
			// labelLocations
			// 
			labelLocations.AutoSize = true;
			labelLocations.Location = new System.Drawing.Point(19, 157);
			labelLocations.Name = "labelLocations";
			labelLocations.Size = new System.Drawing.Size(53, 13);
			labelLocations.TabIndex = 6;
			labelLocations.Text = "Locations";
			// 
			// dgvStocks
			// 
			dgvStocks.AllowUserToOrderColumns = true;
			dgvStocks.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dgvStocks.Location = new System.Drawing.Point(105, 157);
			dgvStocks.Name = "dgvStocks";
			dgvStocks.Size = new System.Drawing.Size(397, 148);
			dgvStocks.TabIndex = 5;
			// 
			// lblNotes
			// 
			lblNotes.AutoSize = true;
			lblNotes.Location = new System.Drawing.Point(19, 310);
			lblNotes.Name = "lblNotes";
			lblNotes.Size = new System.Drawing.Size(35, 13);
			lblNotes.TabIndex = 4;
			lblNotes.Text = "Notes";
			// 
			// txtTMiQNotes
			// 
			txtTMiQNotes.Location = new System.Drawing.Point(22, 336);
			txtTMiQNotes.Multiline = true;
			txtTMiQNotes.Name = "txtTMiQNotes";
			txtTMiQNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			txtTMiQNotes.Size = new System.Drawing.Size(596, 72);
			txtTMiQNotes.TabIndex = 3;
			txtTMiQNotes.Leave += txtTMiQNotes_Leave;
			// 
			// cboSupplier
			// 
			cboSupplier.FormattingEnabled = true;
			cboSupplier.Location = new System.Drawing.Point(105, 108);
			cboSupplier.Name = "cboSupplier";
			cboSupplier.Size = new System.Drawing.Size(221, 21);
			cboSupplier.TabIndex = 2;
			cboSupplier.Leave += cboSupplier_Leave;
			// 
			// lblSupplier
			// 
			lblSupplier.AutoSize = true;
			lblSupplier.Location = new System.Drawing.Point(19, 108);
			lblSupplier.Name = "lblSupplier";
			lblSupplier.Size = new System.Drawing.Size(45, 13);
			lblSupplier.TabIndex = 1;
			lblSupplier.Text = "Supplier";
			// 
			// lblBarCode
			// 
			lblBarCode.AutoSize = true;
			lblBarCode.Location = new System.Drawing.Point(19, 49);
			lblBarCode.Name = "lblBarCode";
			lblBarCode.Size = new System.Drawing.Size(51, 13);
			lblBarCode.TabIndex = 1;
			lblBarCode.Text = "Bar Code";
			// 
			// lblTMiQItemNum
			// 
			lblTMiQItemNum.AutoSize = true;
			lblTMiQItemNum.Location = new System.Drawing.Point(19, 23);
			lblTMiQItemNum.Name = "lblTMiQItemNum";
			lblTMiQItemNum.Size = new System.Drawing.Size(67, 13);
			lblTMiQItemNum.TabIndex = 1;
			lblTMiQItemNum.Text = "Item Number";
			// 
			// txtBarCode
			// 
			txtBarCode.Font = new System.Drawing.Font("Free 3 of 9 Extended", 30F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			txtBarCode.Location = new System.Drawing.Point(105, 46);
			txtBarCode.Name = "txtBarCode";
			txtBarCode.Size = new System.Drawing.Size(221, 38);
			txtBarCode.TabIndex = 0;
			// 
			// txtTMiQItemNum
			// 
			txtTMiQItemNum.Location = new System.Drawing.Point(105, 23);
			txtTMiQItemNum.Name = "txtTMiQItemNum";
			txtTMiQItemNum.Size = new System.Drawing.Size(221, 20);
			txtTMiQItemNum.TabIndex = 0;
			txtTMiQItemNum.TextChanged += OnItemNumTextChanged;
			// 
			// chkAddAllTools
			// 
			chkAddAllTools.AutoSize = true;
			chkAddAllTools.Location = new System.Drawing.Point(13, 642);
			chkAddAllTools.Name = "chkAddAllTools";
			chkAddAllTools.Size = new System.Drawing.Size(88, 17);
			chkAddAllTools.TabIndex = 48;
			chkAddAllTools.Text = "Add All Tools";
			chkAddAllTools.UseVisualStyleBackColor = true;
			chkAddAllTools.Visible = false;
			chkAddAllTools.CheckedChanged += chkAddAllTools_CheckedChanged;
			// 
			// btnOK
			// 
			btnOK.Location = new System.Drawing.Point(478, 638);
			btnOK.Name = "btnOK";
			btnOK.Size = new System.Drawing.Size(75, 23);
			btnOK.TabIndex = 41;
			btnOK.Text = "OK";
			btnOK.UseVisualStyleBackColor = true;
			btnOK.Visible = false;
			btnOK.Click += btnOK_Click;
			// 
			// ToolDefForm
			// 
			AcceptButton = btnOK;
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			AutoScroll = true;
			AutoSize = true;
			AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			CancelButton = btnCancel;
			ClientSize = new System.Drawing.Size(646, 779);
			Controls.Add(chkAddAllTools);
			Controls.Add(tabControl1);
			Controls.Add(BtnExport);
			Controls.Add(BtnClone);
			Controls.Add(btnUpdate);
			Controls.Add(btnOK);
			Controls.Add(btnCancel);
			MinimumSize = new System.Drawing.Size(662, 648);
			Name = "ToolDefForm";
			Text = "ToolManager iQ";
			Load += ToolDefForm_Load;
			pnlMillToolBottomInfo.ResumeLayout(false);
			pnlMillToolBottomInfo.PerformLayout();
			grpTMiQToolInfo.ResumeLayout(false);
			grpTMiQToolInfo.PerformLayout();
			tabControl1.ResumeLayout(false);
			ToolDefTab.ResumeLayout(false);
			ToolDefTab.PerformLayout();
			panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(picTool)).EndInit();
			ToolGroupsTab.ResumeLayout(false);
			ToolGroupsTab.PerformLayout();
			LogisticsTab.ResumeLayout(false);
			LogisticsTab.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(dgvStocks)).EndInit();
			ResumeLayout(false);
			PerformLayout();

		}

		#endregion
	}
}
