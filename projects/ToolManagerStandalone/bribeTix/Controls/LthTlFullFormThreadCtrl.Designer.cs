namespace bribeTix.Controls
{
    partial class LthTlFullFormThreadCtrl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.lblInsertThickness = new System.Windows.Forms.Label();
            this.lblIscribedDia = new System.Windows.Forms.Label();
            this.lblTPI = new System.Windows.Forms.Label();
            this.lblStyle = new System.Windows.Forms.Label();
            this.cboThreadStyle = new System.Windows.Forms.ComboBox();
            this.cboThreadTPI = new System.Windows.Forms.ComboBox();
            this.cboInscribedDia = new System.Windows.Forms.ComboBox();
            this.txtMthInsertThickness = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthThreadTPI = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthInscribedDia = new LORLEVEX.Controls.Library.MathTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pnlInsertThicknessLbl = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.txtMthThreadX = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthThreadY = new LORLEVEX.Controls.Library.MathTextBox();
            this.pnlDetailsImage = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnlInsertThicknessLbl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pnlDetailsImage.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblInsertThickness
            // 
            this.lblInsertThickness.AutoSize = true;
            this.lblInsertThickness.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblInsertThickness.Location = new System.Drawing.Point(36, 3);
            this.lblInsertThickness.Name = "lblInsertThickness";
            this.lblInsertThickness.Size = new System.Drawing.Size(56, 13);
            this.lblInsertThickness.TabIndex = 27;
            this.lblInsertThickness.Text = "Thickness";
            // 
            // lblIscribedDia
            // 
            this.lblIscribedDia.AutoSize = true;
            this.lblIscribedDia.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblIscribedDia.Location = new System.Drawing.Point(75, 3);
            this.lblIscribedDia.Name = "lblIscribedDia";
            this.lblIscribedDia.Size = new System.Drawing.Size(17, 13);
            this.lblIscribedDia.TabIndex = 26;
            this.lblIscribedDia.Text = "IC";
            // 
            // lblTPI
            // 
            this.lblTPI.AutoSize = true;
            this.lblTPI.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTPI.Location = new System.Drawing.Point(68, 3);
            this.lblTPI.Name = "lblTPI";
            this.lblTPI.Size = new System.Drawing.Size(24, 13);
            this.lblTPI.TabIndex = 28;
            this.lblTPI.Text = "TPI";
            // 
            // lblStyle
            // 
            this.lblStyle.AutoSize = true;
            this.lblStyle.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblStyle.Location = new System.Drawing.Point(62, 3);
            this.lblStyle.Name = "lblStyle";
            this.lblStyle.Size = new System.Drawing.Size(30, 13);
            this.lblStyle.TabIndex = 25;
            this.lblStyle.Text = "Style";
            //
            // cboThreadStyle
            // 
            this.cboThreadStyle.FormattingEnabled = true;
            this.cboThreadStyle.Location = new System.Drawing.Point(101, 15);
            this.cboThreadStyle.Name = "cboThreadStyle";
            this.cboThreadStyle.Size = new System.Drawing.Size(104, 21);
            this.cboThreadStyle.TabIndex = 29;
            this.cboThreadStyle.SelectedIndexChanged += new System.EventHandler(this.cboThreadStyle_SelectedIndexChanged);
            // 
            // cboThreadTPI
            // 
            this.cboThreadTPI.FormattingEnabled = true;
            this.cboThreadTPI.Location = new System.Drawing.Point(101, 39);
            this.cboThreadTPI.Name = "cboThreadTPI";
            this.cboThreadTPI.Size = new System.Drawing.Size(69, 21);
            this.cboThreadTPI.TabIndex = 29;
            this.cboThreadTPI.SelectedIndexChanged += new System.EventHandler(this.cboThreadTPI_SelectedIndexChanged);
            // 
            // cboInscribedDia
            // 
            this.cboInscribedDia.FormattingEnabled = true;
            this.cboInscribedDia.Location = new System.Drawing.Point(101, 65);
            this.cboInscribedDia.Name = "cboInscribedDia";
            this.cboInscribedDia.Size = new System.Drawing.Size(69, 21);
            this.cboInscribedDia.TabIndex = 29;
            this.cboInscribedDia.SelectedIndexChanged += new System.EventHandler(this.cboInscribedDia_SelectedIndexChanged);
            // 
            // txtMthInsertThickness
            // 
            this.txtMthInsertThickness.CalculateOnLeave = true;
            this.txtMthInsertThickness.Cue = "";
            this.txtMthInsertThickness.DecimalPlaces = 4;
            this.txtMthInsertThickness.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthInsertThickness.ForeColor = System.Drawing.Color.Black;
            this.txtMthInsertThickness.Location = new System.Drawing.Point(101, 92);
            this.txtMthInsertThickness.Name = "txtMthInsertThickness";
            this.txtMthInsertThickness.Size = new System.Drawing.Size(51, 20);
            this.txtMthInsertThickness.TabIndex = 30;
            this.txtMthInsertThickness.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            this.txtMthInsertThickness.Leave += new System.EventHandler(this.txtMthInsertThickness_Leave);
            //
            // txtMthThreadTPI
            // 
            this.txtMthThreadTPI.CalculateOnLeave = true;
            this.txtMthThreadTPI.Cue = "";
            this.txtMthThreadTPI.DecimalPlaces = 4;
            this.txtMthThreadTPI.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthThreadTPI.ForeColor = System.Drawing.Color.Black;
            this.txtMthThreadTPI.Location = new System.Drawing.Point(101, 39);
            this.txtMthThreadTPI.Name = "txtMthThreadTPI";
            this.txtMthThreadTPI.Size = new System.Drawing.Size(51, 20);
            this.txtMthThreadTPI.TabIndex = 31;
            this.txtMthThreadTPI.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            this.txtMthThreadTPI.Leave += new System.EventHandler(this.txtMthThreadTPI_Leave);
            // 
            // txtMthInscribedDia
            // 
            this.txtMthInscribedDia.CalculateOnLeave = true;
            this.txtMthInscribedDia.Cue = "";
            this.txtMthInscribedDia.DecimalPlaces = 4;
            this.txtMthInscribedDia.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthInscribedDia.ForeColor = System.Drawing.Color.Black;
            this.txtMthInscribedDia.Location = new System.Drawing.Point(101, 65);
            this.txtMthInscribedDia.Name = "txtMthInscribedDia";
            this.txtMthInscribedDia.Size = new System.Drawing.Size(51, 20);
            this.txtMthInscribedDia.TabIndex = 31;
            this.txtMthInscribedDia.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            this.txtMthInscribedDia.Leave += new System.EventHandler(this.txtMthInscribedDia_Leave);
            //
            // panel1
            // 
            this.panel1.Controls.Add(this.lblStyle);
            this.panel1.Location = new System.Drawing.Point(9, 15);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(0, 3, 1, 0);
            this.panel1.Size = new System.Drawing.Size(93, 21);
            this.panel1.TabIndex = 32;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblTPI);
            this.panel2.Location = new System.Drawing.Point(9, 38);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(0, 3, 1, 0);
            this.panel2.Size = new System.Drawing.Size(93, 21);
            this.panel2.TabIndex = 32;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lblIscribedDia);
            this.panel3.Location = new System.Drawing.Point(9, 64);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(0, 3, 1, 0);
            this.panel3.Size = new System.Drawing.Size(93, 21);
            this.panel3.TabIndex = 32;
            // 
            // pnlInsertThicknessLbl
            // 
            this.pnlInsertThicknessLbl.Controls.Add(this.lblInsertThickness);
            this.pnlInsertThicknessLbl.Location = new System.Drawing.Point(8, 92);
            this.pnlInsertThicknessLbl.Name = "pnlInsertThicknessLbl";
            this.pnlInsertThicknessLbl.Padding = new System.Windows.Forms.Padding(0, 3, 1, 0);
            this.pnlInsertThicknessLbl.Size = new System.Drawing.Size(93, 21);
            this.pnlInsertThicknessLbl.TabIndex = 32;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::bribeTix.Properties.Resources.LaydownThreadOptionsImage1;
            this.pictureBox1.Location = new System.Drawing.Point(58, 7);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(154, 168);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 33;
            this.pictureBox1.TabStop = false;
            // 
            // txtMthThreadX
            // 
            this.txtMthThreadX.CalculateOnLeave = true;
            this.txtMthThreadX.Cue = "";
            this.txtMthThreadX.DecimalPlaces = 4;
            this.txtMthThreadX.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthThreadX.ForeColor = System.Drawing.Color.Black;
            this.txtMthThreadX.Location = new System.Drawing.Point(9, 135);
            this.txtMthThreadX.Name = "txtMthThreadX";
            this.txtMthThreadX.Size = new System.Drawing.Size(51, 20);
            this.txtMthThreadX.TabIndex = 30;
            this.txtMthThreadX.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            this.txtMthThreadX.Leave += new System.EventHandler(this.txtMthThreadX_Leave);
            //
            // txtMthThreadY
            // 
            this.txtMthThreadY.CalculateOnLeave = true;
            this.txtMthThreadY.Cue = "";
            this.txtMthThreadY.DecimalPlaces = 4;
            this.txtMthThreadY.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthThreadY.ForeColor = System.Drawing.Color.Black;
            this.txtMthThreadY.Location = new System.Drawing.Point(9, 164);
            this.txtMthThreadY.Name = "txtMthThreadY";
            this.txtMthThreadY.Size = new System.Drawing.Size(51, 20);
            this.txtMthThreadY.TabIndex = 30;
            this.txtMthThreadY.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            this.txtMthThreadY.Leave += new System.EventHandler(this.txtMthThreadY_Leave);
            // 
            // pnlDetailsImage
            // 
            this.pnlDetailsImage.Controls.Add(this.txtMthThreadY);
            this.pnlDetailsImage.Controls.Add(this.txtMthThreadX);
            this.pnlDetailsImage.Controls.Add(this.pictureBox1);
            this.pnlDetailsImage.Location = new System.Drawing.Point(25, 119);
            this.pnlDetailsImage.Name = "pnlDetailsImage";
            this.pnlDetailsImage.Size = new System.Drawing.Size(217, 186);
            this.pnlDetailsImage.TabIndex = 34;
            //
            // LthTlFullFormThreadCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlDetailsImage);
            this.Controls.Add(this.pnlInsertThicknessLbl);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.txtMthInscribedDia);
            this.Controls.Add(this.txtMthThreadTPI);
            this.Controls.Add(this.txtMthInsertThickness);
            this.Controls.Add(this.cboInscribedDia);
            this.Controls.Add(this.cboThreadTPI);
            this.Controls.Add(this.cboThreadStyle);
            this.Name = "LthTlFullFormThreadCtrl";
            this.Size = new System.Drawing.Size(278, 340);
            this.Load += new System.EventHandler(this.LthTl75eDiamondCtrl_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pnlInsertThicknessLbl.ResumeLayout(false);
            this.pnlInsertThicknessLbl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pnlDetailsImage.ResumeLayout(false);
            this.pnlDetailsImage.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblInsertThickness;
        private System.Windows.Forms.Label lblIscribedDia;
        private System.Windows.Forms.Label lblTPI;
        private System.Windows.Forms.Label lblStyle;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel pnlInsertThicknessLbl;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel pnlDetailsImage;
        public System.Windows.Forms.ComboBox cboThreadStyle;
        public System.Windows.Forms.ComboBox cboThreadTPI;
        public System.Windows.Forms.ComboBox cboInscribedDia;
        public LORLEVEX.Controls.Library.MathTextBox txtMthInsertThickness;
        public LORLEVEX.Controls.Library.MathTextBox txtMthThreadTPI;
        public LORLEVEX.Controls.Library.MathTextBox txtMthInscribedDia;
        public LORLEVEX.Controls.Library.MathTextBox txtMthThreadX;
        public LORLEVEX.Controls.Library.MathTextBox txtMthThreadY;
    }
}
