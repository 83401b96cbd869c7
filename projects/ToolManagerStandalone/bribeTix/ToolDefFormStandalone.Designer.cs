using System;
using System.Drawing;
using System.Windows.Forms;
using LORLEVEX.Controls.Library;

namespace bribeTix
{
    public partial class ToolDefFormStandalone : System.Windows.Forms.Form
    {
        /// <summary>
        /// btnOK starts hidden where btnUpdate sits, yet is the AcceptButton.
        /// </summary>
        private void InitializeComponent()
        {
            lblUnits              = new System.Windows.Forms.Label();
            pnlToolCrossHolder    = new System.Windows.Forms.Panel();
            cboToolMatl           = new System.Windows.Forms.ComboBox();
            lblToolMatl           = new System.Windows.Forms.Label();
            txtToolComment        = new System.Windows.Forms.TextBox();
            lblToolComment        = new System.Windows.Forms.Label();
            lblSpindleDir         = new System.Windows.Forms.Label();
            cboSpindleDir         = new System.Windows.Forms.ComboBox();
            pnlMillToolBottomInfo = new System.Windows.Forms.Panel();
            txtTMiQ_ID            = new System.Windows.Forms.TextBox();
            lblTMiQToolID         = new System.Windows.Forms.Label();
            txtToolName           = new System.Windows.Forms.TextBox();
            lblToolName           = new System.Windows.Forms.Label();
            txtToolgroupPosition  = new LORLEVEX.Controls.Library.MathTextBox();
            txtToolID             = new LORLEVEX.Controls.Library.MathTextBox();
            chkToolID             = new System.Windows.Forms.CheckBox();
            lblToolgroupPos       = new System.Windows.Forms.Label();
            chkOptions            = new System.Windows.Forms.CheckBox();
            grpTMiQToolInfo       = new System.Windows.Forms.GroupBox();
            txtFritzToolMatl      = new System.Windows.Forms.TextBox();
            btnFeedsAndSpeeds     = new System.Windows.Forms.Button();
            lblFritzCutType       = new System.Windows.Forms.Label();
            lblFritzPartMaterial  = new System.Windows.Forms.Label();
            lblFritzToolMaterial  = new System.Windows.Forms.Label();
            cboTMiQCutType        = new System.Windows.Forms.ComboBox();
            cboTMiQPartMatl       = new System.Windows.Forms.ComboBox();
            btnCancel             = new System.Windows.Forms.Button();
            btnUpdate             = new System.Windows.Forms.Button();
            BtnClone              = new System.Windows.Forms.Button();
            BtnExport             = new System.Windows.Forms.Button();
            tabControl1           = new System.Windows.Forms.TabControl();
            ToolDefTab            = new System.Windows.Forms.TabPage();
            txtMthShankSize       = new LORLEVEX.Controls.Library.MathTextBox();
            lblShankSize          = new System.Windows.Forms.Label();
            btnGetGibbsImage      = new System.Windows.Forms.Button();
            chkStandardTool       = new System.Windows.Forms.CheckBox();
            panel1                = new System.Windows.Forms.Panel();
            btnToolSetupData      = new System.Windows.Forms.Button();
            cboToolUnits          = new System.Windows.Forms.ComboBox();
            chkOther              = new System.Windows.Forms.CheckBox();
            pnlToolOffsetDetails  = new System.Windows.Forms.Panel();
            pnlToolSizeDetails    = new System.Windows.Forms.Panel();
            cboToolHolderID       = new System.Windows.Forms.ComboBox();
            cboToolHolderType     = new System.Windows.Forms.ComboBox();
            picTool               = new System.Windows.Forms.PictureBox();
            ToolGroupsTab         = new System.Windows.Forms.TabPage();
            btnManageGroups       = new System.Windows.Forms.Button();
            ckLstBoxToolFavorites = new System.Windows.Forms.CheckedListBox();
            lblGroups             = new System.Windows.Forms.Label();
            LogisticsTab          = new System.Windows.Forms.TabPage();
            buttonManageLocations = new System.Windows.Forms.Button();
            labelLocations        = new System.Windows.Forms.Label();
            dgvStocks             = new System.Windows.Forms.DataGridView();
            lblNotes              = new System.Windows.Forms.Label();
            txtTMiQNotes          = new System.Windows.Forms.TextBox();
            cboSupplier           = new System.Windows.Forms.ComboBox();
            lblSupplier           = new System.Windows.Forms.Label();
            lblBarCode            = new System.Windows.Forms.Label();
            lblTMiQItemNum        = new System.Windows.Forms.Label();
            txtBarCode            = new System.Windows.Forms.TextBox();
            txtTMiQItemNum        = new System.Windows.Forms.TextBox();
            chkAddAllTools        = new System.Windows.Forms.CheckBox();
            btnOK                 = new System.Windows.Forms.Button();
            this.pnlMillToolBottomInfo.SuspendLayout();
            this.grpTMiQToolInfo.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.ToolDefTab.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.picTool).BeginInit();
            this.ToolGroupsTab.SuspendLayout();
            this.LogisticsTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.dgvStocks).BeginInit();
            this.SuspendLayout();
            // 
            // lblUnits
            // 
            this.lblUnits.AutoSize = true;
            this.lblUnits.Location = new System.Drawing.Point(225, 7);
            this.lblUnits.Name     = "lblUnits";
            this.lblUnits.Size     = new System.Drawing.Size(31, 13);
            this.lblUnits.TabIndex = 7;
            this.lblUnits.Text     = "Units";
            // 
            // pnlToolCrossHolder
            // 
            this.pnlToolCrossHolder.Location = new System.Drawing.Point(234, 114);
            this.pnlToolCrossHolder.Name     = "pnlToolCrossHolder";
            this.pnlToolCrossHolder.Size     = new System.Drawing.Size(110, 109);
            this.pnlToolCrossHolder.TabIndex = 17;
            // 
            // cboToolMatl
            // 
            this.cboToolMatl.FormattingEnabled = true;
            this.cboToolMatl.Items.AddRange(new object[] { "HSS", "HSS TiN Coated", "Carbide Insert", "Carbide Insert Coated", "Carbide Solid", "Diamond", "Other" });
            this.cboToolMatl.Location      = new System.Drawing.Point(77, 5);
            this.cboToolMatl.MaxDropDownItems = 2;
            this.cboToolMatl.Name          = "cboToolMatl";
            this.cboToolMatl.Size          = new System.Drawing.Size(119, 21);
            this.cboToolMatl.TabIndex      = 28;
            this.cboToolMatl.Leave        += new System.EventHandler(this.cboToolMatl_Leave);
            // 
            // lblToolMatl
            // 
            this.lblToolMatl.AutoSize = true;
            this.lblToolMatl.Location = new System.Drawing.Point(3, 9);
            this.lblToolMatl.Name     = "lblToolMatl";
            this.lblToolMatl.Size     = new System.Drawing.Size(68, 13);
            this.lblToolMatl.TabIndex = 29;
            this.lblToolMatl.Text     = "Tool Material";
            // 
            // txtToolComment
            // 
            this.txtToolComment.Location = new System.Drawing.Point(77, 30);
            this.txtToolComment.Name     = "txtToolComment";
            this.txtToolComment.Size     = new System.Drawing.Size(543, 20);
            this.txtToolComment.TabIndex = 27;
            this.txtToolComment.TextChanged += new System.EventHandler(this.txtToolComment_TextChanged);
            // 
            // lblToolComment
            // 
            this.lblToolComment.AutoSize = true;
            this.lblToolComment.Location = new System.Drawing.Point(3, 33);
            this.lblToolComment.Name     = "lblToolComment";
            this.lblToolComment.Size     = new System.Drawing.Size(51, 13);
            this.lblToolComment.TabIndex = 30;
            this.lblToolComment.Text     = "Comment";
            // 
            // lblSpindleDir
            // 
            this.lblSpindleDir.AutoSize = true;
            this.lblSpindleDir.Location = new System.Drawing.Point(459, 9);
            this.lblSpindleDir.Name     = "lblSpindleDir";
            this.lblSpindleDir.Size     = new System.Drawing.Size(58, 13);
            this.lblSpindleDir.TabIndex = 32;
            this.lblSpindleDir.Text     = "Spindle Dir";
            // 
            // cboSpindleDir
            // 
            this.cboSpindleDir.FormattingEnabled = true;
            this.cboSpindleDir.Items.AddRange(new object[] { "Forward", "Reverse" });
            this.cboSpindleDir.Location      = new System.Drawing.Point(524, 5);
            this.cboSpindleDir.MaxDropDownItems = 2;
            this.cboSpindleDir.Name          = "cboSpindleDir";
            this.cboSpindleDir.Size          = new System.Drawing.Size(96, 21);
            this.cboSpindleDir.TabIndex      = 31;
            this.cboSpindleDir.SelectedIndexChanged += new System.EventHandler(this.cboSpindleDir_SelectedIndexChanged);
            // 
            // pnlMillToolBottomInfo
            // 
            this.pnlMillToolBottomInfo.Controls.Add(this.txtTMiQ_ID);
            this.pnlMillToolBottomInfo.Controls.Add(this.lblTMiQToolID);
            this.pnlMillToolBottomInfo.Controls.Add(this.txtToolName);
            this.pnlMillToolBottomInfo.Controls.Add(this.lblToolName);
            this.pnlMillToolBottomInfo.Controls.Add(this.txtToolgroupPosition);
            this.pnlMillToolBottomInfo.Controls.Add(this.txtToolID);
            this.pnlMillToolBottomInfo.Controls.Add(this.chkToolID);
            this.pnlMillToolBottomInfo.Controls.Add(this.cboToolMatl);
            this.pnlMillToolBottomInfo.Controls.Add(this.lblToolgroupPos);
            this.pnlMillToolBottomInfo.Controls.Add(this.lblSpindleDir);
            this.pnlMillToolBottomInfo.Controls.Add(this.lblToolMatl);
            this.pnlMillToolBottomInfo.Controls.Add(this.cboSpindleDir);
            this.pnlMillToolBottomInfo.Controls.Add(this.txtToolComment);
            this.pnlMillToolBottomInfo.Controls.Add(this.lblToolComment);
            this.pnlMillToolBottomInfo.Location = new System.Drawing.Point(3, 523);
            this.pnlMillToolBottomInfo.Name     = "pnlMillToolBottomInfo";
            this.pnlMillToolBottomInfo.Size     = new System.Drawing.Size(631, 83);
            this.pnlMillToolBottomInfo.TabIndex = 33;
            // 
            // txtTMiQ_ID
            // 
            this.txtTMiQ_ID.Location = new System.Drawing.Point(534, 56);
            this.txtTMiQ_ID.Name     = "txtTMiQ_ID";
            this.txtTMiQ_ID.ReadOnly = true;
            this.txtTMiQ_ID.Size     = new System.Drawing.Size(87, 20);
            this.txtTMiQ_ID.TabIndex = 37;
            // 
            // lblTMiQToolID
            // 
            this.lblTMiQToolID.AutoSize = true;
            this.lblTMiQToolID.Location = new System.Drawing.Point(473, 60);
            this.lblTMiQToolID.Name     = "lblTMiQToolID";
            this.lblTMiQToolID.Size     = new System.Drawing.Size(54, 13);
            this.lblTMiQToolID.TabIndex = 38;
            this.lblTMiQToolID.Text     = "TMiQ ID#";
            // 
            // txtToolName
            // 
            this.txtToolName.Location = new System.Drawing.Point(77, 56);
            this.txtToolName.Name     = "txtToolName";
            this.txtToolName.Size     = new System.Drawing.Size(390, 20);
            this.txtToolName.TabIndex = 35;
            this.txtToolName.TextChanged += new System.EventHandler(this.txtToolName_TextChanged);
            // 
            // lblToolName
            // 
            this.lblToolName.AutoSize = true;
            this.lblToolName.Location = new System.Drawing.Point(3, 59);
            this.lblToolName.Name     = "lblToolName";
            this.lblToolName.Size     = new System.Drawing.Size(59, 13);
            this.lblToolName.TabIndex = 36;
            this.lblToolName.Text     = "Tool Name";
            // 
            // txtToolgroupPosition
            // 
            this.txtToolgroupPosition.CalculateOnLeave = true;
            this.txtToolgroupPosition.Cue              = "";
            this.txtToolgroupPosition.DecimalPlaces    = 4;
            this.txtToolgroupPosition.ErrorForeColor   = System.Drawing.Color.Black;
            this.txtToolgroupPosition.ForeColor        = System.Drawing.SystemColors.WindowText;
            this.txtToolgroupPosition.Location         = new System.Drawing.Point(412, 6);
            this.txtToolgroupPosition.Name             = "txtToolgroupPosition";
            this.txtToolgroupPosition.Size             = new System.Drawing.Size(32, 20);
            this.txtToolgroupPosition.TabIndex         = 27;
            this.txtToolgroupPosition.Text             = "1";
            this.txtToolgroupPosition.UnitScale        = LORLEVEX.Controls.Library.Scales.None;
            this.txtToolgroupPosition.Leave           += new System.EventHandler(this.txtToolgroupPosition_Leave);
            // 
            // txtToolID
            // 
            this.txtToolID.CalculateOnLeave = true;
            this.txtToolID.Cue              = "";
            this.txtToolID.DecimalPlaces    = 4;
            this.txtToolID.ErrorForeColor   = System.Drawing.Color.Black;
            this.txtToolID.ForeColor        = System.Drawing.SystemColors.WindowText;
            this.txtToolID.Location         = new System.Drawing.Point(282, 5);
            this.txtToolID.Name             = "txtToolID";
            this.txtToolID.Size             = new System.Drawing.Size(60, 20);
            this.txtToolID.TabIndex         = 27;
            this.txtToolID.Text             = "1";
            this.txtToolID.UnitScale        = LORLEVEX.Controls.Library.Scales.None;
            this.txtToolID.Leave           += new System.EventHandler(this.txtToolID_Leave);
            // 
            // chkToolID
            // 
            this.chkToolID.AutoSize = true;
            this.chkToolID.Location = new System.Drawing.Point(206, 8);
            this.chkToolID.Name     = "chkToolID";
            this.chkToolID.Size     = new System.Drawing.Size(71, 17);
            this.chkToolID.TabIndex = 34;
            this.chkToolID.Text     = "Tool ID #";
            this.chkToolID.UseVisualStyleBackColor = true;
            this.chkToolID.CheckedChanged += new System.EventHandler(this.ChkToolID_CheckedChanged);
            // 
            // lblToolgroupPos
            // 
            this.lblToolgroupPos.AutoSize = true;
            this.lblToolgroupPos.Location = new System.Drawing.Point(348, 9);
            this.lblToolgroupPos.Name     = "lblToolgroupPos";
            this.lblToolgroupPos.Size     = new System.Drawing.Size(62, 13);
            this.lblToolgroupPos.TabIndex = 32;
            this.lblToolgroupPos.Text     = "TG Position";
            // 
            // chkOptions
            // 
            this.chkOptions.AutoSize = true;
            this.chkOptions.Location = new System.Drawing.Point(236, 31);
            this.chkOptions.Name     = "chkOptions";
            this.chkOptions.Size     = new System.Drawing.Size(62, 17);
            this.chkOptions.TabIndex = 39;
            this.chkOptions.Text     = "Options";
            this.chkOptions.UseVisualStyleBackColor = true;
            this.chkOptions.Visible  = false;
            this.chkOptions.CheckedChanged += new System.EventHandler(this.ChkOptions_CheckedChanged);
            // 
            // grpTMiQToolInfo
            // 
            this.grpTMiQToolInfo.Controls.Add(this.txtFritzToolMatl);
            this.grpTMiQToolInfo.Controls.Add(this.btnFeedsAndSpeeds);
            this.grpTMiQToolInfo.Controls.Add(this.lblFritzCutType);
            this.grpTMiQToolInfo.Controls.Add(this.lblFritzPartMaterial);
            this.grpTMiQToolInfo.Controls.Add(this.lblFritzToolMaterial);
            this.grpTMiQToolInfo.Controls.Add(this.cboTMiQCutType);
            this.grpTMiQToolInfo.Controls.Add(this.cboTMiQPartMatl);
            this.grpTMiQToolInfo.Location = new System.Drawing.Point(3, 6);
            this.grpTMiQToolInfo.Name     = "grpTMiQToolInfo";
            this.grpTMiQToolInfo.Size     = new System.Drawing.Size(208, 148);
            this.grpTMiQToolInfo.TabIndex = 40;
            this.grpTMiQToolInfo.TabStop  = false;
            this.grpTMiQToolInfo.Text     = "AI Feeds and Speeds Calculator";
            this.grpTMiQToolInfo.Visible  = false;
            // 
            // txtFritzToolMatl
            // 
            this.txtFritzToolMatl.Location = new System.Drawing.Point(74, 25);
            this.txtFritzToolMatl.Name     = "txtFritzToolMatl";
            this.txtFritzToolMatl.Size     = new System.Drawing.Size(128, 20);
            this.txtFritzToolMatl.TabIndex = 7;
            // 
            // btnFeedsAndSpeeds
            // 
            this.btnFeedsAndSpeeds.Location = new System.Drawing.Point(128, 112);
            this.btnFeedsAndSpeeds.Name     = "btnFeedsAndSpeeds";
            this.btnFeedsAndSpeeds.Size     = new System.Drawing.Size(75, 23);
            this.btnFeedsAndSpeeds.TabIndex = 6;
            this.btnFeedsAndSpeeds.Text     = "Look Up";
            this.btnFeedsAndSpeeds.UseVisualStyleBackColor = true;
            this.btnFeedsAndSpeeds.Click   += new System.EventHandler(this.BtnFeedsAndSpeeds_Click);
            // 
            // lblFritzCutType
            // 
            this.lblFritzCutType.AutoSize = true;
            this.lblFritzCutType.Location = new System.Drawing.Point(1, 82);
            this.lblFritzCutType.Name     = "lblFritzCutType";
            this.lblFritzCutType.Size     = new System.Drawing.Size(67, 13);
            this.lblFritzCutType.TabIndex = 5;
            this.lblFritzCutType.Text     = "Cutting Type";
            // 
            // lblFritzPartMaterial
            // 
            this.lblFritzPartMaterial.AutoSize = true;
            this.lblFritzPartMaterial.Location = new System.Drawing.Point(1, 55);
            this.lblFritzPartMaterial.Name     = "lblFritzPartMaterial";
            this.lblFritzPartMaterial.Size     = new System.Drawing.Size(66, 13);
            this.lblFritzPartMaterial.TabIndex = 4;
            this.lblFritzPartMaterial.Text     = "Part Material";
            // 
            // lblFritzToolMaterial
            // 
            this.lblFritzToolMaterial.AutoSize = true;
            this.lblFritzToolMaterial.Location = new System.Drawing.Point(1, 29);
            this.lblFritzToolMaterial.Name     = "lblFritzToolMaterial";
            this.lblFritzToolMaterial.Size     = new System.Drawing.Size(68, 13);
            this.lblFritzToolMaterial.TabIndex = 3;
            this.lblFritzToolMaterial.Text     = "Tool Material";
            // 
            // cboTMiQCutType
            // 
            this.cboTMiQCutType.DisplayMember = "OpType";
            this.cboTMiQCutType.FormattingEnabled = true;
            this.cboTMiQCutType.Location = new System.Drawing.Point(73, 79);
            this.cboTMiQCutType.Name     = "cboTMiQCutType";
            this.cboTMiQCutType.Size     = new System.Drawing.Size(130, 21);
            this.cboTMiQCutType.TabIndex = 2;
            this.cboTMiQCutType.ValueMember = "OpType";
            // 
            // cboTMiQPartMatl
            // 
            this.cboTMiQPartMatl.DisplayMember = "Material";
            this.cboTMiQPartMatl.FormattingEnabled = true;
            this.cboTMiQPartMatl.Location = new System.Drawing.Point(73, 52);
            this.cboTMiQPartMatl.Name     = "cboTMiQPartMatl";
            this.cboTMiQPartMatl.Size     = new System.Drawing.Size(130, 21);
            this.cboTMiQPartMatl.TabIndex = 1;
            this.cboTMiQPartMatl.ValueMember = "Material";
            this.cboTMiQPartMatl.SelectedIndexChanged += new System.EventHandler(this.cboTMiQPartMatl_SelectedIndexChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location     = new System.Drawing.Point(559, 638);
            this.btnCancel.Name         = "btnCancel";
            this.btnCancel.Size         = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex     = 41;
            this.btnCancel.Text         = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click       += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(478, 638);
            this.btnUpdate.Name     = "btnUpdate";
            this.btnUpdate.Size     = new System.Drawing.Size(75, 23);
            this.btnUpdate.TabIndex = 42;
            this.btnUpdate.Text     = "OK";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click   += new System.EventHandler(this.btnUpdate_Click);
            // 
            // BtnClone
            // 
            this.BtnClone.Location = new System.Drawing.Point(399, 638);
            this.BtnClone.Name     = "BtnClone";
            this.BtnClone.Size     = new System.Drawing.Size(75, 23);
            this.BtnClone.TabIndex = 43;
            this.BtnClone.Text     = "Clone Tool";
            this.BtnClone.UseVisualStyleBackColor = true;
            this.BtnClone.Visible  = false;
            this.BtnClone.Click   += new System.EventHandler(this.btnClone_Click);
            // 
            // BtnExport
            // 
            this.BtnExport.Location = new System.Drawing.Point(7, 638);
            this.BtnExport.Name     = "BtnExport";
            this.BtnExport.Size     = new System.Drawing.Size(136, 23);
            this.BtnExport.TabIndex = 44;
            this.BtnExport.Text     = "Export Tool to Gibbs";
            this.BtnExport.UseVisualStyleBackColor = true;
            this.BtnExport.Visible  = false;
            this.BtnExport.Click   += new System.EventHandler(this.BtnExport_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.ToolDefTab);
            this.tabControl1.Controls.Add(this.ToolGroupsTab);
            this.tabControl1.Controls.Add(this.LogisticsTab);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Margin   = new System.Windows.Forms.Padding(0);
            this.tabControl1.Name     = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size     = new System.Drawing.Size(642, 635);
            this.tabControl1.TabIndex = 46;
            // 
            // ToolDefTab
            // 
            this.ToolDefTab.BackColor = System.Drawing.SystemColors.Control;
            this.ToolDefTab.Controls.Add(this.txtMthShankSize);
            this.ToolDefTab.Controls.Add(this.lblShankSize);
            this.ToolDefTab.Controls.Add(this.btnGetGibbsImage);
            this.ToolDefTab.Controls.Add(this.chkStandardTool);
            this.ToolDefTab.Controls.Add(this.panel1);
            this.ToolDefTab.Controls.Add(this.cboToolUnits);
            this.ToolDefTab.Controls.Add(this.chkOther);
            this.ToolDefTab.Controls.Add(this.pnlToolOffsetDetails);
            this.ToolDefTab.Controls.Add(this.pnlToolSizeDetails);
            this.ToolDefTab.Controls.Add(this.cboToolHolderID);
            this.ToolDefTab.Controls.Add(this.cboToolHolderType);
            this.ToolDefTab.Controls.Add(this.grpTMiQToolInfo);
            this.ToolDefTab.Controls.Add(this.picTool);
            this.ToolDefTab.Controls.Add(this.pnlMillToolBottomInfo);
            this.ToolDefTab.Controls.Add(this.chkOptions);
            this.ToolDefTab.Controls.Add(this.pnlToolCrossHolder);
            this.ToolDefTab.Controls.Add(this.lblUnits);
            this.ToolDefTab.Location = new System.Drawing.Point(4, 22);
            this.ToolDefTab.Name     = "ToolDefTab";
            this.ToolDefTab.Padding  = new System.Windows.Forms.Padding(3);
            this.ToolDefTab.Size     = new System.Drawing.Size(634, 609);
            this.ToolDefTab.TabIndex = 0;
            this.ToolDefTab.Text     = "Tool Definition";
            // 
            // txtMthShankSize
            // 
            this.txtMthShankSize.CalculateOnLeave = true;
            this.txtMthShankSize.Cue             = "";
            this.txtMthShankSize.DecimalPlaces   = 4;
            this.txtMthShankSize.ErrorForeColor  = System.Drawing.Color.Black;
            this.txtMthShankSize.Location        = new System.Drawing.Point(76, 229);
            this.txtMthShankSize.Name            = "txtMthShankSize";
            this.txtMthShankSize.Size            = new System.Drawing.Size(122, 20);
            this.txtMthShankSize.TabIndex        = 55;
            this.txtMthShankSize.UnitScale       = LORLEVEX.Controls.Library.Scales.None;
            this.txtMthShankSize.Visible         = false;
            this.txtMthShankSize.TextChanged    += new System.EventHandler(this.txtMthShankSize_TextChanged);
            // 
            // lblShankSize
            // 
            this.lblShankSize.AutoSize = true;
            this.lblShankSize.Location = new System.Drawing.Point(6, 232);
            this.lblShankSize.Name     = "lblShankSize";
            this.lblShankSize.Size     = new System.Drawing.Size(61, 13);
            this.lblShankSize.TabIndex = 56;
            this.lblShankSize.Text     = "Shank Size";
            this.lblShankSize.Visible  = false;
            // 
            // btnGetGibbsImage
            // 
            this.btnGetGibbsImage.Location = new System.Drawing.Point(120, 278);
            this.btnGetGibbsImage.Name     = "btnGetGibbsImage";
            this.btnGetGibbsImage.Size     = new System.Drawing.Size(75, 36);
            this.btnGetGibbsImage.TabIndex = 54;
            this.btnGetGibbsImage.Text     = "Get Image From Gibbs";
            this.btnGetGibbsImage.UseVisualStyleBackColor = true;
            this.btnGetGibbsImage.Visible = false;
            this.btnGetGibbsImage.Click   += new System.EventHandler(this.btnGetGibbsImage_Click);
            // 
            // chkStandardTool
            // 
            this.chkStandardTool.AutoSize = true;
            this.chkStandardTool.Location = new System.Drawing.Point(9, 297);
            this.chkStandardTool.Name     = "chkStandardTool";
            this.chkStandardTool.Size     = new System.Drawing.Size(93, 17);
            this.chkStandardTool.TabIndex = 53;
            this.chkStandardTool.Text     = "Standard Tool";
            this.chkStandardTool.UseVisualStyleBackColor = true;
            this.chkStandardTool.Leave   += new System.EventHandler(this.chkStandardTool_Leave);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnToolSetupData);
            this.panel1.Location = new System.Drawing.Point(234, 52);
            this.panel1.Margin   = new System.Windows.Forms.Padding(0);
            this.panel1.Name     = "panel1";
            this.panel1.Size     = new System.Drawing.Size(54, 54);
            this.panel1.TabIndex = 52;
            // 
            // btnToolSetupData
            // 
            this.btnToolSetupData.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnToolSetupData.Dock       = System.Windows.Forms.DockStyle.Fill;
            this.btnToolSetupData.Image      = global::bribeTix.Properties.Resources.MillSetupToolDataBtnIcon;
            this.btnToolSetupData.Location   = new System.Drawing.Point(0, 0);
            this.btnToolSetupData.Margin     = new System.Windows.Forms.Padding(0);
            this.btnToolSetupData.Name       = "btnToolSetupData";
            this.btnToolSetupData.Size       = new System.Drawing.Size(54, 54);
            this.btnToolSetupData.TabIndex   = 53;
            this.btnToolSetupData.UseVisualStyleBackColor = false;
            this.btnToolSetupData.Visible    = false;
            // 
            // cboToolUnits
            // 
            this.cboToolUnits.FormattingEnabled = true;
            this.cboToolUnits.Items.AddRange(new object[] { "Inch", "Metric" });
            this.cboToolUnits.Location  = new System.Drawing.Point(267, 3);
            this.cboToolUnits.Name      = "cboToolUnits";
            this.cboToolUnits.Size      = new System.Drawing.Size(79, 21);
            this.cboToolUnits.TabIndex  = 51;
            this.cboToolUnits.SelectedIndexChanged += new System.EventHandler(this.CboToolUnits_SelectedIndexChanged);
            // 
            // chkOther
            // 
            this.chkOther.AutoSize  = true;
            this.chkOther.Location  = new System.Drawing.Point(236, 31);
            this.chkOther.Name      = "chkOther";
            this.chkOther.Size      = new System.Drawing.Size(52, 17);
            this.chkOther.TabIndex  = 49;
            this.chkOther.Text      = "Other";
            this.chkOther.UseVisualStyleBackColor = true;
            this.chkOther.CheckedChanged += new System.EventHandler(this.chkOther_CheckedChanged);
            // 
            // pnlToolOffsetDetails
            // 
            this.pnlToolOffsetDetails.AutoSize = true;
            this.pnlToolOffsetDetails.Location = new System.Drawing.Point(317, 349);
            this.pnlToolOffsetDetails.Margin   = new System.Windows.Forms.Padding(0);
            this.pnlToolOffsetDetails.Name     = "pnlToolOffsetDetails";
            this.pnlToolOffsetDetails.Size     = new System.Drawing.Size(312, 163);
            this.pnlToolOffsetDetails.TabIndex = 48;
            // 
            // pnlToolSizeDetails
            // 
            this.pnlToolSizeDetails.AutoSize = true;
            this.pnlToolSizeDetails.Location = new System.Drawing.Point(351, 3);
            this.pnlToolSizeDetails.Name     = "pnlToolSizeDetails";
            this.pnlToolSizeDetails.Size     = new System.Drawing.Size(278, 340);
            this.pnlToolSizeDetails.TabIndex = 47;
            // 
            // cboToolHolderID
            // 
            this.cboToolHolderID.FormattingEnabled = true;
            this.cboToolHolderID.Location = new System.Drawing.Point(77, 187);
            this.cboToolHolderID.Name     = "cboToolHolderID";
            this.cboToolHolderID.Size     = new System.Drawing.Size(121, 21);
            this.cboToolHolderID.TabIndex = 46;
            this.cboToolHolderID.Text     = "ToolHolderID";
            this.cboToolHolderID.Visible  = false;
            // 
            // cboToolHolderType
            // 
            this.cboToolHolderType.FormattingEnabled = true;
            this.cboToolHolderType.Location = new System.Drawing.Point(77, 160);
            this.cboToolHolderType.Name     = "cboToolHolderType";
            this.cboToolHolderType.Size     = new System.Drawing.Size(121, 21);
            this.cboToolHolderType.TabIndex = 46;
            this.cboToolHolderType.Text     = "ToolHolderType";
            this.cboToolHolderType.Visible  = false;
            // 
            // picTool
            // 
            this.picTool.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picTool.Image       = global::bribeTix.Properties.Resources.tool;
            this.picTool.InitialImage = global::bribeTix.Properties.Resources.tool;
            this.picTool.Location    = new System.Drawing.Point(0, 320);
            this.picTool.Name        = "picTool";
            this.picTool.Size        = new System.Drawing.Size(195, 197);
            this.picTool.SizeMode    = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picTool.TabIndex    = 45;
            this.picTool.TabStop     = false;
            this.picTool.Click      += new System.EventHandler(this.PicTool_Clicked);
            // 
            // ToolGroupsTab
            // 
            this.ToolGroupsTab.BackColor = System.Drawing.SystemColors.Control;
            this.ToolGroupsTab.Controls.Add(this.btnManageGroups);
            this.ToolGroupsTab.Controls.Add(this.ckLstBoxToolFavorites);
            this.ToolGroupsTab.Controls.Add(this.lblGroups);
            this.ToolGroupsTab.Location = new System.Drawing.Point(4, 22);
            this.ToolGroupsTab.Name     = "ToolGroupsTab";
            this.ToolGroupsTab.Padding  = new System.Windows.Forms.Padding(3);
            this.ToolGroupsTab.Size     = new System.Drawing.Size(634, 609);
            this.ToolGroupsTab.TabIndex = 1;
            this.ToolGroupsTab.Text     = "Groups";
            // 
            // btnManageGroups
            // 
            this.btnManageGroups.Location = new System.Drawing.Point(284, 270);
            this.btnManageGroups.Name     = "btnManageGroups";
            this.btnManageGroups.Size     = new System.Drawing.Size(98, 23);
            this.btnManageGroups.TabIndex = 6;
            this.btnManageGroups.Text     = "Manage Groups";
            this.btnManageGroups.UseVisualStyleBackColor = true;
            this.btnManageGroups.Click   += new System.EventHandler(this.btnManageGroups_Click);
            // 
            // ckLstBoxToolFavorites
            // 
            this.ckLstBoxToolFavorites.FormattingEnabled = true;
            this.ckLstBoxToolFavorites.Location = new System.Drawing.Point(108, 20);
            this.ckLstBoxToolFavorites.Name     = "ckLstBoxToolFavorites";
            this.ckLstBoxToolFavorites.Size     = new System.Drawing.Size(274, 244);
            this.ckLstBoxToolFavorites.TabIndex = 5;
            this.ckLstBoxToolFavorites.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.ckLstBoxToolFavorites_ItemCheck);
            this.ckLstBoxToolFavorites.Leave    += new System.EventHandler(this.ckLstBoxToolFavorites_Leave);
            // 
            // lblGroups
            // 
            this.lblGroups.AutoSize = true;
            this.lblGroups.Location = new System.Drawing.Point(22, 20);
            this.lblGroups.Name     = "lblGroups";
            this.lblGroups.Size     = new System.Drawing.Size(41, 13);
            this.lblGroups.TabIndex = 4;
            this.lblGroups.Text     = "Groups";
            // 
            // LogisticsTab
            // 
            this.LogisticsTab.BackColor = System.Drawing.SystemColors.Control;
            this.LogisticsTab.Controls.Add(this.buttonManageLocations);
            this.LogisticsTab.Controls.Add(this.labelLocations);
            this.LogisticsTab.Controls.Add(this.dgvStocks);
            this.LogisticsTab.Controls.Add(this.lblNotes);
            this.LogisticsTab.Controls.Add(this.txtTMiQNotes);
            this.LogisticsTab.Controls.Add(this.cboSupplier);
            this.LogisticsTab.Controls.Add(this.lblSupplier);
            this.LogisticsTab.Controls.Add(this.lblBarCode);
            this.LogisticsTab.Controls.Add(this.lblTMiQItemNum);
            this.LogisticsTab.Controls.Add(this.txtBarCode);
            this.LogisticsTab.Controls.Add(this.txtTMiQItemNum);
            this.LogisticsTab.Location = new System.Drawing.Point(4, 22);
            this.LogisticsTab.Name     = "LogisticsTab";
            this.LogisticsTab.Padding  = new System.Windows.Forms.Padding(3);
            this.LogisticsTab.Size     = new System.Drawing.Size(634, 609);
            this.LogisticsTab.TabIndex = 2;
            this.LogisticsTab.Text     = "Inventory";
            // 
            // buttonManageLocations
            // 
            this.buttonManageLocations.Location = new System.Drawing.Point(508, 281);
            this.buttonManageLocations.Name     = "buttonManageLocations";
            this.buttonManageLocations.Size     = new System.Drawing.Size(107, 23);
            this.buttonManageLocations.TabIndex = 7;
            this.buttonManageLocations.Text     = "Manage Locations";
            this.buttonManageLocations.UseVisualStyleBackColor = true;
            this.buttonManageLocations.Click   += new System.EventHandler(this.buttonManageLocations_Click);
            // 
            // labelLocations
            // 
            this.labelLocations.AutoSize = true;
            this.labelLocations.Location = new System.Drawing.Point(19, 157);
            this.labelLocations.Name     = "labelLocations";
            this.labelLocations.Size     = new System.Drawing.Size(53, 13);
            this.labelLocations.TabIndex = 6;
            this.labelLocations.Text     = "Locations";
            // 
            // dgvStocks
            // 
            this.dgvStocks.AllowUserToOrderColumns = true;
            this.dgvStocks.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStocks.Location = new System.Drawing.Point(105, 157);
            this.dgvStocks.Name     = "dgvStocks";
            this.dgvStocks.Size     = new System.Drawing.Size(397, 148);
            this.dgvStocks.TabIndex = 5;
            // 
            // lblNotes
            // 
            this.lblNotes.AutoSize = true;
            this.lblNotes.Location = new System.Drawing.Point(19, 310);
            this.lblNotes.Name     = "lblNotes";
            this.lblNotes.Size     = new System.Drawing.Size(35, 13);
            this.lblNotes.TabIndex = 4;
            this.lblNotes.Text     = "Notes";
            // 
            // txtTMiQNotes
            // 
            this.txtTMiQNotes.Location  = new System.Drawing.Point(22, 336);
            this.txtTMiQNotes.Multiline = true;
            this.txtTMiQNotes.Name      = "txtTMiQNotes";
            this.txtTMiQNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtTMiQNotes.Size      = new System.Drawing.Size(596, 72);
            this.txtTMiQNotes.TabIndex  = 3;
            this.txtTMiQNotes.Leave    += new System.EventHandler(this.txtTMiQNotes_Leave);
            // 
            // cboSupplier
            // 
            this.cboSupplier.FormattingEnabled = true;
            this.cboSupplier.Location = new System.Drawing.Point(105, 108);
            this.cboSupplier.Name     = "cboSupplier";
            this.cboSupplier.Size     = new System.Drawing.Size(221, 21);
            this.cboSupplier.TabIndex = 2;
            this.cboSupplier.Leave   += new System.EventHandler(this.cboSupplier_Leave);
            // 
            // lblSupplier
            // 
            this.lblSupplier.AutoSize = true;
            this.lblSupplier.Location = new System.Drawing.Point(19, 108);
            this.lblSupplier.Name     = "lblSupplier";
            this.lblSupplier.Size     = new System.Drawing.Size(45, 13);
            this.lblSupplier.TabIndex = 1;
            this.lblSupplier.Text     = "Supplier";
            // 
            // lblBarCode
            // 
            this.lblBarCode.AutoSize = true;
            this.lblBarCode.Location = new System.Drawing.Point(19, 49);
            this.lblBarCode.Name     = "lblBarCode";
            this.lblBarCode.Size     = new System.Drawing.Size(51, 13);
            this.lblBarCode.TabIndex = 1;
            this.lblBarCode.Text     = "Bar Code";
            // 
            // lblTMiQItemNum
            // 
            this.lblTMiQItemNum.AutoSize = true;
            this.lblTMiQItemNum.Location = new System.Drawing.Point(19, 23);
            this.lblTMiQItemNum.Name     = "lblTMiQItemNum";
            this.lblTMiQItemNum.Size     = new System.Drawing.Size(67, 13);
            this.lblTMiQItemNum.TabIndex = 1;
            this.lblTMiQItemNum.Text     = "Item Number";
            // 
            // txtBarCode
            // 
            this.txtBarCode.Font     = new System.Drawing.Font("Free 3 of 9 Extended", 30F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBarCode.Location = new System.Drawing.Point(105, 46);
            this.txtBarCode.Name     = "txtBarCode";
            this.txtBarCode.Size     = new System.Drawing.Size(221, 38);
            this.txtBarCode.TabIndex = 0;
            // 
            // txtTMiQItemNum
            // 
            this.txtTMiQItemNum.Location  = new System.Drawing.Point(105, 23);
            this.txtTMiQItemNum.Name      = "txtTMiQItemNum";
            this.txtTMiQItemNum.Size      = new System.Drawing.Size(221, 20);
            this.txtTMiQItemNum.TabIndex  = 0;
            this.txtTMiQItemNum.TextChanged += new System.EventHandler(this.OnItemNumTextChanged);
            // 
            // chkAddAllTools
            // 
            this.chkAddAllTools.AutoSize = true;
            this.chkAddAllTools.Location = new System.Drawing.Point(13, 642);
            this.chkAddAllTools.Name     = "chkAddAllTools";
            this.chkAddAllTools.Size     = new System.Drawing.Size(88, 17);
            this.chkAddAllTools.TabIndex = 48;
            this.chkAddAllTools.Text     = "Add All Tools";
            this.chkAddAllTools.UseVisualStyleBackColor = true;
            this.chkAddAllTools.Visible  = false;
            this.chkAddAllTools.CheckedChanged += new System.EventHandler(this.chkAddAllTools_CheckedChanged);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(478, 638);
            this.btnOK.Name     = "btnOK";
            this.btnOK.Size     = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 41;
            this.btnOK.Text     = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Visible  = false;
            this.btnOK.Click   += new System.EventHandler(this.btnOK_Click);
            // 
            // ToolDefFormStandalone
            // 
            this.AcceptButton       = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode      = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll         = true;
            this.AutoSize           = true;
            this.AutoSizeMode       = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CancelButton       = this.btnCancel;
            this.ClientSize         = new System.Drawing.Size(646, 666);
            this.Controls.Add(this.chkAddAllTools);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.BtnExport);
            this.Controls.Add(this.BtnClone);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.MinimumSize        = new System.Drawing.Size(662, 648);
            this.Name               = "ToolDefFormStandalone";
            this.Text               = "ToolManager iQ";
            this.Load              += new System.EventHandler(this.ToolDefForm_Load);
            this.pnlMillToolBottomInfo.ResumeLayout(false);
            this.pnlMillToolBottomInfo.PerformLayout();
            this.grpTMiQToolInfo.ResumeLayout(false);
            this.grpTMiQToolInfo.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.ToolDefTab.ResumeLayout(false);
            this.ToolDefTab.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.picTool).EndInit();
            this.ToolGroupsTab.ResumeLayout(false);
            this.ToolGroupsTab.PerformLayout();
            this.LogisticsTab.ResumeLayout(false);
            this.LogisticsTab.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.dgvStocks).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
