namespace bribeTix
{
    partial class ToolSetupDataForm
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
            this.grpBxToolOffsetData = new System.Windows.Forms.GroupBox();
            this.btnReset = new System.Windows.Forms.Button();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.txtMthCalcToolOfstD = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthCalcToolOfstV = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthCalcToolOfstH = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthSpecToolOfstZ = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthSpecToolOfstY = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthSpecToolOfstX = new LORLEVEX.Controls.Library.MathTextBox();
            this.lblCalcToolOffsetD = new System.Windows.Forms.Label();
            this.lblSpecToolOffsetZ = new System.Windows.Forms.Label();
            this.lblCalcToolOffsetV = new System.Windows.Forms.Label();
            this.lblCalcToolOffsetH = new System.Windows.Forms.Label();
            this.lblSpecToolOffsetY = new System.Windows.Forms.Label();
            this.lblSpecOffsetX = new System.Windows.Forms.Label();
            this.radCalculateToolOffset = new System.Windows.Forms.RadioButton();
            this.radSpecifyToolOffset = new System.Windows.Forms.RadioButton();
            this.lstBoxMDDList = new System.Windows.Forms.ListBox();
            this.btnSelectMDD = new System.Windows.Forms.Button();
            this.lstBoxAvailableLibs = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tblPnlAvailToolBlocks = new System.Windows.Forms.TableLayoutPanel();
            this.flowPnlIntTools = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlTiTest = new System.Windows.Forms.Panel();
            this.flowPanIntTool = new System.Windows.Forms.FlowLayoutPanel();
            this.button1 = new System.Windows.Forms.Button();
            this.grpBxToolOffsetData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tblPnlAvailToolBlocks.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpBxToolOffsetData
            // 
            this.grpBxToolOffsetData.Controls.Add(this.btnReset);
            this.grpBxToolOffsetData.Controls.Add(this.pictureBox2);
            this.grpBxToolOffsetData.Controls.Add(this.pictureBox1);
            this.grpBxToolOffsetData.Controls.Add(this.txtMthCalcToolOfstD);
            this.grpBxToolOffsetData.Controls.Add(this.txtMthCalcToolOfstV);
            this.grpBxToolOffsetData.Controls.Add(this.txtMthCalcToolOfstH);
            this.grpBxToolOffsetData.Controls.Add(this.txtMthSpecToolOfstZ);
            this.grpBxToolOffsetData.Controls.Add(this.txtMthSpecToolOfstY);
            this.grpBxToolOffsetData.Controls.Add(this.txtMthSpecToolOfstX);
            this.grpBxToolOffsetData.Controls.Add(this.lblCalcToolOffsetD);
            this.grpBxToolOffsetData.Controls.Add(this.lblSpecToolOffsetZ);
            this.grpBxToolOffsetData.Controls.Add(this.lblCalcToolOffsetV);
            this.grpBxToolOffsetData.Controls.Add(this.lblCalcToolOffsetH);
            this.grpBxToolOffsetData.Controls.Add(this.lblSpecToolOffsetY);
            this.grpBxToolOffsetData.Controls.Add(this.lblSpecOffsetX);
            this.grpBxToolOffsetData.Controls.Add(this.radCalculateToolOffset);
            this.grpBxToolOffsetData.Controls.Add(this.radSpecifyToolOffset);
            this.grpBxToolOffsetData.Location = new System.Drawing.Point(12, 12);
            this.grpBxToolOffsetData.Name = "grpBxToolOffsetData";
            this.grpBxToolOffsetData.Size = new System.Drawing.Size(552, 359);
            this.grpBxToolOffsetData.TabIndex = 0;
            this.grpBxToolOffsetData.TabStop = false;
            this.grpBxToolOffsetData.Text = "Tool Offset Data";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(283, 16);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 4;
            this.btnReset.Text = "Reset";
            this.btnReset.UseVisualStyleBackColor = true;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::bribeTix.Properties.Resources.CalculatedToolOffsedDiagram;
            this.pictureBox2.Location = new System.Drawing.Point(299, 139);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(237, 203);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 3;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::bribeTix.Properties.Resources.UserSpecifiedToolOffsedDiagram;
            this.pictureBox1.Location = new System.Drawing.Point(10, 139);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(261, 208);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // txtMthCalcToolOfstD
            // 
            this.txtMthCalcToolOfstD.CalculateOnLeave = true;
            this.txtMthCalcToolOfstD.Cue = "";
            this.txtMthCalcToolOfstD.DecimalPlaces = 4;
            this.txtMthCalcToolOfstD.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthCalcToolOfstD.Location = new System.Drawing.Point(439, 101);
            this.txtMthCalcToolOfstD.Name = "txtMthCalcToolOfstD";
            this.txtMthCalcToolOfstD.Size = new System.Drawing.Size(100, 20);
            this.txtMthCalcToolOfstD.TabIndex = 2;
            this.txtMthCalcToolOfstD.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            // 
            // txtMthCalcToolOfstV
            // 
            this.txtMthCalcToolOfstV.CalculateOnLeave = true;
            this.txtMthCalcToolOfstV.Cue = "";
            this.txtMthCalcToolOfstV.DecimalPlaces = 4;
            this.txtMthCalcToolOfstV.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthCalcToolOfstV.Location = new System.Drawing.Point(439, 72);
            this.txtMthCalcToolOfstV.Name = "txtMthCalcToolOfstV";
            this.txtMthCalcToolOfstV.Size = new System.Drawing.Size(100, 20);
            this.txtMthCalcToolOfstV.TabIndex = 2;
            this.txtMthCalcToolOfstV.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            // 
            // txtMthCalcToolOfstH
            // 
            this.txtMthCalcToolOfstH.CalculateOnLeave = true;
            this.txtMthCalcToolOfstH.Cue = "";
            this.txtMthCalcToolOfstH.DecimalPlaces = 4;
            this.txtMthCalcToolOfstH.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthCalcToolOfstH.Location = new System.Drawing.Point(439, 45);
            this.txtMthCalcToolOfstH.Name = "txtMthCalcToolOfstH";
            this.txtMthCalcToolOfstH.Size = new System.Drawing.Size(100, 20);
            this.txtMthCalcToolOfstH.TabIndex = 2;
            this.txtMthCalcToolOfstH.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            // 
            // txtMthSpecToolOfstZ
            // 
            this.txtMthSpecToolOfstZ.CalculateOnLeave = true;
            this.txtMthSpecToolOfstZ.Cue = "";
            this.txtMthSpecToolOfstZ.DecimalPlaces = 4;
            this.txtMthSpecToolOfstZ.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthSpecToolOfstZ.Location = new System.Drawing.Point(163, 101);
            this.txtMthSpecToolOfstZ.Name = "txtMthSpecToolOfstZ";
            this.txtMthSpecToolOfstZ.Size = new System.Drawing.Size(100, 20);
            this.txtMthSpecToolOfstZ.TabIndex = 2;
            this.txtMthSpecToolOfstZ.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            // 
            // txtMthSpecToolOfstY
            // 
            this.txtMthSpecToolOfstY.CalculateOnLeave = true;
            this.txtMthSpecToolOfstY.Cue = "";
            this.txtMthSpecToolOfstY.DecimalPlaces = 4;
            this.txtMthSpecToolOfstY.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthSpecToolOfstY.Location = new System.Drawing.Point(162, 72);
            this.txtMthSpecToolOfstY.Name = "txtMthSpecToolOfstY";
            this.txtMthSpecToolOfstY.Size = new System.Drawing.Size(100, 20);
            this.txtMthSpecToolOfstY.TabIndex = 2;
            this.txtMthSpecToolOfstY.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            // 
            // txtMthSpecToolOfstX
            // 
            this.txtMthSpecToolOfstX.CalculateOnLeave = true;
            this.txtMthSpecToolOfstX.Cue = "";
            this.txtMthSpecToolOfstX.DecimalPlaces = 4;
            this.txtMthSpecToolOfstX.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthSpecToolOfstX.Location = new System.Drawing.Point(163, 46);
            this.txtMthSpecToolOfstX.Name = "txtMthSpecToolOfstX";
            this.txtMthSpecToolOfstX.Size = new System.Drawing.Size(100, 20);
            this.txtMthSpecToolOfstX.TabIndex = 2;
            this.txtMthSpecToolOfstX.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            // 
            // lblCalcToolOffsetD
            // 
            this.lblCalcToolOffsetD.AutoSize = true;
            this.lblCalcToolOffsetD.Location = new System.Drawing.Point(418, 103);
            this.lblCalcToolOffsetD.Name = "lblCalcToolOffsetD";
            this.lblCalcToolOffsetD.Size = new System.Drawing.Size(15, 13);
            this.lblCalcToolOffsetD.TabIndex = 1;
            this.lblCalcToolOffsetD.Text = "D";
            // 
            // lblSpecToolOffsetZ
            // 
            this.lblSpecToolOffsetZ.AutoSize = true;
            this.lblSpecToolOffsetZ.Location = new System.Drawing.Point(142, 103);
            this.lblSpecToolOffsetZ.Name = "lblSpecToolOffsetZ";
            this.lblSpecToolOffsetZ.Size = new System.Drawing.Size(14, 13);
            this.lblSpecToolOffsetZ.TabIndex = 1;
            this.lblSpecToolOffsetZ.Text = "Z";
            // 
            // lblCalcToolOffsetV
            // 
            this.lblCalcToolOffsetV.AutoSize = true;
            this.lblCalcToolOffsetV.Location = new System.Drawing.Point(418, 75);
            this.lblCalcToolOffsetV.Name = "lblCalcToolOffsetV";
            this.lblCalcToolOffsetV.Size = new System.Drawing.Size(14, 13);
            this.lblCalcToolOffsetV.TabIndex = 1;
            this.lblCalcToolOffsetV.Text = "V";
            // 
            // lblCalcToolOffsetH
            // 
            this.lblCalcToolOffsetH.AutoSize = true;
            this.lblCalcToolOffsetH.Location = new System.Drawing.Point(418, 48);
            this.lblCalcToolOffsetH.Name = "lblCalcToolOffsetH";
            this.lblCalcToolOffsetH.Size = new System.Drawing.Size(15, 13);
            this.lblCalcToolOffsetH.TabIndex = 1;
            this.lblCalcToolOffsetH.Text = "H";
            // 
            // lblSpecToolOffsetY
            // 
            this.lblSpecToolOffsetY.AutoSize = true;
            this.lblSpecToolOffsetY.Location = new System.Drawing.Point(142, 75);
            this.lblSpecToolOffsetY.Name = "lblSpecToolOffsetY";
            this.lblSpecToolOffsetY.Size = new System.Drawing.Size(14, 13);
            this.lblSpecToolOffsetY.TabIndex = 1;
            this.lblSpecToolOffsetY.Text = "Y";
            // 
            // lblSpecOffsetX
            // 
            this.lblSpecOffsetX.AutoSize = true;
            this.lblSpecOffsetX.Location = new System.Drawing.Point(142, 48);
            this.lblSpecOffsetX.Name = "lblSpecOffsetX";
            this.lblSpecOffsetX.Size = new System.Drawing.Size(14, 13);
            this.lblSpecOffsetX.TabIndex = 1;
            this.lblSpecOffsetX.Text = "X";
            // 
            // radCalculateToolOffset
            // 
            this.radCalculateToolOffset.AutoSize = true;
            this.radCalculateToolOffset.Location = new System.Drawing.Point(283, 46);
            this.radCalculateToolOffset.Name = "radCalculateToolOffset";
            this.radCalculateToolOffset.Size = new System.Drawing.Size(124, 17);
            this.radCalculateToolOffset.TabIndex = 0;
            this.radCalculateToolOffset.Text = "Calculate Tool Offset";
            this.radCalculateToolOffset.UseVisualStyleBackColor = true;
            // 
            // radSpecifyToolOffset
            // 
            this.radSpecifyToolOffset.AutoSize = true;
            this.radSpecifyToolOffset.Checked = true;
            this.radSpecifyToolOffset.Location = new System.Drawing.Point(10, 46);
            this.radSpecifyToolOffset.Name = "radSpecifyToolOffset";
            this.radSpecifyToolOffset.Size = new System.Drawing.Size(115, 17);
            this.radSpecifyToolOffset.TabIndex = 0;
            this.radSpecifyToolOffset.TabStop = true;
            this.radSpecifyToolOffset.Text = "Specify Tool Offset";
            this.radSpecifyToolOffset.UseVisualStyleBackColor = true;
            // 
            // lstBoxMDDList
            // 
            this.lstBoxMDDList.FormattingEnabled = true;
            this.lstBoxMDDList.HorizontalScrollbar = true;
            this.lstBoxMDDList.Location = new System.Drawing.Point(574, 19);
            this.lstBoxMDDList.Name = "lstBoxMDDList";
            this.lstBoxMDDList.Size = new System.Drawing.Size(306, 95);
            this.lstBoxMDDList.TabIndex = 1;
            // 
            // btnSelectMDD
            // 
            this.btnSelectMDD.Location = new System.Drawing.Point(574, 120);
            this.btnSelectMDD.Name = "btnSelectMDD";
            this.btnSelectMDD.Size = new System.Drawing.Size(75, 23);
            this.btnSelectMDD.TabIndex = 2;
            this.btnSelectMDD.Text = "Select MDD";
            this.btnSelectMDD.UseVisualStyleBackColor = true;
            this.btnSelectMDD.Click += new System.EventHandler(this.btnSelectMDD_Click);
            // 
            // lstBoxAvailableLibs
            // 
            this.lstBoxAvailableLibs.FormattingEnabled = true;
            this.lstBoxAvailableLibs.HorizontalScrollbar = true;
            this.lstBoxAvailableLibs.Location = new System.Drawing.Point(574, 188);
            this.lstBoxAvailableLibs.Name = "lstBoxAvailableLibs";
            this.lstBoxAvailableLibs.Size = new System.Drawing.Size(306, 82);
            this.lstBoxAvailableLibs.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(574, 169);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(114, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Int. Tool Libs Available";
            // 
            // tblPnlAvailToolBlocks
            // 
            this.tblPnlAvailToolBlocks.AutoScroll = true;
            this.tblPnlAvailToolBlocks.ColumnCount = 1;
            this.tblPnlAvailToolBlocks.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblPnlAvailToolBlocks.Controls.Add(this.flowPnlIntTools, 0, 0);
            this.tblPnlAvailToolBlocks.Location = new System.Drawing.Point(574, 296);
            this.tblPnlAvailToolBlocks.Name = "tblPnlAvailToolBlocks";
            this.tblPnlAvailToolBlocks.RowCount = 1;
            this.tblPnlAvailToolBlocks.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblPnlAvailToolBlocks.Size = new System.Drawing.Size(306, 155);
            this.tblPnlAvailToolBlocks.TabIndex = 7;
            // 
            // flowPnlIntTools
            // 
            this.flowPnlIntTools.AutoScroll = true;
            this.flowPnlIntTools.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowPnlIntTools.Location = new System.Drawing.Point(3, 3);
            this.flowPnlIntTools.Name = "flowPnlIntTools";
            this.flowPnlIntTools.Size = new System.Drawing.Size(300, 149);
            this.flowPnlIntTools.TabIndex = 8;
            // 
            // pnlTiTest
            // 
            this.pnlTiTest.Location = new System.Drawing.Point(91, 405);
            this.pnlTiTest.Name = "pnlTiTest";
            this.pnlTiTest.Size = new System.Drawing.Size(328, 278);
            this.pnlTiTest.TabIndex = 8;
            // 
            // flowPanIntTool
            // 
            this.flowPanIntTool.Location = new System.Drawing.Point(924, 287);
            this.flowPanIntTool.Name = "flowPanIntTool";
            this.flowPanIntTool.Size = new System.Drawing.Size(200, 100);
            this.flowPanIntTool.TabIndex = 0;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(50, 78);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // ToolSetupDataForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1189, 761);
            this.Controls.Add(this.flowPanIntTool);
            this.Controls.Add(this.pnlTiTest);
            this.Controls.Add(this.tblPnlAvailToolBlocks);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lstBoxAvailableLibs);
            this.Controls.Add(this.btnSelectMDD);
            this.Controls.Add(this.lstBoxMDDList);
            this.Controls.Add(this.grpBxToolOffsetData);
            this.Name = "ToolSetupDataForm";
            this.Text = "Tool Setup Data";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ToolSetupDataForm_FormClosing);
            this.Load += new System.EventHandler(this.ToolSetupDataForm_Load);
            this.grpBxToolOffsetData.ResumeLayout(false);
            this.grpBxToolOffsetData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tblPnlAvailToolBlocks.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        private System.Windows.Forms.GroupBox grpBxToolOffsetData;
        private System.Windows.Forms.Label lblSpecToolOffsetZ;
        private System.Windows.Forms.Label lblSpecToolOffsetY;
        private System.Windows.Forms.Label lblSpecOffsetX;
        private System.Windows.Forms.Label lblCalcToolOffsetD;
        private System.Windows.Forms.Label lblCalcToolOffsetV;
        private System.Windows.Forms.Label lblCalcToolOffsetH;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.ListBox lstBoxMDDList;
        private System.Windows.Forms.Button btnSelectMDD;
        private System.Windows.Forms.ListBox lstBoxAvailableLibs;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TableLayoutPanel tblPnlAvailToolBlocks;
        private System.Windows.Forms.FlowLayoutPanel flowPnlIntTools;
        private System.Windows.Forms.Panel pnlTiTest;
        public System.Windows.Forms.RadioButton radCalculateToolOffset;
        public System.Windows.Forms.RadioButton radSpecifyToolOffset;
        public LORLEVEX.Controls.Library.MathTextBox txtMthSpecToolOfstX;
        public LORLEVEX.Controls.Library.MathTextBox txtMthSpecToolOfstY;
        public LORLEVEX.Controls.Library.MathTextBox txtMthCalcToolOfstD;
        public LORLEVEX.Controls.Library.MathTextBox txtMthCalcToolOfstV;
        public LORLEVEX.Controls.Library.MathTextBox txtMthCalcToolOfstH;
        public LORLEVEX.Controls.Library.MathTextBox txtMthSpecToolOfstZ;
        private System.Windows.Forms.FlowLayoutPanel flowPanIntTool;
        private System.Windows.Forms.Button button1;
    }
}
