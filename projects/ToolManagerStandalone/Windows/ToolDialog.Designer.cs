namespace ToolManager.Windows
{
    partial class ToolDialog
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
            // components holds only designer components. The class, detailed and logistic controls
            // are children of tab pages and are disposed with them.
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
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.NameTextBox = new System.Windows.Forms.TextBox();
            this.NameLabel = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.ToolDataPage = new System.Windows.Forms.TabPage();
            this.TCShiftXTextBox = new LORLEVEX.Controls.Library.MathTextBox();
            this.ToolIdTextBox = new LORLEVEX.Controls.Library.MathTextBox();
            this.ToolHolderComboBox = new System.Windows.Forms.ComboBox();
            this.ToolHolderTypeComboBox = new System.Windows.Forms.ComboBox();
            this.ToolUnitComboBox = new System.Windows.Forms.ComboBox();
            this.ToolMaterialComboBox = new System.Windows.Forms.ComboBox();
            this.ToolClassComboBox = new System.Windows.Forms.ComboBox();
            this.ToolTypeComboBox = new System.Windows.Forms.ComboBox();
            this.TCShiftZTextBox = new LORLEVEX.Controls.Library.MathTextBox();
            this.TCShiftYTextBox = new LORLEVEX.Controls.Library.MathTextBox();
            this.PresetZTextBox = new LORLEVEX.Controls.Library.MathTextBox();
            this.PresetYTextBox = new LORLEVEX.Controls.Library.MathTextBox();
            this.PresetXTextBox = new LORLEVEX.Controls.Library.MathTextBox();
            this.UseToolIdCheckBox = new System.Windows.Forms.CheckBox();
            this.TCShiftLabel = new System.Windows.Forms.Label();
            this.CommentTextBox = new System.Windows.Forms.TextBox();
            this.PositionTextBox = new System.Windows.Forms.TextBox();
            this.OffsetTextBox = new System.Windows.Forms.TextBox();
            this.PresetLabel = new System.Windows.Forms.Label();
            this.PositionLabel = new System.Windows.Forms.Label();
            this.CommentLabel = new System.Windows.Forms.Label();
            this.OffsetLabel = new System.Windows.Forms.Label();
            this.MillLathePage = new System.Windows.Forms.TabPage();
            this.SpecToolPage = new System.Windows.Forms.TabPage();
            this.button1 = new System.Windows.Forms.Button();
            this.LogisticPage = new System.Windows.Forms.TabPage();
            this.NotesTextBox = new System.Windows.Forms.TextBox();
            this.NotesLabel = new System.Windows.Forms.Label();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.Picture = new System.Windows.Forms.PictureBox();
            this.StandardToolCheckBox = new System.Windows.Forms.CheckBox();
            this.NewFavoriteGroupButton = new System.Windows.Forms.Button();
            this.FavoritesComboBox = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.AddAllCheckBox = new System.Windows.Forms.CheckBox();
            this.DialogOkButton = new System.Windows.Forms.Button();
            this.DialogCancelButton = new System.Windows.Forms.Button();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.ToolDataPage.SuspendLayout();
            this.SpecToolPage.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Picture)).BeginInit();
            this.tableLayoutPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 146F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel3, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel5, 0, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(600, 500);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel6, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.tabControl1, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.NotesTextBox, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.NotesLabel, 0, 2);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(149, 3);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 4;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 284F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(448, 494);
            this.tableLayoutPanel3.TabIndex = 1;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 2;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Controls.Add(this.NameTextBox, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.NameLabel, 0, 0);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel6.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(448, 28);
            this.tableLayoutPanel6.TabIndex = 2;
            // 
            // NameTextBox
            // 
            this.NameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NameTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NameTextBox.Location = new System.Drawing.Point(123, 3);
            this.NameTextBox.Name = "NameTextBox";
            this.NameTextBox.Size = new System.Drawing.Size(322, 23);
            this.NameTextBox.TabIndex = 23;
            // 
            // NameLabel
            // 
            this.NameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(75, 0);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(42, 28);
            this.NameLabel.TabIndex = 17;
            this.NameLabel.Text = "Name:";
            this.NameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.ToolDataPage);
            this.tabControl1.Controls.Add(this.MillLathePage);
            this.tabControl1.Controls.Add(this.SpecToolPage);
            this.tabControl1.Controls.Add(this.LogisticPage);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(3, 31);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(442, 278);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // ToolDataPage
            // 
            this.ToolDataPage.Controls.Add(this.TCShiftXTextBox);
            this.ToolDataPage.Controls.Add(this.ToolIdTextBox);
            this.ToolDataPage.Controls.Add(this.ToolHolderComboBox);
            this.ToolDataPage.Controls.Add(this.ToolHolderTypeComboBox);
            this.ToolDataPage.Controls.Add(this.ToolUnitComboBox);
            this.ToolDataPage.Controls.Add(this.ToolMaterialComboBox);
            this.ToolDataPage.Controls.Add(this.ToolClassComboBox);
            this.ToolDataPage.Controls.Add(this.ToolTypeComboBox);
            this.ToolDataPage.Controls.Add(this.TCShiftZTextBox);
            this.ToolDataPage.Controls.Add(this.TCShiftYTextBox);
            this.ToolDataPage.Controls.Add(this.PresetZTextBox);
            this.ToolDataPage.Controls.Add(this.PresetYTextBox);
            this.ToolDataPage.Controls.Add(this.PresetXTextBox);
            this.ToolDataPage.Controls.Add(this.UseToolIdCheckBox);
            this.ToolDataPage.Controls.Add(this.TCShiftLabel);
            this.ToolDataPage.Controls.Add(this.CommentTextBox);
            this.ToolDataPage.Controls.Add(this.PositionTextBox);
            this.ToolDataPage.Controls.Add(this.OffsetTextBox);
            this.ToolDataPage.Controls.Add(this.PresetLabel);
            this.ToolDataPage.Controls.Add(this.PositionLabel);
            this.ToolDataPage.Controls.Add(this.CommentLabel);
            this.ToolDataPage.Controls.Add(this.OffsetLabel);
            this.ToolDataPage.Location = new System.Drawing.Point(4, 24);
            this.ToolDataPage.Name = "ToolDataPage";
            this.ToolDataPage.Padding = new System.Windows.Forms.Padding(3);
            this.ToolDataPage.Size = new System.Drawing.Size(434, 250);
            this.ToolDataPage.TabIndex = 0;
            this.ToolDataPage.Text = "Tool Data";
            this.ToolDataPage.UseVisualStyleBackColor = true;
            // 
            // TCShiftXTextBox
            // 
            this.TCShiftXTextBox.CalculateOnLeave = true;
            this.TCShiftXTextBox.Cue = "X";
            this.TCShiftXTextBox.DecimalPlaces = 4;
            this.TCShiftXTextBox.ErrorForeColor = System.Drawing.Color.Black;
            this.TCShiftXTextBox.ForeColor = System.Drawing.Color.Black;
            this.TCShiftXTextBox.Location = new System.Drawing.Point(89, 136);
            this.TCShiftXTextBox.Name = "TCShiftXTextBox";
            this.TCShiftXTextBox.Size = new System.Drawing.Size(50, 23);
            this.TCShiftXTextBox.TabIndex = 36;
            this.TCShiftXTextBox.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            this.TCShiftXTextBox.WordWrap = false;
            // 
            // ToolIdTextBox
            // 
            this.ToolIdTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ToolIdTextBox.CalculateOnLeave = true;
            this.ToolIdTextBox.Cue = "";
            this.ToolIdTextBox.DecimalPlaces = 4;
            this.ToolIdTextBox.ErrorForeColor = System.Drawing.Color.Black;
            this.ToolIdTextBox.ForeColor = System.Drawing.Color.Black;
            this.ToolIdTextBox.Location = new System.Drawing.Point(201, 104);
            this.ToolIdTextBox.Name = "ToolIdTextBox";
            this.ToolIdTextBox.Size = new System.Drawing.Size(50, 23);
            this.ToolIdTextBox.TabIndex = 36;
            this.ToolIdTextBox.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            // 
            // ToolHolderComboBox
            // 
            this.ToolHolderComboBox.BackColor = System.Drawing.SystemColors.Menu;
            this.ToolHolderComboBox.FormattingEnabled = true;
            this.ToolHolderComboBox.Location = new System.Drawing.Point(275, 63);
            this.ToolHolderComboBox.Name = "ToolHolderComboBox";
            this.ToolHolderComboBox.Size = new System.Drawing.Size(158, 23);
            this.ToolHolderComboBox.TabIndex = 37;
            this.ToolHolderComboBox.Text = "Holder";
            this.ToolHolderComboBox.Visible = false;
            // 
            // ToolHolderTypeComboBox
            // 
            this.ToolHolderTypeComboBox.BackColor = System.Drawing.SystemColors.Menu;
            this.ToolHolderTypeComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ToolHolderTypeComboBox.FormattingEnabled = true;
            this.ToolHolderTypeComboBox.Location = new System.Drawing.Point(270, 136);
            this.ToolHolderTypeComboBox.Name = "ToolHolderTypeComboBox";
            this.ToolHolderTypeComboBox.Size = new System.Drawing.Size(158, 23);
            this.ToolHolderTypeComboBox.TabIndex = 34;
            this.ToolHolderTypeComboBox.Text = "Holder Type";
            // 
            // ToolUnitComboBox
            // 
            this.ToolUnitComboBox.AllowDrop = true;
            this.ToolUnitComboBox.BackColor = System.Drawing.SystemColors.Menu;
            this.ToolUnitComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ToolUnitComboBox.FormattingEnabled = true;
            this.ToolUnitComboBox.ItemHeight = 15;
            this.ToolUnitComboBox.Items.AddRange(new object[] {
            "Inch",
            "Metric",
            "Undefined"});
            this.ToolUnitComboBox.Location = new System.Drawing.Point(270, 106);
            this.ToolUnitComboBox.Name = "ToolUnitComboBox";
            this.ToolUnitComboBox.Size = new System.Drawing.Size(158, 23);
            this.ToolUnitComboBox.TabIndex = 34;
            this.ToolUnitComboBox.SelectedIndexChanged += new System.EventHandler(this.ToolUnitComboBox_IdxChange);
            this.ToolUnitComboBox.MouseHover += new System.EventHandler(this.ToolUnitComboBox_MouseHover);
            // 
            // ToolMaterialComboBox
            // 
            this.ToolMaterialComboBox.BackColor = System.Drawing.SystemColors.Menu;
            this.ToolMaterialComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ToolMaterialComboBox.FormattingEnabled = true;
            this.ToolMaterialComboBox.Location = new System.Drawing.Point(270, 75);
            this.ToolMaterialComboBox.Name = "ToolMaterialComboBox";
            this.ToolMaterialComboBox.Size = new System.Drawing.Size(158, 23);
            this.ToolMaterialComboBox.TabIndex = 34;
            this.ToolMaterialComboBox.Text = "Material";
            // 
            // ToolClassComboBox
            // 
            this.ToolClassComboBox.BackColor = System.Drawing.SystemColors.Menu;
            this.ToolClassComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ToolClassComboBox.FormattingEnabled = true;
            this.ToolClassComboBox.Items.AddRange(new object[] {
            "Mu",
            "Fu",
            "Lu",
            "Ku",
            "Bu"});
            this.ToolClassComboBox.Location = new System.Drawing.Point(270, 18);
            this.ToolClassComboBox.Name = "ToolClassComboBox";
            this.ToolClassComboBox.Size = new System.Drawing.Size(158, 23);
            this.ToolClassComboBox.TabIndex = 42;
            this.ToolClassComboBox.Text = "Class";
            this.ToolClassComboBox.SelectedIndexChanged += new System.EventHandler(this.ToolClassComboBox_SelectedIndexChanged);
            // 
            // ToolTypeComboBox
            // 
            this.ToolTypeComboBox.BackColor = System.Drawing.SystemColors.Menu;
            this.ToolTypeComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ToolTypeComboBox.FormattingEnabled = true;
            this.ToolTypeComboBox.Location = new System.Drawing.Point(270, 47);
            this.ToolTypeComboBox.Name = "ToolTypeComboBox";
            this.ToolTypeComboBox.Size = new System.Drawing.Size(158, 23);
            this.ToolTypeComboBox.TabIndex = 41;
            this.ToolTypeComboBox.Text = "Type";
            // 
            // TCShiftZTextBox
            // 
            this.TCShiftZTextBox.CalculateOnLeave = true;
            this.TCShiftZTextBox.Cue = "Z";
            this.TCShiftZTextBox.DecimalPlaces = 4;
            this.TCShiftZTextBox.ErrorForeColor = System.Drawing.Color.Black;
            this.TCShiftZTextBox.ForeColor = System.Drawing.Color.Black;
            this.TCShiftZTextBox.Location = new System.Drawing.Point(202, 136);
            this.TCShiftZTextBox.Name = "TCShiftZTextBox";
            this.TCShiftZTextBox.Size = new System.Drawing.Size(51, 23);
            this.TCShiftZTextBox.TabIndex = 33;
            this.TCShiftZTextBox.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            // 
            // TCShiftYTextBox
            // 
            this.TCShiftYTextBox.CalculateOnLeave = true;
            this.TCShiftYTextBox.Cue = "Y";
            this.TCShiftYTextBox.DecimalPlaces = 4;
            this.TCShiftYTextBox.ErrorForeColor = System.Drawing.Color.Black;
            this.TCShiftYTextBox.ForeColor = System.Drawing.Color.Black;
            this.TCShiftYTextBox.Location = new System.Drawing.Point(145, 136);
            this.TCShiftYTextBox.Name = "TCShiftYTextBox";
            this.TCShiftYTextBox.Size = new System.Drawing.Size(51, 23);
            this.TCShiftYTextBox.TabIndex = 33;
            this.TCShiftYTextBox.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            // 
            // PresetZTextBox
            // 
            this.PresetZTextBox.CalculateOnLeave = true;
            this.PresetZTextBox.Cue = "Z";
            this.PresetZTextBox.DecimalPlaces = 4;
            this.PresetZTextBox.ErrorForeColor = System.Drawing.Color.Black;
            this.PresetZTextBox.ForeColor = System.Drawing.Color.Black;
            this.PresetZTextBox.Location = new System.Drawing.Point(201, 75);
            this.PresetZTextBox.Name = "PresetZTextBox";
            this.PresetZTextBox.Size = new System.Drawing.Size(50, 23);
            this.PresetZTextBox.TabIndex = 32;
            this.PresetZTextBox.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            // 
            // PresetYTextBox
            // 
            this.PresetYTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PresetYTextBox.CalculateOnLeave = true;
            this.PresetYTextBox.Cue = "Y";
            this.PresetYTextBox.DecimalPlaces = 4;
            this.PresetYTextBox.ErrorForeColor = System.Drawing.Color.Black;
            this.PresetYTextBox.ForeColor = System.Drawing.Color.Black;
            this.PresetYTextBox.Location = new System.Drawing.Point(145, 75);
            this.PresetYTextBox.Name = "PresetYTextBox";
            this.PresetYTextBox.Size = new System.Drawing.Size(50, 23);
            this.PresetYTextBox.TabIndex = 32;
            this.PresetYTextBox.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            // 
            // PresetXTextBox
            // 
            this.PresetXTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PresetXTextBox.CalculateOnLeave = true;
            this.PresetXTextBox.Cue = "X";
            this.PresetXTextBox.DecimalPlaces = 4;
            this.PresetXTextBox.ErrorForeColor = System.Drawing.Color.Black;
            this.PresetXTextBox.ForeColor = System.Drawing.Color.Black;
            this.PresetXTextBox.Location = new System.Drawing.Point(89, 75);
            this.PresetXTextBox.Name = "PresetXTextBox";
            this.PresetXTextBox.Size = new System.Drawing.Size(50, 23);
            this.PresetXTextBox.TabIndex = 32;
            this.PresetXTextBox.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            // 
            // UseToolIdCheckBox
            // 
            this.UseToolIdCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.UseToolIdCheckBox.AutoSize = true;
            this.UseToolIdCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.UseToolIdCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.UseToolIdCheckBox.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.UseToolIdCheckBox.Location = new System.Drawing.Point(89, 106);
            this.UseToolIdCheckBox.Name = "UseToolIdCheckBox";
            this.UseToolIdCheckBox.Size = new System.Drawing.Size(81, 19);
            this.UseToolIdCheckBox.TabIndex = 31;
            this.UseToolIdCheckBox.Text = "Use Tool ID";
            this.UseToolIdCheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.UseToolIdCheckBox.UseVisualStyleBackColor = true;
            // 
            // TCShiftLabel
            // 
            this.TCShiftLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TCShiftLabel.Location = new System.Drawing.Point(3, 139);
            this.TCShiftLabel.Name = "TCShiftLabel";
            this.TCShiftLabel.Size = new System.Drawing.Size(85, 15);
            this.TCShiftLabel.TabIndex = 30;
            this.TCShiftLabel.Text = "TCShift:";
            this.TCShiftLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CommentTextBox
            // 
            this.CommentTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CommentTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CommentTextBox.Location = new System.Drawing.Point(89, 203);
            this.CommentTextBox.Name = "CommentTextBox";
            this.CommentTextBox.Size = new System.Drawing.Size(339, 23);
            this.CommentTextBox.TabIndex = 29;
            // 
            // PositionTextBox
            // 
            this.PositionTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PositionTextBox.Location = new System.Drawing.Point(201, 47);
            this.PositionTextBox.Name = "PositionTextBox";
            this.PositionTextBox.Size = new System.Drawing.Size(50, 23);
            this.PositionTextBox.TabIndex = 19;
            // 
            // OffsetTextBox
            // 
            this.OffsetTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.OffsetTextBox.Location = new System.Drawing.Point(89, 47);
            this.OffsetTextBox.Name = "OffsetTextBox";
            this.OffsetTextBox.Size = new System.Drawing.Size(50, 23);
            this.OffsetTextBox.TabIndex = 19;
            // 
            // PresetLabel
            // 
            this.PresetLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PresetLabel.Location = new System.Drawing.Point(7, 78);
            this.PresetLabel.Name = "PresetLabel";
            this.PresetLabel.Size = new System.Drawing.Size(82, 15);
            this.PresetLabel.TabIndex = 17;
            this.PresetLabel.Text = "Preset:";
            this.PresetLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PositionLabel
            // 
            this.PositionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PositionLabel.Location = new System.Drawing.Point(147, 49);
            this.PositionLabel.Name = "PositionLabel";
            this.PositionLabel.Size = new System.Drawing.Size(49, 15);
            this.PositionLabel.TabIndex = 2;
            this.PositionLabel.Text = "Pos:";
            this.PositionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CommentLabel
            // 
            this.CommentLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CommentLabel.AutoSize = true;
            this.CommentLabel.Location = new System.Drawing.Point(25, 206);
            this.CommentLabel.Name = "CommentLabel";
            this.CommentLabel.Size = new System.Drawing.Size(64, 15);
            this.CommentLabel.TabIndex = 2;
            this.CommentLabel.Text = "Comment:";
            this.CommentLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // OffsetLabel
            // 
            this.OffsetLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.OffsetLabel.Location = new System.Drawing.Point(7, 50);
            this.OffsetLabel.Name = "OffsetLabel";
            this.OffsetLabel.Size = new System.Drawing.Size(82, 15);
            this.OffsetLabel.TabIndex = 2;
            this.OffsetLabel.Text = "Offset:";
            this.OffsetLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MillLathePage
            // 
            this.MillLathePage.Location = new System.Drawing.Point(4, 24);
            this.MillLathePage.Name = "MillLathePage";
            this.MillLathePage.Padding = new System.Windows.Forms.Padding(3);
            this.MillLathePage.Size = new System.Drawing.Size(434, 250);
            this.MillLathePage.TabIndex = 1;
            this.MillLathePage.Text = "Mill/Lathe Data";
            this.MillLathePage.UseVisualStyleBackColor = true;
            // 
            // SpecToolPage
            // 
            this.SpecToolPage.Controls.Add(this.button1);
            this.SpecToolPage.Location = new System.Drawing.Point(4, 24);
            this.SpecToolPage.Name = "SpecToolPage";
            this.SpecToolPage.Size = new System.Drawing.Size(434, 250);
            this.SpecToolPage.TabIndex = 2;
            this.SpecToolPage.Text = "Spec Tool Data";
            this.SpecToolPage.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(246, 0);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(171, 254);
            this.button1.TabIndex = 0;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // LogisticPage
            // 
            this.LogisticPage.Location = new System.Drawing.Point(4, 24);
            this.LogisticPage.Name = "LogisticPage";
            this.LogisticPage.Size = new System.Drawing.Size(434, 250);
            this.LogisticPage.TabIndex = 3;
            this.LogisticPage.Text = "Logistic Data";
            this.LogisticPage.UseVisualStyleBackColor = true;
            // 
            // NotesTextBox
            // 
            this.NotesTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NotesTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NotesTextBox.Location = new System.Drawing.Point(3, 335);
            this.NotesTextBox.Multiline = true;
            this.NotesTextBox.Name = "NotesTextBox";
            this.NotesTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.NotesTextBox.Size = new System.Drawing.Size(442, 156);
            this.NotesTextBox.TabIndex = 3;
            // 
            // NotesLabel
            // 
            this.NotesLabel.AutoSize = true;
            this.NotesLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NotesLabel.Location = new System.Drawing.Point(3, 312);
            this.NotesLabel.Name = "NotesLabel";
            this.NotesLabel.Size = new System.Drawing.Size(442, 20);
            this.NotesLabel.TabIndex = 4;
            this.NotesLabel.Text = "Notes:";
            this.NotesLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(213)))), ((int)(((byte)(236)))));
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.Picture, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.StandardToolCheckBox, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.NewFavoriteGroupButton, 0, 4);
            this.tableLayoutPanel5.Controls.Add(this.FavoritesComboBox, 0, 3);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 7;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 146F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(146, 500);
            this.tableLayoutPanel5.TabIndex = 1;
            // 
            // Picture
            // 
            this.Picture.BackColor = System.Drawing.Color.White;
            this.Picture.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Picture.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Picture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Picture.Location = new System.Drawing.Point(3, 3);
            this.Picture.Name = "Picture";
            this.Picture.Size = new System.Drawing.Size(140, 140);
            this.Picture.TabIndex = 0;
            this.Picture.TabStop = false;
            this.Picture.Click += new System.EventHandler(this.Picture_Click);
            // 
            // StandardToolCheckBox
            // 
            this.StandardToolCheckBox.AutoSize = true;
            this.StandardToolCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StandardToolCheckBox.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ActiveBorder;
            this.StandardToolCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.StandardToolCheckBox.Location = new System.Drawing.Point(10, 149);
            this.StandardToolCheckBox.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.StandardToolCheckBox.Name = "StandardToolCheckBox";
            this.StandardToolCheckBox.Size = new System.Drawing.Size(133, 19);
            this.StandardToolCheckBox.TabIndex = 32;
            this.StandardToolCheckBox.Text = "Standard Tool";
            this.StandardToolCheckBox.UseVisualStyleBackColor = true;
            // 
            // NewFavoriteGroupButton
            // 
            this.NewFavoriteGroupButton.BackColor = System.Drawing.Color.White;
            this.NewFavoriteGroupButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NewFavoriteGroupButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.NewFavoriteGroupButton.Location = new System.Drawing.Point(3, 209);
            this.NewFavoriteGroupButton.Name = "NewFavoriteGroupButton";
            this.NewFavoriteGroupButton.Size = new System.Drawing.Size(140, 25);
            this.NewFavoriteGroupButton.TabIndex = 0;
            this.NewFavoriteGroupButton.Text = "New Favorite Group";
            this.NewFavoriteGroupButton.UseVisualStyleBackColor = false;
            this.NewFavoriteGroupButton.Click += new System.EventHandler(this.NewFavoriteGroupButton_Click);
            // 
            // FavoritesComboBox
            // 
            this.FavoritesComboBox.BackColor = System.Drawing.SystemColors.Menu;
            this.FavoritesComboBox.FormattingEnabled = true;
            this.FavoritesComboBox.Location = new System.Drawing.Point(3, 184);
            this.FavoritesComboBox.Name = "FavoritesComboBox";
            this.FavoritesComboBox.Size = new System.Drawing.Size(140, 23);
            this.FavoritesComboBox.TabIndex = 33;
            this.FavoritesComboBox.Text = "Favorites";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.AddAllCheckBox, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.DialogOkButton, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.DialogCancelButton, 0, 1);
            this.tableLayoutPanel4.Location = new System.Drawing.Point(606, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 3;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(108, 86);
            this.tableLayoutPanel4.TabIndex = 12;
            // 
            // AddAllCheckBox
            // 
            this.AddAllCheckBox.AutoSize = true;
            this.AddAllCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AddAllCheckBox.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.ActiveBorder;
            this.AddAllCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.AddAllCheckBox.Location = new System.Drawing.Point(6, 65);
            this.AddAllCheckBox.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.AddAllCheckBox.Name = "AddAllCheckBox";
            this.AddAllCheckBox.Size = new System.Drawing.Size(99, 18);
            this.AddAllCheckBox.TabIndex = 33;
            this.AddAllCheckBox.Text = "Add All";
            this.AddAllCheckBox.UseVisualStyleBackColor = true;
            // 
            // DialogOkButton
            // 
            this.DialogOkButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DialogOkButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DialogOkButton.Location = new System.Drawing.Point(3, 3);
            this.DialogOkButton.Name = "DialogOkButton";
            this.DialogOkButton.Size = new System.Drawing.Size(102, 25);
            this.DialogOkButton.TabIndex = 0;
            this.DialogOkButton.Text = "OK";
            this.DialogOkButton.UseVisualStyleBackColor = true;
            this.DialogOkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // DialogCancelButton
            // 
            this.DialogCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.DialogCancelButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DialogCancelButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DialogCancelButton.Location = new System.Drawing.Point(3, 34);
            this.DialogCancelButton.Name = "DialogCancelButton";
            this.DialogCancelButton.Size = new System.Drawing.Size(102, 25);
            this.DialogCancelButton.TabIndex = 1;
            this.DialogCancelButton.Text = "Cancel";
            this.DialogCancelButton.UseVisualStyleBackColor = true;
            this.DialogCancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // ToolDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(714, 499);
            this.Controls.Add(this.tableLayoutPanel4);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Font = new System.Drawing.Font("Segoe UI", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ToolDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ToolDialog";
            this.Load += new System.EventHandler(this.ToolDialog_Load);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.ToolDataPage.ResumeLayout(false);
            this.ToolDataPage.PerformLayout();
            this.SpecToolPage.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Picture)).EndInit();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.TextBox NameTextBox;
        private System.Windows.Forms.Label NameLabel;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage ToolDataPage;
        private System.Windows.Forms.CheckBox UseToolIdCheckBox;
        private System.Windows.Forms.Label TCShiftLabel;
        private System.Windows.Forms.TextBox CommentTextBox;
        private System.Windows.Forms.TextBox PositionTextBox;
        private System.Windows.Forms.TextBox OffsetTextBox;
        private System.Windows.Forms.Label PresetLabel;
        private System.Windows.Forms.Label PositionLabel;
        private System.Windows.Forms.Label CommentLabel;
        private System.Windows.Forms.Label OffsetLabel;
        private System.Windows.Forms.TabPage MillLathePage;
        private System.Windows.Forms.TabPage SpecToolPage;
        private System.Windows.Forms.TabPage LogisticPage;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.CheckBox StandardToolCheckBox;
        private System.Windows.Forms.Button NewFavoriteGroupButton;
        private System.Windows.Forms.PictureBox Picture;
        private System.Windows.Forms.TextBox NotesTextBox;
        private System.Windows.Forms.Label NotesLabel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Button DialogOkButton;
        private System.Windows.Forms.Button DialogCancelButton;
        private System.Windows.Forms.CheckBox AddAllCheckBox;
        /// <summary>
        /// MathTextBox exposes Value, which the zero-ID check reads. The offset and position boxes
        /// are plain text boxes, and their text is stored as typed.
        /// </summary>
        private LORLEVEX.Controls.Library.MathTextBox ToolIdTextBox;
        private System.Windows.Forms.ComboBox ToolHolderTypeComboBox;
        /// <summary>
        /// The designer items Inch, Metric and Undefined are replaced once Load binds ToolUnits.
        /// </summary>
        private System.Windows.Forms.ComboBox ToolUnitComboBox;
        private System.Windows.Forms.ComboBox ToolMaterialComboBox;
        /// <summary>
        /// The designer items are replaced once Load binds ToolClasses. Code depends on list
        /// positions 0 to 3.
        /// </summary>
        private System.Windows.Forms.ComboBox ToolClassComboBox;
        private System.Windows.Forms.ComboBox ToolTypeComboBox;
        private LORLEVEX.Controls.Library.MathTextBox TCShiftZTextBox;
        private LORLEVEX.Controls.Library.MathTextBox TCShiftYTextBox;
        private LORLEVEX.Controls.Library.MathTextBox PresetZTextBox;
        private LORLEVEX.Controls.Library.MathTextBox PresetYTextBox;
        private LORLEVEX.Controls.Library.MathTextBox PresetXTextBox;
        /// <summary>
        /// Hidden until holder type position 4 is chosen.
        /// </summary>
        private System.Windows.Forms.ComboBox ToolHolderComboBox;
        private System.Windows.Forms.ComboBox FavoritesComboBox;
        private LORLEVEX.Controls.Library.MathTextBox TCShiftXTextBox;
        private System.Windows.Forms.Button button1;
    }
}
