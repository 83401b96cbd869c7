namespace bribeTix.Controls
{
    partial class MillTaperBarrelMillCtrl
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
            this.txtMthShankDia = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthShankTaperAngle = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthShankTaperLength = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthOverAllLength = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthFluteLength = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthTipRad = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthShankLargeDia = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthDistToTransition = new LORLEVEX.Controls.Library.MathTextBox();
            this.cboToolShankSelection = new System.Windows.Forms.ComboBox();
            this.picToolDimImage = new System.Windows.Forms.PictureBox();
            this.txtMthProfileRad = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthTopRad = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthFlatDia = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthTaperAngle = new LORLEVEX.Controls.Library.MathTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.picToolDimImage)).BeginInit();
            this.SuspendLayout();
            // 
            // txtMthShankDia
            // 
            this.txtMthShankDia.CalculateOnLeave = true;
            this.txtMthShankDia.Cue = "";
            this.txtMthShankDia.DecimalPlaces = 4;
            this.txtMthShankDia.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthShankDia.ForeColor = System.Drawing.Color.Black;
            this.txtMthShankDia.Location = new System.Drawing.Point(5, 102);
            this.txtMthShankDia.Name = "txtMthShankDia";
            this.txtMthShankDia.Size = new System.Drawing.Size(63, 20);
            this.txtMthShankDia.TabIndex = 93;
            this.txtMthShankDia.Text = "Shank Dia";
            this.txtMthShankDia.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            this.txtMthShankDia.TextChanged += new System.EventHandler(this.txtMthShankDia_TextChanged);
            // 
            // txtMthShankTaperAngle
            // 
            this.txtMthShankTaperAngle.CalculateOnLeave = true;
            this.txtMthShankTaperAngle.Cue = "";
            this.txtMthShankTaperAngle.DecimalPlaces = 4;
            this.txtMthShankTaperAngle.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthShankTaperAngle.ForeColor = System.Drawing.Color.Black;
            this.txtMthShankTaperAngle.Location = new System.Drawing.Point(209, 73);
            this.txtMthShankTaperAngle.Name = "txtMthShankTaperAngle";
            this.txtMthShankTaperAngle.Size = new System.Drawing.Size(62, 20);
            this.txtMthShankTaperAngle.TabIndex = 88;
            this.txtMthShankTaperAngle.Text = "Taper Angle";
            this.txtMthShankTaperAngle.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            this.txtMthShankTaperAngle.Visible = false;
            this.txtMthShankTaperAngle.TextChanged += new System.EventHandler(this.txtMthShankTaperAngle_TextChanged);
            // 
            // txtMthShankTaperLength
            // 
            this.txtMthShankTaperLength.CalculateOnLeave = true;
            this.txtMthShankTaperLength.Cue = "";
            this.txtMthShankTaperLength.DecimalPlaces = 4;
            this.txtMthShankTaperLength.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthShankTaperLength.ForeColor = System.Drawing.Color.Black;
            this.txtMthShankTaperLength.Location = new System.Drawing.Point(6, 73);
            this.txtMthShankTaperLength.Name = "txtMthShankTaperLength";
            this.txtMthShankTaperLength.Size = new System.Drawing.Size(63, 20);
            this.txtMthShankTaperLength.TabIndex = 87;
            this.txtMthShankTaperLength.Text = "Tpr Len";
            this.txtMthShankTaperLength.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            this.txtMthShankTaperLength.Visible = false;
            this.txtMthShankTaperLength.TextChanged += new System.EventHandler(this.txtMthShankTaperLength_TextChanged);
            // 
            // txtMthOverAllLength
            // 
            this.txtMthOverAllLength.CalculateOnLeave = true;
            this.txtMthOverAllLength.Cue = "";
            this.txtMthOverAllLength.DecimalPlaces = 4;
            this.txtMthOverAllLength.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthOverAllLength.ForeColor = System.Drawing.Color.Black;
            this.txtMthOverAllLength.Location = new System.Drawing.Point(172, 14);
            this.txtMthOverAllLength.Name = "txtMthOverAllLength";
            this.txtMthOverAllLength.Size = new System.Drawing.Size(63, 20);
            this.txtMthOverAllLength.TabIndex = 82;
            this.txtMthOverAllLength.Text = "Overall Ln";
            this.txtMthOverAllLength.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            this.txtMthOverAllLength.TextChanged += new System.EventHandler(this.txtMthOverAllLength_TextChanged);
            // 
            // txtMthFluteLength
            // 
            this.txtMthFluteLength.CalculateOnLeave = true;
            this.txtMthFluteLength.Cue = "";
            this.txtMthFluteLength.DecimalPlaces = 4;
            this.txtMthFluteLength.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthFluteLength.ForeColor = System.Drawing.Color.Black;
            this.txtMthFluteLength.Location = new System.Drawing.Point(156, 248);
            this.txtMthFluteLength.Name = "txtMthFluteLength";
            this.txtMthFluteLength.Size = new System.Drawing.Size(62, 20);
            this.txtMthFluteLength.TabIndex = 83;
            this.txtMthFluteLength.Text = "FluteLn";
            this.txtMthFluteLength.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            this.txtMthFluteLength.TextChanged += new System.EventHandler(this.txtMthFluteLength_TextChanged);
            // 
            // txtMthTipRad
            // 
            this.txtMthTipRad.CalculateOnLeave = true;
            this.txtMthTipRad.Cue = "";
            this.txtMthTipRad.DecimalPlaces = 4;
            this.txtMthTipRad.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthTipRad.ForeColor = System.Drawing.Color.Black;
            this.txtMthTipRad.Location = new System.Drawing.Point(6, 210);
            this.txtMthTipRad.Name = "txtMthTipRad";
            this.txtMthTipRad.Size = new System.Drawing.Size(63, 20);
            this.txtMthTipRad.TabIndex = 80;
            this.txtMthTipRad.Text = "Tip Rad";
            this.txtMthTipRad.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            this.txtMthTipRad.TextChanged += new System.EventHandler(this.txtMthTipRad_TextChanged);
            // 
            // txtMthShankLargeDia
            // 
            this.txtMthShankLargeDia.CalculateOnLeave = true;
            this.txtMthShankLargeDia.Cue = "";
            this.txtMthShankLargeDia.DecimalPlaces = 4;
            this.txtMthShankLargeDia.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthShankLargeDia.ForeColor = System.Drawing.Color.Black;
            this.txtMthShankLargeDia.Location = new System.Drawing.Point(6, 44);
            this.txtMthShankLargeDia.Name = "txtMthShankLargeDia";
            this.txtMthShankLargeDia.Size = new System.Drawing.Size(63, 20);
            this.txtMthShankLargeDia.TabIndex = 86;
            this.txtMthShankLargeDia.Text = "Lrg Dia";
            this.txtMthShankLargeDia.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            this.txtMthShankLargeDia.Visible = false;
            this.txtMthShankLargeDia.TextChanged += new System.EventHandler(this.txtMthShankLargeDia_TextChanged);
            // 
            // txtMthDistToTransition
            // 
            this.txtMthDistToTransition.AccessibleName = "Distance to Transition";
            this.txtMthDistToTransition.CalculateOnLeave = true;
            this.txtMthDistToTransition.Cue = "";
            this.txtMthDistToTransition.DecimalPlaces = 4;
            this.txtMthDistToTransition.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthDistToTransition.ForeColor = System.Drawing.Color.Black;
            this.txtMthDistToTransition.Location = new System.Drawing.Point(209, 114);
            this.txtMthDistToTransition.Name = "txtMthDistToTransition";
            this.txtMthDistToTransition.Size = new System.Drawing.Size(62, 20);
            this.txtMthDistToTransition.TabIndex = 85;
            this.txtMthDistToTransition.Text = "Shank Dist to Trans";
            this.txtMthDistToTransition.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            this.txtMthDistToTransition.Visible = false;
            this.txtMthDistToTransition.TextChanged += new System.EventHandler(this.txtMthDistToTransition_TextChanged);
            // 
            // cboToolShankSelection
            // 
            this.cboToolShankSelection.FormattingEnabled = true;
            this.cboToolShankSelection.Items.AddRange(new object[] {
            "Straight Shank",
            "Stepped Shank",
            "Tapered Shank"});
            this.cboToolShankSelection.Location = new System.Drawing.Point(23, 4);
            this.cboToolShankSelection.Name = "cboToolShankSelection";
            this.cboToolShankSelection.Size = new System.Drawing.Size(111, 21);
            this.cboToolShankSelection.TabIndex = 81;
            this.cboToolShankSelection.SelectedIndexChanged += new System.EventHandler(this.cboToolShankSelection_SelectedIndexChanged);
            // 
            // picToolDimImage
            // 
            this.picToolDimImage.Image = bribeTix.Properties.Resources.TaperedBarrelTaperShank;
            this.picToolDimImage.Location = new System.Drawing.Point(65, 31);
            this.picToolDimImage.Name = "picToolDimImage";
            this.picToolDimImage.Size = new System.Drawing.Size(144, 220);
            this.picToolDimImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picToolDimImage.TabIndex = 78;
            this.picToolDimImage.TabStop = false;
            // 
            // txtMthProfileRad
            // 
            this.txtMthProfileRad.CalculateOnLeave = true;
            this.txtMthProfileRad.Cue = "";
            this.txtMthProfileRad.DecimalPlaces = 4;
            this.txtMthProfileRad.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthProfileRad.ForeColor = System.Drawing.Color.Black;
            this.txtMthProfileRad.Location = new System.Drawing.Point(6, 187);
            this.txtMthProfileRad.Name = "txtMthProfileRad";
            this.txtMthProfileRad.Size = new System.Drawing.Size(63, 20);
            this.txtMthProfileRad.TabIndex = 93;
            this.txtMthProfileRad.Text = "ProfileRad";
            this.txtMthProfileRad.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            this.txtMthProfileRad.TextChanged += new System.EventHandler(this.txtMthProfileRad_TextChanged);
            // 
            // txtMthTopRad
            // 
            this.txtMthTopRad.CalculateOnLeave = true;
            this.txtMthTopRad.Cue = "";
            this.txtMthTopRad.DecimalPlaces = 4;
            this.txtMthTopRad.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthTopRad.ForeColor = System.Drawing.Color.Black;
            this.txtMthTopRad.Location = new System.Drawing.Point(6, 163);
            this.txtMthTopRad.Name = "txtMthTopRad";
            this.txtMthTopRad.Size = new System.Drawing.Size(63, 20);
            this.txtMthTopRad.TabIndex = 93;
            this.txtMthTopRad.Text = "TopRad";
            this.txtMthTopRad.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            this.txtMthTopRad.TextChanged += new System.EventHandler(this.txtMthTopRad_TextChanged);
            // 
            // txtMthFlatDia
            // 
            this.txtMthFlatDia.CalculateOnLeave = true;
            this.txtMthFlatDia.Cue = "";
            this.txtMthFlatDia.DecimalPlaces = 4;
            this.txtMthFlatDia.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthFlatDia.ForeColor = System.Drawing.Color.Black;
            this.txtMthFlatDia.Location = new System.Drawing.Point(6, 233);
            this.txtMthFlatDia.Name = "txtMthFlatDia";
            this.txtMthFlatDia.Size = new System.Drawing.Size(63, 20);
            this.txtMthFlatDia.TabIndex = 80;
            this.txtMthFlatDia.Text = "Flat Dia";
            this.txtMthFlatDia.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            this.txtMthFlatDia.TextChanged += new System.EventHandler(this.txtMthFlatDia_TextChanged);
            // 
            // txtMthTaperAngle
            // 
            this.txtMthTaperAngle.CalculateOnLeave = true;
            this.txtMthTaperAngle.Cue = "";
            this.txtMthTaperAngle.DecimalPlaces = 4;
            this.txtMthTaperAngle.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthTaperAngle.ForeColor = System.Drawing.Color.Black;
            this.txtMthTaperAngle.Location = new System.Drawing.Point(6, 140);
            this.txtMthTaperAngle.Name = "txtMthTaperAngle";
            this.txtMthTaperAngle.Size = new System.Drawing.Size(63, 20);
            this.txtMthTaperAngle.TabIndex = 93;
            this.txtMthTaperAngle.Text = "TaperAngle";
            this.txtMthTaperAngle.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            this.txtMthTaperAngle.TextChanged += new System.EventHandler(this.txtMthTaperAngle_TextChanged);
            // 
            // MillTaperBarrelMillCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.txtMthProfileRad);
            this.Controls.Add(this.txtMthTaperAngle);
            this.Controls.Add(this.txtMthTopRad);
            this.Controls.Add(this.txtMthShankDia);
            this.Controls.Add(this.txtMthShankTaperAngle);
            this.Controls.Add(this.txtMthShankTaperLength);
            this.Controls.Add(this.txtMthOverAllLength);
            this.Controls.Add(this.txtMthFluteLength);
            this.Controls.Add(this.txtMthFlatDia);
            this.Controls.Add(this.txtMthTipRad);
            this.Controls.Add(this.txtMthShankLargeDia);
            this.Controls.Add(this.txtMthDistToTransition);
            this.Controls.Add(this.cboToolShankSelection);
            this.Controls.Add(this.picToolDimImage);
            this.Name = "MillTaperBarrelMillCtrl";
            this.Size = new System.Drawing.Size(278, 340);
            this.Load += new System.EventHandler(this.MillTaperBarrelMillCtrl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picToolDimImage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public LORLEVEX.Controls.Library.MathTextBox txtMthShankDia;
        public LORLEVEX.Controls.Library.MathTextBox txtMthShankTaperAngle;
        public LORLEVEX.Controls.Library.MathTextBox txtMthShankTaperLength;
        public LORLEVEX.Controls.Library.MathTextBox txtMthOverAllLength;
        public LORLEVEX.Controls.Library.MathTextBox txtMthFluteLength;
        public LORLEVEX.Controls.Library.MathTextBox txtMthTipRad;
        public LORLEVEX.Controls.Library.MathTextBox txtMthShankLargeDia;
        public LORLEVEX.Controls.Library.MathTextBox txtMthDistToTransition;
        public System.Windows.Forms.ComboBox cboToolShankSelection;
        public System.Windows.Forms.PictureBox picToolDimImage;
        public LORLEVEX.Controls.Library.MathTextBox txtMthProfileRad;
        public LORLEVEX.Controls.Library.MathTextBox txtMthTopRad;
        public LORLEVEX.Controls.Library.MathTextBox txtMthFlatDia;
        public LORLEVEX.Controls.Library.MathTextBox txtMthTaperAngle;
    }
}
