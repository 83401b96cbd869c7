namespace bribeTix.Controls
{
    partial class LthTlRectangleCtrl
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
            this.lblBackRelief = new System.Windows.Forms.Label();
            this.lblInsertThickness = new System.Windows.Forms.Label();
            this.lblSize = new System.Windows.Forms.Label();
            this.lblTipRad = new System.Windows.Forms.Label();
            this.cboTipRad = new System.Windows.Forms.ComboBox();
            this.cboInsertWidth = new System.Windows.Forms.ComboBox();
            this.cboInsertThickness = new System.Windows.Forms.ComboBox();
            this.txtMthBackRelief = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthTipRad = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthInsertLength = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthInsertThickness = new LORLEVEX.Controls.Library.MathTextBox();
            this.lblW = new System.Windows.Forms.Label();
            this.txtMthInsertWidth = new LORLEVEX.Controls.Library.MathTextBox();
            this.lblL = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblBackRelief
            // 
            this.lblBackRelief.AutoSize = true;
            this.lblBackRelief.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblBackRelief.Location = new System.Drawing.Point(16, 3);
            this.lblBackRelief.Name = "lblBackRelief";
            this.lblBackRelief.Size = new System.Drawing.Size(62, 13);
            this.lblBackRelief.TabIndex = 27;
            this.lblBackRelief.Text = "Back Relief";
            // 
            // lblInsertThickness
            // 
            this.lblInsertThickness.AutoSize = true;
            this.lblInsertThickness.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblInsertThickness.Location = new System.Drawing.Point(22, 3);
            this.lblInsertThickness.Name = "lblInsertThickness";
            this.lblInsertThickness.Size = new System.Drawing.Size(56, 13);
            this.lblInsertThickness.TabIndex = 26;
            this.lblInsertThickness.Text = "Thickness";
            // 
            // lblSize
            // 
            this.lblSize.AutoSize = true;
            this.lblSize.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblSize.Location = new System.Drawing.Point(51, 3);
            this.lblSize.Name = "lblSize";
            this.lblSize.Size = new System.Drawing.Size(27, 13);
            this.lblSize.TabIndex = 28;
            this.lblSize.Text = "Size";
            this.lblSize.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblTipRad
            // 
            this.lblTipRad.AutoSize = true;
            this.lblTipRad.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTipRad.Location = new System.Drawing.Point(33, 3);
            this.lblTipRad.Name = "lblTipRad";
            this.lblTipRad.Size = new System.Drawing.Size(45, 13);
            this.lblTipRad.TabIndex = 25;
            this.lblTipRad.Text = "Tip Rad";
            // 
            // cboTipRad
            // 
            this.cboTipRad.FormattingEnabled = true;
            this.cboTipRad.Location = new System.Drawing.Point(88, 15);
            this.cboTipRad.Name = "cboTipRad";
            this.cboTipRad.Size = new System.Drawing.Size(71, 21);
            this.cboTipRad.TabIndex = 29;
            this.cboTipRad.SelectedIndexChanged += new System.EventHandler(this.cboTipRad_SelectedIndexChanged);
            // 
            // cboInsertWidth
            // 
            this.cboInsertWidth.FormattingEnabled = true;
            this.cboInsertWidth.Location = new System.Drawing.Point(88, 39);
            this.cboInsertWidth.Name = "cboInsertWidth";
            this.cboInsertWidth.Size = new System.Drawing.Size(71, 21);
            this.cboInsertWidth.TabIndex = 29;
            this.cboInsertWidth.SelectedIndexChanged += new System.EventHandler(this.cboInsertWidth_SelectedIndexChanged);
            // 
            // cboInsertThickness
            // 
            this.cboInsertThickness.FormattingEnabled = true;
            this.cboInsertThickness.Location = new System.Drawing.Point(88, 65);
            this.cboInsertThickness.Name = "cboInsertThickness";
            this.cboInsertThickness.Size = new System.Drawing.Size(71, 21);
            this.cboInsertThickness.TabIndex = 29;
            this.cboInsertThickness.SelectedIndexChanged += new System.EventHandler(this.cboInsertThickness_SelectedIndexChanged);
            // 
            // txtMthBackRelief
            // 
            this.txtMthBackRelief.CalculateOnLeave = true;
            this.txtMthBackRelief.Cue = "";
            this.txtMthBackRelief.DecimalPlaces = 4;
            this.txtMthBackRelief.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthBackRelief.ForeColor = System.Drawing.Color.Black;
            this.txtMthBackRelief.Location = new System.Drawing.Point(88, 92);
            this.txtMthBackRelief.Name = "txtMthBackRelief";
            this.txtMthBackRelief.Size = new System.Drawing.Size(51, 20);
            this.txtMthBackRelief.TabIndex = 30;
            this.txtMthBackRelief.UnitScale = (LORLEVEX.Controls.Library.Scales)2;
            this.txtMthBackRelief.Leave += new System.EventHandler(this.txtMthBackRelief_Leave);
            // 
            // txtMthTipRad
            // 
            this.txtMthTipRad.CalculateOnLeave = true;
            this.txtMthTipRad.Cue = "";
            this.txtMthTipRad.DecimalPlaces = 4;
            this.txtMthTipRad.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthTipRad.ForeColor = System.Drawing.Color.Black;
            this.txtMthTipRad.Location = new System.Drawing.Point(88, 16);
            this.txtMthTipRad.Name = "txtMthTipRad";
            this.txtMthTipRad.Size = new System.Drawing.Size(51, 20);
            this.txtMthTipRad.TabIndex = 31;
            this.txtMthTipRad.UnitScale = (LORLEVEX.Controls.Library.Scales)2;
            // 
            // txtMthInsertLength
            // 
            this.txtMthInsertLength.CalculateOnLeave = true;
            this.txtMthInsertLength.Cue = "";
            this.txtMthInsertLength.DecimalPlaces = 4;
            this.txtMthInsertLength.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthInsertLength.ForeColor = System.Drawing.Color.Black;
            this.txtMthInsertLength.Location = new System.Drawing.Point(88, 39);
            this.txtMthInsertLength.Name = "txtMthInsertLength";
            this.txtMthInsertLength.Size = new System.Drawing.Size(51, 20);
            this.txtMthInsertLength.TabIndex = 31;
            this.txtMthInsertLength.UnitScale = (LORLEVEX.Controls.Library.Scales)2;
            this.txtMthInsertLength.Leave += new System.EventHandler(this.txtMthInsertLength_Leave);
            // 
            // txtMthInsertThickness
            // 
            this.txtMthInsertThickness.CalculateOnLeave = true;
            this.txtMthInsertThickness.Cue = "";
            this.txtMthInsertThickness.DecimalPlaces = 4;
            this.txtMthInsertThickness.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthInsertThickness.ForeColor = System.Drawing.Color.Black;
            this.txtMthInsertThickness.Location = new System.Drawing.Point(88, 65);
            this.txtMthInsertThickness.Name = "txtMthInsertThickness";
            this.txtMthInsertThickness.Size = new System.Drawing.Size(51, 20);
            this.txtMthInsertThickness.TabIndex = 31;
            this.txtMthInsertThickness.UnitScale = (LORLEVEX.Controls.Library.Scales)2;
            this.txtMthInsertThickness.Leave += new System.EventHandler(this.txtMthInsertThickness_Leave);
            // 
            // lblW
            // 
            this.lblW.AutoSize = true;
            this.lblW.Location = new System.Drawing.Point(175, 42);
            this.lblW.Name = "lblW";
            this.lblW.Size = new System.Drawing.Size(18, 13);
            this.lblW.TabIndex = 27;
            this.lblW.Text = "W";
            // 
            // txtMthInsertWidth
            // 
            this.txtMthInsertWidth.CalculateOnLeave = true;
            this.txtMthInsertWidth.Cue = "";
            this.txtMthInsertWidth.DecimalPlaces = 4;
            this.txtMthInsertWidth.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthInsertWidth.ForeColor = System.Drawing.Color.Black;
            this.txtMthInsertWidth.Location = new System.Drawing.Point(201, 39);
            this.txtMthInsertWidth.Name = "txtMthInsertWidth";
            this.txtMthInsertWidth.Size = new System.Drawing.Size(51, 20);
            this.txtMthInsertWidth.TabIndex = 30;
            this.txtMthInsertWidth.UnitScale = (LORLEVEX.Controls.Library.Scales)2;
            this.txtMthInsertWidth.Leave += new System.EventHandler(this.txtMthInsertWidth_Leave);
            // 
            // lblL
            // 
            this.lblL.AutoSize = true;
            this.lblL.Location = new System.Drawing.Point(69, 42);
            this.lblL.Name = "lblL";
            this.lblL.Size = new System.Drawing.Size(13, 13);
            this.lblL.TabIndex = 28;
            this.lblL.Text = "L";
            this.lblL.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblTipRad);
            this.panel1.Location = new System.Drawing.Point(6, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(0, 3, 1, 0);
            this.panel1.Size = new System.Drawing.Size(79, 20);
            this.panel1.TabIndex = 32;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblSize);
            this.panel2.Location = new System.Drawing.Point(6, 39);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(0, 3, 1, 0);
            this.panel2.Size = new System.Drawing.Size(79, 20);
            this.panel2.TabIndex = 32;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lblInsertThickness);
            this.panel3.Location = new System.Drawing.Point(6, 65);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(0, 3, 1, 0);
            this.panel3.Size = new System.Drawing.Size(79, 20);
            this.panel3.TabIndex = 32;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.lblBackRelief);
            this.panel4.Location = new System.Drawing.Point(6, 92);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new System.Windows.Forms.Padding(0, 3, 1, 0);
            this.panel4.Size = new System.Drawing.Size(79, 20);
            this.panel4.TabIndex = 32;
            // 
            // LthTlRectangleCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.lblL);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.txtMthInsertThickness);
            this.Controls.Add(this.txtMthInsertLength);
            this.Controls.Add(this.txtMthTipRad);
            this.Controls.Add(this.txtMthInsertWidth);
            this.Controls.Add(this.txtMthBackRelief);
            this.Controls.Add(this.cboInsertThickness);
            this.Controls.Add(this.cboInsertWidth);
            this.Controls.Add(this.lblW);
            this.Controls.Add(this.cboTipRad);
            this.Name = "LthTlRectangleCtrl";
            this.Size = new System.Drawing.Size(278, 340);
            this.Load += new System.EventHandler(this.LthTlRectangleCtrl_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblBackRelief;
        private System.Windows.Forms.Label lblInsertThickness;
        private System.Windows.Forms.Label lblSize;
        private System.Windows.Forms.Label lblTipRad;
        private System.Windows.Forms.Label lblW;
        private System.Windows.Forms.Label lblL;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        public System.Windows.Forms.ComboBox cboTipRad;
        public LORLEVEX.Controls.Library.MathTextBox txtMthTipRad;
        public LORLEVEX.Controls.Library.MathTextBox txtMthInsertLength;
        public System.Windows.Forms.ComboBox cboInsertWidth;
        public System.Windows.Forms.ComboBox cboInsertThickness;
        public LORLEVEX.Controls.Library.MathTextBox txtMthBackRelief;
        public LORLEVEX.Controls.Library.MathTextBox txtMthInsertThickness;
        public LORLEVEX.Controls.Library.MathTextBox txtMthInsertWidth;
    }
}
