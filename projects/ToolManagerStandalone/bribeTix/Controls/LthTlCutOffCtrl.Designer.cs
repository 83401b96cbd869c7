namespace bribeTix.Controls
{
    partial class LthTlCutOffCtrl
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
            this.lblBackRelief = new System.Windows.Forms.Label();
            this.lblTipWidth = new System.Windows.Forms.Label();
            this.cboTipWidth = new System.Windows.Forms.ComboBox();
            this.cboTipRad = new System.Windows.Forms.ComboBox();
            this.cboFaceAngle = new System.Windows.Forms.ComboBox();
            this.txtMthBackRelief = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthTipWidth = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthTipRad = new LORLEVEX.Controls.Library.MathTextBox();
            this.lblTipRad = new System.Windows.Forms.Label();
            this.lblFaceAngle = new System.Windows.Forms.Label();
            this.txtMthFaceAngle = new LORLEVEX.Controls.Library.MathTextBox();
            this.lblInsertLength = new System.Windows.Forms.Label();
            this.txtMthInsertLength = new LORLEVEX.Controls.Library.MathTextBox();
            this.lblInsertThickness = new System.Windows.Forms.Label();
            this.txtMthInsertThickness = new LORLEVEX.Controls.Library.MathTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblBackRelief
            // 
            this.lblBackRelief.AutoSize = true;
            this.lblBackRelief.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblBackRelief.Location = new System.Drawing.Point(37, 3);
            this.lblBackRelief.Name = "lblBackRelief";
            this.lblBackRelief.Size = new System.Drawing.Size(62, 13);
            this.lblBackRelief.TabIndex = 27;
            this.lblBackRelief.Text = "Back Relief";
            // 
            // lblTipWidth
            // 
            this.lblTipWidth.AutoSize = true;
            this.lblTipWidth.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTipWidth.Location = new System.Drawing.Point(46, 3);
            this.lblTipWidth.Name = "lblTipWidth";
            this.lblTipWidth.Size = new System.Drawing.Size(53, 13);
            this.lblTipWidth.TabIndex = 25;
            this.lblTipWidth.Text = "Tip Width";
            // 
            // cboTipWidth
            // 
            this.cboTipWidth.FormattingEnabled = true;
            this.cboTipWidth.Location = new System.Drawing.Point(106, 15);
            this.cboTipWidth.Name = "cboTipWidth";
            this.cboTipWidth.Size = new System.Drawing.Size(71, 21);
            this.cboTipWidth.TabIndex = 29;
            this.cboTipWidth.Visible = false;
            this.cboTipWidth.SelectedIndexChanged += new System.EventHandler(this.cboTipWidth_SelectedIndexChanged);
            // 
            // cboTipRad
            // 
            this.cboTipRad.FormattingEnabled = true;
            this.cboTipRad.Location = new System.Drawing.Point(106, 39);
            this.cboTipRad.Name = "cboTipRad";
            this.cboTipRad.Size = new System.Drawing.Size(71, 21);
            this.cboTipRad.TabIndex = 29;
            this.cboTipRad.Visible = false;
            this.cboTipRad.SelectedIndexChanged += new System.EventHandler(this.cboTipRad_SelectedIndexChanged);
            // 
            // cboFaceAngle
            // 
            this.cboFaceAngle.FormattingEnabled = true;
            this.cboFaceAngle.Location = new System.Drawing.Point(106, 65);
            this.cboFaceAngle.Name = "cboFaceAngle";
            this.cboFaceAngle.Size = new System.Drawing.Size(71, 21);
            this.cboFaceAngle.TabIndex = 29;
            this.cboFaceAngle.Visible = false;
            this.cboFaceAngle.SelectedIndexChanged += new System.EventHandler(this.cboFaceAngle_SelectedIndexChanged);
            // 
            // txtMthBackRelief
            // 
            this.txtMthBackRelief.CalculateOnLeave = true;
            this.txtMthBackRelief.Cue = "";
            this.txtMthBackRelief.DecimalPlaces = 4;
            this.txtMthBackRelief.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthBackRelief.ForeColor = System.Drawing.Color.Black;
            this.txtMthBackRelief.Location = new System.Drawing.Point(106, 144);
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
            this.txtMthTipWidth.Location = new System.Drawing.Point(106, 16);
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
            this.txtMthTipRad.Location = new System.Drawing.Point(106, 39);
            this.txtMthTipRad.Name = "txtMthTipRad";
            this.txtMthTipRad.Size = new System.Drawing.Size(51, 20);
            this.txtMthTipRad.TabIndex = 31;
            this.txtMthTipRad.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            this.txtMthTipRad.Leave += new System.EventHandler(this.txtMthTipRad_Leave);
            // 
            // lblTipRad
            // 
            this.lblTipRad.AutoSize = true;
            this.lblTipRad.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTipRad.Location = new System.Drawing.Point(57, 3);
            this.lblTipRad.Name = "lblTipRad";
            this.lblTipRad.Size = new System.Drawing.Size(42, 13);
            this.lblTipRad.TabIndex = 28;
            this.lblTipRad.Text = "TipRad";
            // 
            // lblFaceAngle
            // 
            this.lblFaceAngle.AutoSize = true;
            this.lblFaceAngle.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblFaceAngle.Location = new System.Drawing.Point(38, 3);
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
            this.txtMthFaceAngle.Location = new System.Drawing.Point(106, 66);
            this.txtMthFaceAngle.Name = "txtMthFaceAngle";
            this.txtMthFaceAngle.Size = new System.Drawing.Size(51, 20);
            this.txtMthFaceAngle.TabIndex = 30;
            this.txtMthFaceAngle.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            this.txtMthFaceAngle.TextChanged += new System.EventHandler(this.txtMthFaceAngle_TextChanged);
            // 
            // lblInsertLength
            // 
            this.lblInsertLength.AutoSize = true;
            this.lblInsertLength.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblInsertLength.Location = new System.Drawing.Point(59, 3);
            this.lblInsertLength.Name = "lblInsertLength";
            this.lblInsertLength.Size = new System.Drawing.Size(40, 13);
            this.lblInsertLength.TabIndex = 27;
            this.lblInsertLength.Text = "Length";
            // 
            // txtMthInsertLength
            // 
            this.txtMthInsertLength.CalculateOnLeave = true;
            this.txtMthInsertLength.Cue = "";
            this.txtMthInsertLength.DecimalPlaces = 4;
            this.txtMthInsertLength.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthInsertLength.ForeColor = System.Drawing.Color.Black;
            this.txtMthInsertLength.Location = new System.Drawing.Point(106, 118);
            this.txtMthInsertLength.Name = "txtMthInsertLength";
            this.txtMthInsertLength.Size = new System.Drawing.Size(51, 20);
            this.txtMthInsertLength.TabIndex = 30;
            this.txtMthInsertLength.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            this.txtMthInsertLength.Leave += new System.EventHandler(this.txtMthInsertLength_Leave);
            // 
            // lblInsertThickness
            // 
            this.lblInsertThickness.AutoSize = true;
            this.lblInsertThickness.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblInsertThickness.Location = new System.Drawing.Point(43, 3);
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
            this.txtMthInsertThickness.Location = new System.Drawing.Point(106, 92);
            this.txtMthInsertThickness.Name = "txtMthInsertThickness";
            this.txtMthInsertThickness.Size = new System.Drawing.Size(51, 20);
            this.txtMthInsertThickness.TabIndex = 30;
            this.txtMthInsertThickness.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            this.txtMthInsertThickness.Leave += new System.EventHandler(this.txtMthInsertThickness_Leave);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblTipWidth);
            this.panel1.Location = new System.Drawing.Point(3, 15);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(0, 3, 1, 0);
            this.panel1.Size = new System.Drawing.Size(100, 21);
            this.panel1.TabIndex = 32;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblTipRad);
            this.panel2.Location = new System.Drawing.Point(3, 39);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(0, 3, 1, 0);
            this.panel2.Size = new System.Drawing.Size(100, 21);
            this.panel2.TabIndex = 32;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lblFaceAngle);
            this.panel3.Location = new System.Drawing.Point(3, 65);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(0, 3, 1, 0);
            this.panel3.Size = new System.Drawing.Size(100, 21);
            this.panel3.TabIndex = 32;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.lblInsertThickness);
            this.panel4.Location = new System.Drawing.Point(3, 91);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new System.Windows.Forms.Padding(0, 3, 1, 0);
            this.panel4.Size = new System.Drawing.Size(100, 21);
            this.panel4.TabIndex = 32;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.lblInsertLength);
            this.panel5.Location = new System.Drawing.Point(3, 117);
            this.panel5.Name = "panel5";
            this.panel5.Padding = new System.Windows.Forms.Padding(0, 3, 1, 0);
            this.panel5.Size = new System.Drawing.Size(100, 21);
            this.panel5.TabIndex = 32;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.lblBackRelief);
            this.panel6.Location = new System.Drawing.Point(3, 144);
            this.panel6.Name = "panel6";
            this.panel6.Padding = new System.Windows.Forms.Padding(0, 3, 1, 0);
            this.panel6.Size = new System.Drawing.Size(100, 21);
            this.panel6.TabIndex = 32;
            // 
            // LthTlCutOffCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.txtMthTipRad);
            this.Controls.Add(this.txtMthTipWidth);
            this.Controls.Add(this.txtMthInsertLength);
            this.Controls.Add(this.txtMthInsertThickness);
            this.Controls.Add(this.txtMthFaceAngle);
            this.Controls.Add(this.txtMthBackRelief);
            this.Controls.Add(this.cboFaceAngle);
            this.Controls.Add(this.cboTipRad);
            this.Controls.Add(this.cboTipWidth);
            this.Name = "LthTlCutOffCtrl";
            this.Size = new System.Drawing.Size(278, 340);
            this.Load += new System.EventHandler(this.LthTlCutOffCtrl_Load);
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
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblBackRelief;
        private System.Windows.Forms.Label lblTipWidth;
        private System.Windows.Forms.Label lblTipRad;
        private System.Windows.Forms.Label lblFaceAngle;
        private System.Windows.Forms.Label lblInsertLength;
        private System.Windows.Forms.Label lblInsertThickness;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        public System.Windows.Forms.ComboBox cboTipWidth;
        public System.Windows.Forms.ComboBox cboTipRad;
        public System.Windows.Forms.ComboBox cboFaceAngle;
        public LORLEVEX.Controls.Library.MathTextBox txtMthBackRelief;
        public LORLEVEX.Controls.Library.MathTextBox txtMthTipWidth;
        public LORLEVEX.Controls.Library.MathTextBox txtMthTipRad;
        public LORLEVEX.Controls.Library.MathTextBox txtMthFaceAngle;
        public LORLEVEX.Controls.Library.MathTextBox txtMthInsertLength;
        public LORLEVEX.Controls.Library.MathTextBox txtMthInsertThickness;
    }
}
