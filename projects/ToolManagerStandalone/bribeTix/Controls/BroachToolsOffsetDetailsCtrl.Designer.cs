namespace bribeTix.Controls
{
    partial class BroachToolsOffsetDetailsCtrl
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

        private void InitializeComponent()
        {
            this.lblCutterCompOfstNum = new System.Windows.Forms.Label();
            this.txtMthToolLengthOffset = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthLengthOutOfHolder = new LORLEVEX.Controls.Library.MathTextBox();
            this.lblToolLengthOfstNum = new System.Windows.Forms.Label();
            this.txtMthSetupOrientAng = new LORLEVEX.Controls.Library.MathTextBox();
            this.lblLengthOutOfHolder = new System.Windows.Forms.Label();
            this.lblSetupOrientationAngle = new System.Windows.Forms.Label();
            this.radBtnCW = new System.Windows.Forms.RadioButton();
            this.radBtnCCW = new System.Windows.Forms.RadioButton();
            this.pnlDuplicateTypeLbl = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.cboDuplicateType = new System.Windows.Forms.ComboBox();
            this.txtMthTotalCount = new LORLEVEX.Controls.Library.MathTextBox();
            this.pnlTotalCountLbl = new System.Windows.Forms.Panel();
            this.lblToralCount = new System.Windows.Forms.Label();
            this.pnlSetupOrientDir = new System.Windows.Forms.Panel();
            this.pnlDuplicateTypeLbl.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.pnlTotalCountLbl.SuspendLayout();
            this.pnlSetupOrientDir.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblCutterCompOfstNum
            // 
            this.lblCutterCompOfstNum.AutoSize = true;
            this.lblCutterCompOfstNum.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblCutterCompOfstNum.Location = new System.Drawing.Point(50, 0);
            this.lblCutterCompOfstNum.Name = "lblCutterCompOfstNum";
            this.lblCutterCompOfstNum.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblCutterCompOfstNum.Size = new System.Drawing.Size(87, 16);
            this.lblCutterCompOfstNum.TabIndex = 34;
            this.lblCutterCompOfstNum.Text = "Duplication Type";
            // 
            // txtMthToolLengthOffset
            // 
            this.txtMthToolLengthOffset.CalculateOnLeave = true;
            this.txtMthToolLengthOffset.Cue = "";
            this.txtMthToolLengthOffset.DecimalPlaces = 4;
            this.txtMthToolLengthOffset.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthToolLengthOffset.ForeColor = System.Drawing.Color.Black;
            this.txtMthToolLengthOffset.Location = new System.Drawing.Point(153, 31);
            this.txtMthToolLengthOffset.Name = "txtMthToolLengthOffset";
            this.txtMthToolLengthOffset.Size = new System.Drawing.Size(47, 20);
            this.txtMthToolLengthOffset.TabIndex = 29;
            this.txtMthToolLengthOffset.UnitScale = (LORLEVEX.Controls.Library.Scales)2;
            this.txtMthToolLengthOffset.TextChanged += new System.EventHandler(this.txtMthToolLengthOffset_TextChanged);
            // 
            // txtMthLengthOutOfHolder
            // 
            this.txtMthLengthOutOfHolder.CalculateOnLeave = true;
            this.txtMthLengthOutOfHolder.Cue = "";
            this.txtMthLengthOutOfHolder.DecimalPlaces = 4;
            this.txtMthLengthOutOfHolder.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthLengthOutOfHolder.ForeColor = System.Drawing.Color.Black;
            this.txtMthLengthOutOfHolder.Location = new System.Drawing.Point(153, 57);
            this.txtMthLengthOutOfHolder.Name = "txtMthLengthOutOfHolder";
            this.txtMthLengthOutOfHolder.Size = new System.Drawing.Size(47, 20);
            this.txtMthLengthOutOfHolder.TabIndex = 28;
            this.txtMthLengthOutOfHolder.UnitScale = (LORLEVEX.Controls.Library.Scales)2;
            this.txtMthLengthOutOfHolder.TextChanged += new System.EventHandler(this.txtMthLengthOutOfHolder_TextChanged);
            // 
            // lblToolLengthOfstNum
            // 
            this.lblToolLengthOfstNum.AutoSize = true;
            this.lblToolLengthOfstNum.Location = new System.Drawing.Point(30, 3);
            this.lblToolLengthOfstNum.Name = "lblToolLengthOfstNum";
            this.lblToolLengthOfstNum.Size = new System.Drawing.Size(105, 13);
            this.lblToolLengthOfstNum.TabIndex = 33;
            this.lblToolLengthOfstNum.Text = "Tool Length Offset #";
            // 
            // txtMthSetupOrientAng
            // 
            this.txtMthSetupOrientAng.CalculateOnLeave = true;
            this.txtMthSetupOrientAng.Cue = "";
            this.txtMthSetupOrientAng.DecimalPlaces = 4;
            this.txtMthSetupOrientAng.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthSetupOrientAng.ForeColor = System.Drawing.Color.Black;
            this.txtMthSetupOrientAng.Location = new System.Drawing.Point(153, 6);
            this.txtMthSetupOrientAng.Name = "txtMthSetupOrientAng";
            this.txtMthSetupOrientAng.Size = new System.Drawing.Size(47, 20);
            this.txtMthSetupOrientAng.TabIndex = 27;
            this.txtMthSetupOrientAng.UnitScale = (LORLEVEX.Controls.Library.Scales)2;
            this.txtMthSetupOrientAng.TextChanged += new System.EventHandler(this.txtMthSetupOrientAng_TextChanged);
            // 
            // lblLengthOutOfHolder
            // 
            this.lblLengthOutOfHolder.AutoSize = true;
            this.lblLengthOutOfHolder.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblLengthOutOfHolder.Location = new System.Drawing.Point(33, 0);
            this.lblLengthOutOfHolder.Name = "lblLengthOutOfHolder";
            this.lblLengthOutOfHolder.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblLengthOutOfHolder.Size = new System.Drawing.Size(104, 16);
            this.lblLengthOutOfHolder.TabIndex = 32;
            this.lblLengthOutOfHolder.Text = "Length out of Holder";
            // 
            // lblSetupOrientationAngle
            // 
            this.lblSetupOrientationAngle.AutoSize = true;
            this.lblSetupOrientationAngle.Location = new System.Drawing.Point(15, 4);
            this.lblSetupOrientationAngle.Name = "lblSetupOrientationAngle";
            this.lblSetupOrientationAngle.Size = new System.Drawing.Size(119, 13);
            this.lblSetupOrientationAngle.TabIndex = 31;
            this.lblSetupOrientationAngle.Text = "Setup Orientation Angle";
            // 
            // radBtnCW
            // 
            this.radBtnCW.AutoSize = true;
            this.radBtnCW.Checked = true;
            this.radBtnCW.Location = new System.Drawing.Point(1, 4);
            this.radBtnCW.Name = "radBtnCW";
            this.radBtnCW.Size = new System.Drawing.Size(43, 17);
            this.radBtnCW.TabIndex = 35;
            this.radBtnCW.TabStop = true;
            this.radBtnCW.Text = "CW";
            this.radBtnCW.UseVisualStyleBackColor = true;
            this.radBtnCW.CheckedChanged += new System.EventHandler(this.radBtnCW_CheckedChanged);
            // 
            // radBtnCCW
            // 
            this.radBtnCCW.AutoSize = true;
            this.radBtnCCW.Location = new System.Drawing.Point(48, 4);
            this.radBtnCCW.Name = "radBtnCCW";
            this.radBtnCCW.Size = new System.Drawing.Size(50, 17);
            this.radBtnCCW.TabIndex = 36;
            this.radBtnCCW.Text = "CCW";
            this.radBtnCCW.UseVisualStyleBackColor = true;
            // 
            // pnlDuplicateTypeLbl
            // 
            this.pnlDuplicateTypeLbl.Controls.Add(this.lblCutterCompOfstNum);
            this.pnlDuplicateTypeLbl.Location = new System.Drawing.Point(10, 83);
            this.pnlDuplicateTypeLbl.Name = "pnlDuplicateTypeLbl";
            this.pnlDuplicateTypeLbl.Size = new System.Drawing.Size(137, 20);
            this.pnlDuplicateTypeLbl.TabIndex = 37;
            this.pnlDuplicateTypeLbl.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblLengthOutOfHolder);
            this.panel2.Location = new System.Drawing.Point(10, 57);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(137, 20);
            this.panel2.TabIndex = 37;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lblToolLengthOfstNum);
            this.panel3.Location = new System.Drawing.Point(10, 31);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(137, 20);
            this.panel3.TabIndex = 37;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.lblSetupOrientationAngle);
            this.panel4.Location = new System.Drawing.Point(10, 5);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(137, 20);
            this.panel4.TabIndex = 37;
            // 
            // cboDuplicateType
            // 
            this.cboDuplicateType.FormattingEnabled = true;
            this.cboDuplicateType.Location = new System.Drawing.Point(153, 82);
            this.cboDuplicateType.Name = "cboDuplicateType";
            this.cboDuplicateType.Size = new System.Drawing.Size(100, 21);
            this.cboDuplicateType.TabIndex = 38;
            this.cboDuplicateType.Visible = false;
            this.cboDuplicateType.SelectedIndexChanged += new System.EventHandler(this.cboDuplicateType_SelectedIndexChanged);
            // 
            // txtMthTotalCount
            // 
            this.txtMthTotalCount.CalculateOnLeave = true;
            this.txtMthTotalCount.Cue = "";
            this.txtMthTotalCount.DecimalPlaces = 4;
            this.txtMthTotalCount.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthTotalCount.ForeColor = System.Drawing.Color.Black;
            this.txtMthTotalCount.Location = new System.Drawing.Point(153, 109);
            this.txtMthTotalCount.Name = "txtMthTotalCount";
            this.txtMthTotalCount.Size = new System.Drawing.Size(47, 20);
            this.txtMthTotalCount.TabIndex = 28;
            this.txtMthTotalCount.UnitScale = (LORLEVEX.Controls.Library.Scales)2;
            this.txtMthTotalCount.Visible = false;
            this.txtMthTotalCount.TextChanged += new System.EventHandler(this.txtMthTotalCount_TextChanged);
            // 
            // pnlTotalCountLbl
            // 
            this.pnlTotalCountLbl.Controls.Add(this.lblToralCount);
            this.pnlTotalCountLbl.Location = new System.Drawing.Point(10, 109);
            this.pnlTotalCountLbl.Name = "pnlTotalCountLbl";
            this.pnlTotalCountLbl.Size = new System.Drawing.Size(137, 20);
            this.pnlTotalCountLbl.TabIndex = 37;
            this.pnlTotalCountLbl.Visible = false;
            // 
            // lblToralCount
            // 
            this.lblToralCount.AutoSize = true;
            this.lblToralCount.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblToralCount.Location = new System.Drawing.Point(75, 0);
            this.lblToralCount.Name = "lblToralCount";
            this.lblToralCount.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblToralCount.Size = new System.Drawing.Size(62, 16);
            this.lblToralCount.TabIndex = 32;
            this.lblToralCount.Text = "Total Count";
            // 
            // pnlSetupOrientDir
            // 
            this.pnlSetupOrientDir.Controls.Add(this.radBtnCCW);
            this.pnlSetupOrientDir.Controls.Add(this.radBtnCW);
            this.pnlSetupOrientDir.Location = new System.Drawing.Point(206, 3);
            this.pnlSetupOrientDir.Name = "pnlSetupOrientDir";
            this.pnlSetupOrientDir.Size = new System.Drawing.Size(101, 26);
            this.pnlSetupOrientDir.TabIndex = 40;
            // 
            // BroachToolsOffsetDetailsCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.pnlSetupOrientDir);
            this.Controls.Add(this.cboDuplicateType);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.pnlTotalCountLbl);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pnlDuplicateTypeLbl);
            this.Controls.Add(this.txtMthTotalCount);
            this.Controls.Add(this.txtMthToolLengthOffset);
            this.Controls.Add(this.txtMthLengthOutOfHolder);
            this.Controls.Add(this.txtMthSetupOrientAng);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "BroachToolsOffsetDetailsCtrl";
            this.Size = new System.Drawing.Size(312, 163);
            this.Load += new System.EventHandler(this.BroachToolsOffsetDetailsCtrl_Load);
            this.pnlDuplicateTypeLbl.ResumeLayout(false);
            this.pnlDuplicateTypeLbl.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.pnlTotalCountLbl.ResumeLayout(false);
            this.pnlTotalCountLbl.PerformLayout();
            this.pnlSetupOrientDir.ResumeLayout(false);
            this.pnlSetupOrientDir.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblCutterCompOfstNum;
        private System.Windows.Forms.Label lblToolLengthOfstNum;
        private System.Windows.Forms.Label lblLengthOutOfHolder;
        public System.Windows.Forms.Label lblSetupOrientationAngle;
        public LORLEVEX.Controls.Library.MathTextBox txtMthToolLengthOffset;
        public LORLEVEX.Controls.Library.MathTextBox txtMthLengthOutOfHolder;
        public LORLEVEX.Controls.Library.MathTextBox txtMthSetupOrientAng;
        public System.Windows.Forms.RadioButton radBtnCW;
        public System.Windows.Forms.RadioButton radBtnCCW;
        public System.Windows.Forms.ComboBox cboDuplicateType;
        public LORLEVEX.Controls.Library.MathTextBox txtMthTotalCount;
        private System.Windows.Forms.Label lblToralCount;
        public System.Windows.Forms.Panel pnlTotalCountLbl;
        public System.Windows.Forms.Panel pnlSetupOrientDir;
        public System.Windows.Forms.Panel pnlDuplicateTypeLbl;
        public System.Windows.Forms.Panel panel2;
        public System.Windows.Forms.Panel panel3;
        public System.Windows.Forms.Panel panel4;
    }
}
