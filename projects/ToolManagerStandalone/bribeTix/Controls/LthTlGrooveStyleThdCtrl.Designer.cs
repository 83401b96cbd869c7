namespace bribeTix.Controls
{
    partial class LthTlGrooveStyleThdCtrl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.lblInsertType = new System.Windows.Forms.Label();
            this.lblInsertWidth = new System.Windows.Forms.Label();
            this.lblTPI = new System.Windows.Forms.Label();
            this.lblThreadStyle = new System.Windows.Forms.Label();
            this.cboThreadStyle = new System.Windows.Forms.ComboBox();
            this.cboThreadTPI = new System.Windows.Forms.ComboBox();
            this.cboInsertWidth = new System.Windows.Forms.ComboBox();
            this.txtMthInsertLength = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthInsertWidth = new LORLEVEX.Controls.Library.MathTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlThreadTPILbl = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pnlInsertTypeLbl = new System.Windows.Forms.Panel();
            this.cboInsertType = new System.Windows.Forms.ComboBox();
            this.chkAnyTPI = new System.Windows.Forms.CheckBox();
            this.pnlInsertThicknessLbl = new System.Windows.Forms.Panel();
            this.lblIndertThickness = new System.Windows.Forms.Label();
            this.txtMthInsertThickness = new LORLEVEX.Controls.Library.MathTextBox();
            this.pnlInsertLengthLbl = new System.Windows.Forms.Panel();
            this.lbleInsertLength = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.pnlThreadTPILbl.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnlInsertTypeLbl.SuspendLayout();
            this.pnlInsertThicknessLbl.SuspendLayout();
            this.pnlInsertLengthLbl.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblInsertType
            // 
            this.lblInsertType.AutoSize = true;
            this.lblInsertType.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblInsertType.Location = new System.Drawing.Point(38, 3);
            this.lblInsertType.Name = "lblInsertType";
            this.lblInsertType.Size = new System.Drawing.Size(60, 13);
            this.lblInsertType.TabIndex = 27;
            this.lblInsertType.Text = "Insert Type";
            // 
            // lblInsertWidth
            // 
            this.lblInsertWidth.AutoSize = true;
            this.lblInsertWidth.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblInsertWidth.Location = new System.Drawing.Point(34, 3);
            this.lblInsertWidth.Name = "lblInsertWidth";
            this.lblInsertWidth.Size = new System.Drawing.Size(64, 13);
            this.lblInsertWidth.TabIndex = 26;
            this.lblInsertWidth.Text = "Insert Width";
            // 
            // lblTPI
            // 
            this.lblTPI.AutoSize = true;
            this.lblTPI.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTPI.Location = new System.Drawing.Point(74, 3);
            this.lblTPI.Name = "lblTPI";
            this.lblTPI.Size = new System.Drawing.Size(24, 13);
            this.lblTPI.TabIndex = 28;
            this.lblTPI.Text = "TPI";
            // 
            // lblThreadStyle
            // 
            this.lblThreadStyle.AutoSize = true;
            this.lblThreadStyle.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblThreadStyle.Location = new System.Drawing.Point(68, 3);
            this.lblThreadStyle.Name = "lblThreadStyle";
            this.lblThreadStyle.Size = new System.Drawing.Size(30, 13);
            this.lblThreadStyle.TabIndex = 25;
            this.lblThreadStyle.Text = "Style";
            // 
            // cboThreadStyle
            // 
            this.cboThreadStyle.FormattingEnabled = true;
            this.cboThreadStyle.Location = new System.Drawing.Point(105, 14);
            this.cboThreadStyle.Name = "cboThreadStyle";
            this.cboThreadStyle.Size = new System.Drawing.Size(90, 21);
            this.cboThreadStyle.TabIndex = 29;
            this.cboThreadStyle.SelectedIndexChanged += new System.EventHandler(this.cboThreadStyle_SelectedIndexChanged);
            // 
            // cboThreadTPI
            // 
            this.cboThreadTPI.FormattingEnabled = true;
            this.cboThreadTPI.Location = new System.Drawing.Point(105, 40);
            this.cboThreadTPI.Name = "cboThreadTPI";
            this.cboThreadTPI.Size = new System.Drawing.Size(68, 21);
            this.cboThreadTPI.TabIndex = 29;
            this.cboThreadTPI.SelectedIndexChanged += new System.EventHandler(this.cboThreadTPI_SelectedIndexChanged);
            // 
            // cboInsertWidth
            // 
            this.cboInsertWidth.FormattingEnabled = true;
            this.cboInsertWidth.Location = new System.Drawing.Point(105, 66);
            this.cboInsertWidth.Name = "cboInsertWidth";
            this.cboInsertWidth.Size = new System.Drawing.Size(68, 21);
            this.cboInsertWidth.TabIndex = 29;
            this.cboInsertWidth.SelectedIndexChanged += new System.EventHandler(this.cboInsertWidth_SelectedIndexChanged);
            // 
            // txtMthInsertLength
            // 
            this.txtMthInsertLength.CalculateOnLeave = true;
            this.txtMthInsertLength.Cue = "";
            this.txtMthInsertLength.DecimalPlaces = 4;
            this.txtMthInsertLength.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthInsertLength.ForeColor = System.Drawing.Color.Black;
            this.txtMthInsertLength.Location = new System.Drawing.Point(105, 93);
            this.txtMthInsertLength.Name = "txtMthInsertLength";
            this.txtMthInsertLength.Size = new System.Drawing.Size(51, 20);
            this.txtMthInsertLength.TabIndex = 30;
            this.txtMthInsertLength.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            this.txtMthInsertLength.Leave += new System.EventHandler(this.txtMthInsertLength_Leave);
            // 
            // txtMthInsertWidth
            // 
            this.txtMthInsertWidth.CalculateOnLeave = true;
            this.txtMthInsertWidth.Cue = "";
            this.txtMthInsertWidth.DecimalPlaces = 4;
            this.txtMthInsertWidth.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthInsertWidth.ForeColor = System.Drawing.Color.Black;
            this.txtMthInsertWidth.Location = new System.Drawing.Point(105, 66);
            this.txtMthInsertWidth.Name = "txtMthInsertWidth";
            this.txtMthInsertWidth.Size = new System.Drawing.Size(51, 20);
            this.txtMthInsertWidth.TabIndex = 31;
            this.txtMthInsertWidth.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            this.txtMthInsertWidth.Leave += new System.EventHandler(this.txtMthInsertWidth_Leave);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblThreadStyle);
            this.panel1.Location = new System.Drawing.Point(5, 13);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(0, 3, 1, 0);
            this.panel1.Size = new System.Drawing.Size(99, 21);
            this.panel1.TabIndex = 32;
            // 
            // pnlThreadTPILbl
            // 
            this.pnlThreadTPILbl.Controls.Add(this.lblTPI);
            this.pnlThreadTPILbl.Location = new System.Drawing.Point(5, 39);
            this.pnlThreadTPILbl.Name = "pnlThreadTPILbl";
            this.pnlThreadTPILbl.Padding = new System.Windows.Forms.Padding(0, 3, 1, 0);
            this.pnlThreadTPILbl.Size = new System.Drawing.Size(99, 21);
            this.pnlThreadTPILbl.TabIndex = 32;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lblInsertWidth);
            this.panel3.Location = new System.Drawing.Point(5, 65);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(0, 3, 1, 0);
            this.panel3.Size = new System.Drawing.Size(99, 21);
            this.panel3.TabIndex = 32;
            // 
            // pnlInsertTypeLbl
            // 
            this.pnlInsertTypeLbl.Controls.Add(this.lblInsertType);
            this.pnlInsertTypeLbl.Location = new System.Drawing.Point(5, 92);
            this.pnlInsertTypeLbl.Name = "pnlInsertTypeLbl";
            this.pnlInsertTypeLbl.Padding = new System.Windows.Forms.Padding(0, 3, 1, 0);
            this.pnlInsertTypeLbl.Size = new System.Drawing.Size(99, 21);
            this.pnlInsertTypeLbl.TabIndex = 32;
            // 
            // cboInsertType
            // 
            this.cboInsertType.FormattingEnabled = true;
            this.cboInsertType.Location = new System.Drawing.Point(105, 93);
            this.cboInsertType.Name = "cboInsertType";
            this.cboInsertType.Size = new System.Drawing.Size(68, 21);
            this.cboInsertType.TabIndex = 33;
            this.cboInsertType.SelectedIndexChanged += new System.EventHandler(this.cboInsertType_SelectedIndexChanged);
            // 
            // chkAnyTPI
            // 
            this.chkAnyTPI.AutoSize = true;
            this.chkAnyTPI.Location = new System.Drawing.Point(105, 41);
            this.chkAnyTPI.Name = "chkAnyTPI";
            this.chkAnyTPI.Size = new System.Drawing.Size(64, 17);
            this.chkAnyTPI.TabIndex = 34;
            this.chkAnyTPI.Text = "Any TPI";
            this.chkAnyTPI.UseVisualStyleBackColor = true;
            // 
            // pnlInsertThicknessLbl
            // 
            this.pnlInsertThicknessLbl.Controls.Add(this.lblIndertThickness);
            this.pnlInsertThicknessLbl.Location = new System.Drawing.Point(5, 119);
            this.pnlInsertThicknessLbl.Name = "pnlInsertThicknessLbl";
            this.pnlInsertThicknessLbl.Padding = new System.Windows.Forms.Padding(0, 3, 1, 0);
            this.pnlInsertThicknessLbl.Size = new System.Drawing.Size(99, 21);
            this.pnlInsertThicknessLbl.TabIndex = 32;
            // 
            // lblIndertThickness
            // 
            this.lblIndertThickness.AutoSize = true;
            this.lblIndertThickness.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblIndertThickness.Location = new System.Drawing.Point(13, 3);
            this.lblIndertThickness.Name = "lblIndertThickness";
            this.lblIndertThickness.Size = new System.Drawing.Size(85, 13);
            this.lblIndertThickness.TabIndex = 27;
            this.lblIndertThickness.Text = "Insert Thickness";
            // 
            // txtMthInsertThickness
            // 
            this.txtMthInsertThickness.CalculateOnLeave = true;
            this.txtMthInsertThickness.Cue = "";
            this.txtMthInsertThickness.DecimalPlaces = 4;
            this.txtMthInsertThickness.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthInsertThickness.ForeColor = System.Drawing.Color.Black;
            this.txtMthInsertThickness.Location = new System.Drawing.Point(105, 119);
            this.txtMthInsertThickness.Name = "txtMthInsertThickness";
            this.txtMthInsertThickness.Size = new System.Drawing.Size(51, 20);
            this.txtMthInsertThickness.TabIndex = 30;
            this.txtMthInsertThickness.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            this.txtMthInsertThickness.Leave += new System.EventHandler(this.txtMthInsertThickness_Leave);
            // 
            // pnlInsertLengthLbl
            // 
            this.pnlInsertLengthLbl.Controls.Add(this.lbleInsertLength);
            this.pnlInsertLengthLbl.Location = new System.Drawing.Point(5, 92);
            this.pnlInsertLengthLbl.Name = "pnlInsertLengthLbl";
            this.pnlInsertLengthLbl.Padding = new System.Windows.Forms.Padding(0, 3, 1, 0);
            this.pnlInsertLengthLbl.Size = new System.Drawing.Size(99, 21);
            this.pnlInsertLengthLbl.TabIndex = 32;
            // 
            // lbleInsertLength
            // 
            this.lbleInsertLength.AutoSize = true;
            this.lbleInsertLength.Dock = System.Windows.Forms.DockStyle.Right;
            this.lbleInsertLength.Location = new System.Drawing.Point(58, 3);
            this.lbleInsertLength.Name = "lbleInsertLength";
            this.lbleInsertLength.Size = new System.Drawing.Size(40, 13);
            this.lbleInsertLength.TabIndex = 27;
            this.lbleInsertLength.Text = "Length";
            // 
            // LthTlGrooveStyleThdCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chkAnyTPI);
            this.Controls.Add(this.pnlInsertThicknessLbl);
            this.Controls.Add(this.pnlInsertLengthLbl);
            this.Controls.Add(this.pnlInsertTypeLbl);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.pnlThreadTPILbl);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.txtMthInsertWidth);
            this.Controls.Add(this.txtMthInsertThickness);
            this.Controls.Add(this.txtMthInsertLength);
            this.Controls.Add(this.cboInsertWidth);
            this.Controls.Add(this.cboThreadTPI);
            this.Controls.Add(this.cboThreadStyle);
            this.Controls.Add(this.cboInsertType);
            this.Name = "LthTlGrooveStyleThdCtrl";
            this.Size = new System.Drawing.Size(278, 340);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlThreadTPILbl.ResumeLayout(false);
            this.pnlThreadTPILbl.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pnlInsertTypeLbl.ResumeLayout(false);
            this.pnlInsertTypeLbl.PerformLayout();
            this.pnlInsertThicknessLbl.ResumeLayout(false);
            this.pnlInsertThicknessLbl.PerformLayout();
            this.pnlInsertLengthLbl.ResumeLayout(false);
            this.pnlInsertLengthLbl.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblInsertType;
        private System.Windows.Forms.Label lblInsertWidth;
        private System.Windows.Forms.Label lblTPI;
        private System.Windows.Forms.Label lblThreadStyle;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlThreadTPILbl;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel pnlInsertTypeLbl;
        private System.Windows.Forms.Panel pnlInsertThicknessLbl;
        private System.Windows.Forms.Label lblIndertThickness;
        private System.Windows.Forms.Panel pnlInsertLengthLbl;
        private System.Windows.Forms.Label lbleInsertLength;
        public System.Windows.Forms.ComboBox cboThreadStyle;
        public System.Windows.Forms.ComboBox cboThreadTPI;
        public System.Windows.Forms.ComboBox cboInsertWidth;
        public LORLEVEX.Controls.Library.MathTextBox txtMthInsertLength;
        public LORLEVEX.Controls.Library.MathTextBox txtMthInsertWidth;
        public System.Windows.Forms.ComboBox cboInsertType;
        public System.Windows.Forms.CheckBox chkAnyTPI;
        public LORLEVEX.Controls.Library.MathTextBox txtMthInsertThickness;
    }
}
