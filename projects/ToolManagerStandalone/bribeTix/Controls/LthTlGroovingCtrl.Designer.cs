namespace bribeTix.Controls
{
    partial class LthTlGroovingCtrl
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
            this.lblInsertWidth = new System.Windows.Forms.Label();
            this.lblTipWidth = new System.Windows.Forms.Label();
            this.cboTipWidth = new System.Windows.Forms.ComboBox();
            this.cboTipRad = new System.Windows.Forms.ComboBox();
            this.cboInsertWidth = new System.Windows.Forms.ComboBox();
            this.txtMthBackRelief = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthTipWidth = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthTipRad = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthInsertWidth = new LORLEVEX.Controls.Library.MathTextBox();
            this.lblTipRad = new System.Windows.Forms.Label();
            this.chkFullRad = new System.Windows.Forms.CheckBox();
            this.lblFaceAngle = new System.Windows.Forms.Label();
            this.txtMthFaceAngle = new LORLEVEX.Controls.Library.MathTextBox();
            this.lblTipLength = new System.Windows.Forms.Label();
            this.txtMthTipLength = new LORLEVEX.Controls.Library.MathTextBox();
            this.chkDeflectionComp = new System.Windows.Forms.CheckBox();
            this.txtMthDeflectionComp = new LORLEVEX.Controls.Library.MathTextBox();
            this.lblInsertThickness = new System.Windows.Forms.Label();
            this.txtMthInsertThickness = new LORLEVEX.Controls.Library.MathTextBox();
            this.lblLength = new System.Windows.Forms.Label();
            this.txtMthInsertLength = new LORLEVEX.Controls.Library.MathTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel9.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblBackRelief
            // 
            this.lblBackRelief.AutoSize = true;
            this.lblBackRelief.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblBackRelief.Location = new System.Drawing.Point(24, 3);
            this.lblBackRelief.Name = "lblBackRelief";
            this.lblBackRelief.Size = new System.Drawing.Size(62, 13);
            this.lblBackRelief.TabIndex = 27;
            this.lblBackRelief.Text = "Back Relief";
            // 
            // lblInsertWidth
            // 
            this.lblInsertWidth.AutoSize = true;
            this.lblInsertWidth.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblInsertWidth.Location = new System.Drawing.Point(22, 3);
            this.lblInsertWidth.Name = "lblInsertWidth";
            this.lblInsertWidth.Size = new System.Drawing.Size(64, 13);
            this.lblInsertWidth.TabIndex = 26;
            this.lblInsertWidth.Text = "Insert Width";
            // 
            // lblTipWidth
            // 
            this.lblTipWidth.AutoSize = true;
            this.lblTipWidth.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTipWidth.Location = new System.Drawing.Point(33, 3);
            this.lblTipWidth.Name = "lblTipWidth";
            this.lblTipWidth.Size = new System.Drawing.Size(53, 13);
            this.lblTipWidth.TabIndex = 25;
            this.lblTipWidth.Text = "Tip Width";
            // 
            // cboTipWidth
            // 
            this.cboTipWidth.FormattingEnabled = true;
            this.cboTipWidth.Location = new System.Drawing.Point(103, 15);
            this.cboTipWidth.Name = "cboTipWidth";
            this.cboTipWidth.Size = new System.Drawing.Size(71, 21);
            this.cboTipWidth.TabIndex = 29;
            this.cboTipWidth.Visible = false;
            this.cboTipWidth.SelectedIndexChanged += new System.EventHandler(this.cboTipWidth_SelectedIndexChanged);
            // 
            // cboTipRad
            // 
            this.cboTipRad.FormattingEnabled = true;
            this.cboTipRad.Location = new System.Drawing.Point(103, 39);
            this.cboTipRad.Name = "cboTipRad";
            this.cboTipRad.Size = new System.Drawing.Size(71, 21);
            this.cboTipRad.TabIndex = 29;
            this.cboTipRad.Visible = false;
            this.cboTipRad.SelectedIndexChanged += new System.EventHandler(this.cboTipRad_SelectedIndexChanged);
            // 
            // cboInsertWidth
            // 
            this.cboInsertWidth.FormattingEnabled = true;
            this.cboInsertWidth.Location = new System.Drawing.Point(103, 65);
            this.cboInsertWidth.Name = "cboInsertWidth";
            this.cboInsertWidth.Size = new System.Drawing.Size(71, 21);
            this.cboInsertWidth.TabIndex = 29;
            this.cboInsertWidth.Visible = false;
            this.cboInsertWidth.SelectedIndexChanged += new System.EventHandler(this.cboInsertWidth_SelectedIndexChanged);
            // 
            // txtMthBackRelief
            // 
            this.txtMthBackRelief.CalculateOnLeave = true;
            this.txtMthBackRelief.Cue = "";
            this.txtMthBackRelief.DecimalPlaces = 4;
            this.txtMthBackRelief.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthBackRelief.ForeColor = System.Drawing.Color.Black;
            this.txtMthBackRelief.Location = new System.Drawing.Point(103, 196);
            this.txtMthBackRelief.Name = "txtMthBackRelief";
            this.txtMthBackRelief.Size = new System.Drawing.Size(51, 20);
            this.txtMthBackRelief.TabIndex = 30;
            this.txtMthBackRelief.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            this.txtMthBackRelief.Leave += new System.EventHandler(this.txtMthBackRelief_Leave);
            // 
            // txtMthTipWidth
            // 
            this.txtMthTipWidth.CalculateOnLeave = true;
            this.txtMthTipWidth.Cue = "";
            this.txtMthTipWidth.DecimalPlaces = 4;
            this.txtMthTipWidth.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthTipWidth.ForeColor = System.Drawing.Color.Black;
            this.txtMthTipWidth.Location = new System.Drawing.Point(103, 16);
            this.txtMthTipWidth.Name = "txtMthTipWidth";
            this.txtMthTipWidth.Size = new System.Drawing.Size(51, 20);
            this.txtMthTipWidth.TabIndex = 31;
            this.txtMthTipWidth.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            this.txtMthTipWidth.Leave += new System.EventHandler(this.txtMthTipWidth_Leave);
            // 
            // txtMthTipRad
            // 
            this.txtMthTipRad.CalculateOnLeave = true;
            this.txtMthTipRad.Cue = "";
            this.txtMthTipRad.DecimalPlaces = 4;
            this.txtMthTipRad.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthTipRad.ForeColor = System.Drawing.Color.Black;
            this.txtMthTipRad.Location = new System.Drawing.Point(103, 39);
            this.txtMthTipRad.Name = "txtMthTipRad";
            this.txtMthTipRad.Size = new System.Drawing.Size(51, 20);
            this.txtMthTipRad.TabIndex = 31;
            this.txtMthTipRad.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            this.txtMthTipRad.Leave += new System.EventHandler(this.txtMthTipRad_Leave);
            // 
            // txtMthInsertWidth
            // 
            this.txtMthInsertWidth.CalculateOnLeave = true;
            this.txtMthInsertWidth.Cue = "";
            this.txtMthInsertWidth.DecimalPlaces = 4;
            this.txtMthInsertWidth.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthInsertWidth.ForeColor = System.Drawing.Color.Black;
            this.txtMthInsertWidth.Location = new System.Drawing.Point(103, 65);
            this.txtMthInsertWidth.Name = "txtMthInsertWidth";
            this.txtMthInsertWidth.Size = new System.Drawing.Size(51, 20);
            this.txtMthInsertWidth.TabIndex = 31;
            this.txtMthInsertWidth.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            this.txtMthInsertWidth.Leave += new System.EventHandler(this.txtMthInsertWidth_Leave);
            // 
            // lblTipRad
            // 
            this.lblTipRad.AutoSize = true;
            this.lblTipRad.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTipRad.Location = new System.Drawing.Point(44, 3);
            this.lblTipRad.Name = "lblTipRad";
            this.lblTipRad.Size = new System.Drawing.Size(42, 13);
            this.lblTipRad.TabIndex = 28;
            this.lblTipRad.Text = "TipRad";
            // 
            // chkFullRad
            // 
            this.chkFullRad.AutoSize = true;
            this.chkFullRad.Location = new System.Drawing.Point(103, 95);
            this.chkFullRad.Name = "chkFullRad";
            this.chkFullRad.Size = new System.Drawing.Size(78, 17);
            this.chkFullRad.TabIndex = 32;
            this.chkFullRad.Text = "Full Radius";
            this.chkFullRad.UseVisualStyleBackColor = true;
            this.chkFullRad.Visible = false;
            // 
            // lblFaceAngle
            // 
            this.lblFaceAngle.AutoSize = true;
            this.lblFaceAngle.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblFaceAngle.Location = new System.Drawing.Point(25, 3);
            this.lblFaceAngle.Name = "lblFaceAngle";
            this.lblFaceAngle.Size = new System.Drawing.Size(61, 13);
            this.lblFaceAngle.TabIndex = 27;
            this.lblFaceAngle.Text = "Face Angle";
            // 
            // txtMthFaceAngle
            // 
            this.txtMthFaceAngle.CalculateOnLeave = true;
            this.txtMthFaceAngle.Cue = "";
            this.txtMthFaceAngle.DecimalPlaces = 4;
            this.txtMthFaceAngle.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthFaceAngle.ForeColor = System.Drawing.Color.Black;
            this.txtMthFaceAngle.Location = new System.Drawing.Point(103, 144);
            this.txtMthFaceAngle.Name = "txtMthFaceAngle";
            this.txtMthFaceAngle.Size = new System.Drawing.Size(51, 20);
            this.txtMthFaceAngle.TabIndex = 30;
            this.txtMthFaceAngle.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            this.txtMthFaceAngle.Leave += new System.EventHandler(this.txtMthFaceAngle_Leave);
            // 
            // lblTipLength
            // 
            this.lblTipLength.AutoSize = true;
            this.lblTipLength.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTipLength.Location = new System.Drawing.Point(28, 3);
            this.lblTipLength.Name = "lblTipLength";
            this.lblTipLength.Size = new System.Drawing.Size(58, 13);
            this.lblTipLength.TabIndex = 27;
            this.lblTipLength.Text = "Tip Length";
            // 
            // txtMthTipLength
            // 
            this.txtMthTipLength.CalculateOnLeave = true;
            this.txtMthTipLength.Cue = "";
            this.txtMthTipLength.DecimalPlaces = 4;
            this.txtMthTipLength.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthTipLength.ForeColor = System.Drawing.Color.Black;
            this.txtMthTipLength.Location = new System.Drawing.Point(103, 170);
            this.txtMthTipLength.Name = "txtMthTipLength";
            this.txtMthTipLength.Size = new System.Drawing.Size(51, 20);
            this.txtMthTipLength.TabIndex = 30;
            this.txtMthTipLength.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            this.txtMthTipLength.Leave += new System.EventHandler(this.txtMthTipLength_Leave);
            // 
            // chkDeflectionComp
            // 
            this.chkDeflectionComp.AutoSize = true;
            this.chkDeflectionComp.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkDeflectionComp.Location = new System.Drawing.Point(89, 3);
            this.chkDeflectionComp.Name = "chkDeflectionComp";
            this.chkDeflectionComp.Size = new System.Drawing.Size(107, 18);
            this.chkDeflectionComp.TabIndex = 32;
            this.chkDeflectionComp.Text = "Deflection Comp.";
            this.chkDeflectionComp.UseVisualStyleBackColor = true;
            this.chkDeflectionComp.CheckedChanged += new System.EventHandler(this.chkDeflectionComp_CheckedChanged);
            // 
            // txtMthDeflectionComp
            // 
            this.txtMthDeflectionComp.CalculateOnLeave = true;
            this.txtMthDeflectionComp.Cue = "";
            this.txtMthDeflectionComp.DecimalPlaces = 4;
            this.txtMthDeflectionComp.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthDeflectionComp.ForeColor = System.Drawing.Color.Black;
            this.txtMthDeflectionComp.Location = new System.Drawing.Point(212, 226);
            this.txtMthDeflectionComp.Name = "txtMthDeflectionComp";
            this.txtMthDeflectionComp.Size = new System.Drawing.Size(51, 20);
            this.txtMthDeflectionComp.TabIndex = 30;
            this.txtMthDeflectionComp.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            this.txtMthDeflectionComp.Leave += new System.EventHandler(this.txtMthDeflectionComp_Leave);
            // 
            // lblInsertThickness
            // 
            this.lblInsertThickness.AutoSize = true;
            this.lblInsertThickness.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblInsertThickness.Location = new System.Drawing.Point(30, 3);
            this.lblInsertThickness.Name = "lblInsertThickness";
            this.lblInsertThickness.Size = new System.Drawing.Size(56, 13);
            this.lblInsertThickness.TabIndex = 27;
            this.lblInsertThickness.Text = "Thickness";
            // 
            // txtMthInsertThickness
            // 
            this.txtMthInsertThickness.CalculateOnLeave = true;
            this.txtMthInsertThickness.Cue = "";
            this.txtMthInsertThickness.DecimalPlaces = 4;
            this.txtMthInsertThickness.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthInsertThickness.ForeColor = System.Drawing.Color.Black;
            this.txtMthInsertThickness.Location = new System.Drawing.Point(103, 92);
            this.txtMthInsertThickness.Name = "txtMthInsertThickness";
            this.txtMthInsertThickness.Size = new System.Drawing.Size(51, 20);
            this.txtMthInsertThickness.TabIndex = 30;
            this.txtMthInsertThickness.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            this.txtMthInsertThickness.Leave += new System.EventHandler(this.txtMthInsertThickness_Leave);
            // 
            // lblLength
            // 
            this.lblLength.AutoSize = true;
            this.lblLength.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblLength.Location = new System.Drawing.Point(46, 3);
            this.lblLength.Name = "lblLength";
            this.lblLength.Size = new System.Drawing.Size(40, 13);
            this.lblLength.TabIndex = 27;
            this.lblLength.Text = "Length";
            // 
            // txtMthInsertLength
            // 
            this.txtMthInsertLength.CalculateOnLeave = true;
            this.txtMthInsertLength.Cue = "";
            this.txtMthInsertLength.DecimalPlaces = 4;
            this.txtMthInsertLength.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthInsertLength.ForeColor = System.Drawing.Color.Black;
            this.txtMthInsertLength.Location = new System.Drawing.Point(103, 117);
            this.txtMthInsertLength.Name = "txtMthInsertLength";
            this.txtMthInsertLength.Size = new System.Drawing.Size(51, 20);
            this.txtMthInsertLength.TabIndex = 30;
            this.txtMthInsertLength.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            this.txtMthInsertLength.Leave += new System.EventHandler(this.txtMthInsertLength_Leave);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblTipWidth);
            this.panel1.Location = new System.Drawing.Point(12, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(0, 3, 1, 0);
            this.panel1.Size = new System.Drawing.Size(87, 21);
            this.panel1.TabIndex = 33;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblTipRad);
            this.panel2.Location = new System.Drawing.Point(12, 39);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(0, 3, 1, 0);
            this.panel2.Size = new System.Drawing.Size(87, 21);
            this.panel2.TabIndex = 33;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lblInsertWidth);
            this.panel3.Location = new System.Drawing.Point(12, 66);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(0, 3, 1, 0);
            this.panel3.Size = new System.Drawing.Size(87, 21);
            this.panel3.TabIndex = 33;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.lblInsertThickness);
            this.panel4.Location = new System.Drawing.Point(12, 93);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new System.Windows.Forms.Padding(0, 3, 1, 0);
            this.panel4.Size = new System.Drawing.Size(87, 21);
            this.panel4.TabIndex = 33;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.lblLength);
            this.panel5.Location = new System.Drawing.Point(12, 117);
            this.panel5.Name = "panel5";
            this.panel5.Padding = new System.Windows.Forms.Padding(0, 3, 1, 0);
            this.panel5.Size = new System.Drawing.Size(87, 21);
            this.panel5.TabIndex = 33;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.lblFaceAngle);
            this.panel6.Location = new System.Drawing.Point(12, 144);
            this.panel6.Name = "panel6";
            this.panel6.Padding = new System.Windows.Forms.Padding(0, 3, 1, 0);
            this.panel6.Size = new System.Drawing.Size(87, 21);
            this.panel6.TabIndex = 33;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.lblTipLength);
            this.panel7.Location = new System.Drawing.Point(12, 170);
            this.panel7.Name = "panel7";
            this.panel7.Padding = new System.Windows.Forms.Padding(0, 3, 1, 0);
            this.panel7.Size = new System.Drawing.Size(87, 21);
            this.panel7.TabIndex = 33;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.lblBackRelief);
            this.panel8.Location = new System.Drawing.Point(12, 196);
            this.panel8.Name = "panel8";
            this.panel8.Padding = new System.Windows.Forms.Padding(0, 3, 1, 0);
            this.panel8.Size = new System.Drawing.Size(87, 21);
            this.panel8.TabIndex = 33;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.chkDeflectionComp);
            this.panel9.Location = new System.Drawing.Point(9, 226);
            this.panel9.Name = "panel9";
            this.panel9.Padding = new System.Windows.Forms.Padding(0, 3, 1, 0);
            this.panel9.Size = new System.Drawing.Size(197, 21);
            this.panel9.TabIndex = 34;
            // 
            // LthTlGroovingCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel9);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.txtMthInsertWidth);
            this.Controls.Add(this.txtMthTipRad);
            this.Controls.Add(this.txtMthTipWidth);
            this.Controls.Add(this.txtMthTipLength);
            this.Controls.Add(this.txtMthInsertThickness);
            this.Controls.Add(this.txtMthInsertLength);
            this.Controls.Add(this.txtMthFaceAngle);
            this.Controls.Add(this.txtMthDeflectionComp);
            this.Controls.Add(this.txtMthBackRelief);
            this.Controls.Add(this.cboInsertWidth);
            this.Controls.Add(this.cboTipRad);
            this.Controls.Add(this.cboTipWidth);
            this.Controls.Add(this.chkFullRad);
            this.Name = "LthTlGroovingCtrl";
            this.Size = new System.Drawing.Size(278, 340);
            this.Load += new System.EventHandler(this.LthTlGroovingCtrl_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblBackRelief;
        private System.Windows.Forms.Label lblInsertWidth;
        private System.Windows.Forms.Label lblTipWidth;
        private System.Windows.Forms.ComboBox cboInsertWidth;
        private LORLEVEX.Controls.Library.MathTextBox txtMthInsertWidth;
        private System.Windows.Forms.Label lblTipRad;
        private System.Windows.Forms.Label lblFaceAngle;
        private System.Windows.Forms.Label lblTipLength;
        private System.Windows.Forms.Label lblInsertThickness;
        private System.Windows.Forms.Label lblLength;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel9;
        public LORLEVEX.Controls.Library.MathTextBox txtMthTipWidth;
        public System.Windows.Forms.ComboBox cboTipWidth;
        public System.Windows.Forms.ComboBox cboTipRad;
        public LORLEVEX.Controls.Library.MathTextBox txtMthBackRelief;
        public LORLEVEX.Controls.Library.MathTextBox txtMthTipRad;
        public System.Windows.Forms.CheckBox chkFullRad;
        public LORLEVEX.Controls.Library.MathTextBox txtMthFaceAngle;
        public LORLEVEX.Controls.Library.MathTextBox txtMthTipLength;
        public System.Windows.Forms.CheckBox chkDeflectionComp;
        public LORLEVEX.Controls.Library.MathTextBox txtMthDeflectionComp;
        public LORLEVEX.Controls.Library.MathTextBox txtMthInsertThickness;
        public LORLEVEX.Controls.Library.MathTextBox txtMthInsertLength;
    }
}
