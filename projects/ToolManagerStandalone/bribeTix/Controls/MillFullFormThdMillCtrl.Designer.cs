namespace bribeTix.Controls
{
    partial class MillFullFormThdMillCtrl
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
            this.txtMthMainToolDia = new LORLEVEX.Controls.Library.MathTextBox();
            this.cboToolShankSelection = new System.Windows.Forms.ComboBox();
            this.txtMthOverAllLength = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthFluteLength = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthDistToTransition = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthShankLargeDia = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthShankTaperLength = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthShankTaperAngle = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthThdTaperAng = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthShankDia = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthThdPitchMM = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthThdTPI = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthNumOfTeeth = new LORLEVEX.Controls.Library.MathTextBox();
            this.cboThdStyle = new System.Windows.Forms.ComboBox();
            this.cboThdTaper = new System.Windows.Forms.ComboBox();
            this.lblPitch = new System.Windows.Forms.Label();
            this.lblTPI = new System.Windows.Forms.Label();
            this.lblNumOfTeeth = new System.Windows.Forms.Label();
            this.lblStyle = new System.Windows.Forms.Label();
            this.lblTaper = new System.Windows.Forms.Label();
            this.picToolDimImage = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picToolDimImage)).BeginInit();
            this.SuspendLayout();
            // 
            // txtMthMainToolDia
            // 
            this.txtMthMainToolDia.CalculateOnLeave = true;
            this.txtMthMainToolDia.Cue = "";
            this.txtMthMainToolDia.DecimalPlaces = 4;
            this.txtMthMainToolDia.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthMainToolDia.ForeColor = System.Drawing.Color.Black;
            this.txtMthMainToolDia.Location = new System.Drawing.Point(6, 141);
            this.txtMthMainToolDia.Name = "txtMthMainToolDia";
            this.txtMthMainToolDia.Size = new System.Drawing.Size(63, 20);
            this.txtMthMainToolDia.TabIndex = 58;
            this.txtMthMainToolDia.Text = "ToolDia";
            this.txtMthMainToolDia.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            this.txtMthMainToolDia.TextChanged += new System.EventHandler(this.txtMthMainToolDia_TextChanged);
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
            this.cboToolShankSelection.TabIndex = 59;
            this.cboToolShankSelection.SelectedIndexChanged += new System.EventHandler(this.cboToolShankSelection_SelectedIndexChanged);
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
            this.txtMthOverAllLength.TabIndex = 60;
            this.txtMthOverAllLength.Text = "OveralLen";
            this.txtMthOverAllLength.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            this.txtMthOverAllLength.TextChanged += new System.EventHandler(this.txtMthOverAllLength_TextChanged);
            // 
            // txtMthFluteLength
            // 
            this.txtMthFluteLength.CalculateOnLeave = true;
            this.txtMthFluteLength.Cue = "";
            this.txtMthFluteLength.DecimalPlaces = 4;
            this.txtMthFluteLength.Enabled = false;
            this.txtMthFluteLength.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthFluteLength.ForeColor = System.Drawing.Color.Black;
            this.txtMthFluteLength.Location = new System.Drawing.Point(152, 245);
            this.txtMthFluteLength.Name = "txtMthFluteLength";
            this.txtMthFluteLength.Size = new System.Drawing.Size(62, 20);
            this.txtMthFluteLength.TabIndex = 61;
            this.txtMthFluteLength.Text = "FluteLen";
            this.txtMthFluteLength.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            this.txtMthFluteLength.TextChanged += new System.EventHandler(this.txtMthFluteLength_TextChanged);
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
            this.txtMthDistToTransition.TabIndex = 69;
            this.txtMthDistToTransition.Text = "DistToTransition";
            this.txtMthDistToTransition.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            this.txtMthDistToTransition.Visible = false;
            this.txtMthDistToTransition.TextChanged += new System.EventHandler(this.txtMthDistToTransition_TextChanged);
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
            this.txtMthShankLargeDia.TabIndex = 70;
            this.txtMthShankLargeDia.Text = "LrgShnkDia";
            this.txtMthShankLargeDia.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            this.txtMthShankLargeDia.Visible = false;
            this.txtMthShankLargeDia.TextChanged += new System.EventHandler(this.txtMthShankLargeDia_TextChanged);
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
            this.txtMthShankTaperLength.TabIndex = 71;
            this.txtMthShankTaperLength.Text = "TprShnkLtn";
            this.txtMthShankTaperLength.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            this.txtMthShankTaperLength.Visible = false;
            this.txtMthShankTaperLength.TextChanged += new System.EventHandler(this.txtMthShankTaperLength_TextChanged);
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
            this.txtMthShankTaperAngle.TabIndex = 72;
            this.txtMthShankTaperAngle.Text = "ShnkTprAng";
            this.txtMthShankTaperAngle.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            this.txtMthShankTaperAngle.Visible = false;
            this.txtMthShankTaperAngle.TextChanged += new System.EventHandler(this.txtMthShankTaperAngle_TextChanged);
            // 
            // txtMthThdTaperAng
            // 
            this.txtMthThdTaperAng.CalculateOnLeave = true;
            this.txtMthThdTaperAng.Cue = "";
            this.txtMthThdTaperAng.DecimalPlaces = 4;
            this.txtMthThdTaperAng.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthThdTaperAng.ForeColor = System.Drawing.Color.Black;
            this.txtMthThdTaperAng.Location = new System.Drawing.Point(6, 169);
            this.txtMthThdTaperAng.Name = "txtMthThdTaperAng";
            this.txtMthThdTaperAng.Size = new System.Drawing.Size(63, 20);
            this.txtMthThdTaperAng.TabIndex = 76;
            this.txtMthThdTaperAng.Text = "ThdAng";
            this.txtMthThdTaperAng.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            this.txtMthThdTaperAng.TextChanged += new System.EventHandler(this.txtMthThdTaperAng_TextChanged);
            // 
            // txtMthShankDia
            // 
            this.txtMthShankDia.CalculateOnLeave = true;
            this.txtMthShankDia.Cue = "";
            this.txtMthShankDia.DecimalPlaces = 4;
            this.txtMthShankDia.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthShankDia.ForeColor = System.Drawing.Color.Black;
            this.txtMthShankDia.Location = new System.Drawing.Point(6, 99);
            this.txtMthShankDia.Name = "txtMthShankDia";
            this.txtMthShankDia.Size = new System.Drawing.Size(63, 20);
            this.txtMthShankDia.TabIndex = 77;
            this.txtMthShankDia.Text = "ShankDia";
            this.txtMthShankDia.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            this.txtMthShankDia.TextChanged += new System.EventHandler(this.txtMthShankDia_TextChanged);
            // 
            // txtMthThdPitchMM
            // 
            this.txtMthThdPitchMM.CalculateOnLeave = true;
            this.txtMthThdPitchMM.Cue = "";
            this.txtMthThdPitchMM.DecimalPlaces = 4;
            this.txtMthThdPitchMM.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthThdPitchMM.ForeColor = System.Drawing.Color.Black;
            this.txtMthThdPitchMM.Location = new System.Drawing.Point(6, 211);
            this.txtMthThdPitchMM.Name = "txtMthThdPitchMM";
            this.txtMthThdPitchMM.Size = new System.Drawing.Size(63, 20);
            this.txtMthThdPitchMM.TabIndex = 76;
            this.txtMthThdPitchMM.Text = "ThdPitchMM";
            this.txtMthThdPitchMM.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            this.txtMthThdPitchMM.TextChanged += new System.EventHandler(this.txtMthThdPitchMM_TextChanged);
            // 
            // txtMthThdTPI
            // 
            this.txtMthThdTPI.CalculateOnLeave = true;
            this.txtMthThdTPI.Cue = "";
            this.txtMthThdTPI.DecimalPlaces = 4;
            this.txtMthThdTPI.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthThdTPI.ForeColor = System.Drawing.Color.Black;
            this.txtMthThdTPI.Location = new System.Drawing.Point(6, 253);
            this.txtMthThdTPI.Name = "txtMthThdTPI";
            this.txtMthThdTPI.Size = new System.Drawing.Size(63, 20);
            this.txtMthThdTPI.TabIndex = 76;
            this.txtMthThdTPI.Text = "ThdTPIinch";
            this.txtMthThdTPI.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            this.txtMthThdTPI.TextChanged += new System.EventHandler(this.txtMthThdTPI_TextChanged);
            // 
            // txtMthNumOfTeeth
            // 
            this.txtMthNumOfTeeth.CalculateOnLeave = true;
            this.txtMthNumOfTeeth.Cue = "";
            this.txtMthNumOfTeeth.DecimalPlaces = 4;
            this.txtMthNumOfTeeth.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthNumOfTeeth.ForeColor = System.Drawing.Color.Black;
            this.txtMthNumOfTeeth.Location = new System.Drawing.Point(6, 291);
            this.txtMthNumOfTeeth.Name = "txtMthNumOfTeeth";
            this.txtMthNumOfTeeth.Size = new System.Drawing.Size(63, 20);
            this.txtMthNumOfTeeth.TabIndex = 76;
            this.txtMthNumOfTeeth.Text = "NumOfTeeth";
            this.txtMthNumOfTeeth.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            this.txtMthNumOfTeeth.TextChanged += new System.EventHandler(this.txtMthNumOfTeeth_TextChanged);
            // 
            // cboThdStyle
            // 
            this.cboThdStyle.FormattingEnabled = true;
            this.cboThdStyle.Items.AddRange(new object[] {
            "UN",
            "UNJ",
            "ISO",
            "NPT"});
            this.cboThdStyle.Location = new System.Drawing.Point(148, 274);
            this.cboThdStyle.Name = "cboThdStyle";
            this.cboThdStyle.Size = new System.Drawing.Size(111, 21);
            this.cboThdStyle.TabIndex = 59;
            this.cboThdStyle.SelectedIndexChanged += new System.EventHandler(this.cboThdStyle_SelectedIndexChanged);
            // 
            // cboThdTaper
            // 
            this.cboThdTaper.FormattingEnabled = true;
            this.cboThdTaper.Items.AddRange(new object[] {
            "Straight Shank",
            "Stepped Shank",
            "Tapered Shank"});
            this.cboThdTaper.Location = new System.Drawing.Point(148, 307);
            this.cboThdTaper.Name = "cboThdTaper";
            this.cboThdTaper.Size = new System.Drawing.Size(111, 21);
            this.cboThdTaper.TabIndex = 59;
            this.cboThdTaper.SelectedIndexChanged += new System.EventHandler(this.cboThdTaper_SelectedIndexChanged);
            // 
            // lblPitch
            // 
            this.lblPitch.AutoSize = true;
            this.lblPitch.Location = new System.Drawing.Point(6, 196);
            this.lblPitch.Name = "lblPitch";
            this.lblPitch.Size = new System.Drawing.Size(56, 13);
            this.lblPitch.TabIndex = 78;
            this.lblPitch.Text = "Pitch (mm)";
            // 
            // lblTPI
            // 
            this.lblTPI.AutoSize = true;
            this.lblTPI.Location = new System.Drawing.Point(6, 239);
            this.lblTPI.Name = "lblTPI";
            this.lblTPI.Size = new System.Drawing.Size(41, 13);
            this.lblTPI.TabIndex = 78;
            this.lblTPI.Text = "TPI (in)";
            // 
            // lblNumOfTeeth
            // 
            this.lblNumOfTeeth.AutoSize = true;
            this.lblNumOfTeeth.Location = new System.Drawing.Point(6, 277);
            this.lblNumOfTeeth.Name = "lblNumOfTeeth";
            this.lblNumOfTeeth.Size = new System.Drawing.Size(57, 13);
            this.lblNumOfTeeth.TabIndex = 78;
            this.lblNumOfTeeth.Text = "# of Teeth";
            // 
            // lblStyle
            // 
            this.lblStyle.AutoSize = true;
            this.lblStyle.Location = new System.Drawing.Point(117, 277);
            this.lblStyle.Name = "lblStyle";
            this.lblStyle.Size = new System.Drawing.Size(30, 13);
            this.lblStyle.TabIndex = 78;
            this.lblStyle.Text = "Style";
            // 
            // lblTaper
            // 
            this.lblTaper.AutoSize = true;
            this.lblTaper.Location = new System.Drawing.Point(112, 310);
            this.lblTaper.Name = "lblTaper";
            this.lblTaper.Size = new System.Drawing.Size(35, 13);
            this.lblTaper.TabIndex = 78;
            this.lblTaper.Text = "Taper";
            // 
            // picToolDimImage
            // 
            this.picToolDimImage.Image = global::bribeTix.Properties.Resources.ThreadMillTaperShank;
            this.picToolDimImage.Location = new System.Drawing.Point(64, 30);
            this.picToolDimImage.Margin = new System.Windows.Forms.Padding(0);
            this.picToolDimImage.Name = "picToolDimImage";
            this.picToolDimImage.Size = new System.Drawing.Size(150, 220);
            this.picToolDimImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picToolDimImage.TabIndex = 41;
            this.picToolDimImage.TabStop = false;
            // 
            // MillFullFormThdMillCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.lblTaper);
            this.Controls.Add(this.lblStyle);
            this.Controls.Add(this.lblNumOfTeeth);
            this.Controls.Add(this.lblTPI);
            this.Controls.Add(this.lblPitch);
            this.Controls.Add(this.txtMthDistToTransition);
            this.Controls.Add(this.txtMthShankTaperAngle);
            this.Controls.Add(this.txtMthShankDia);
            this.Controls.Add(this.txtMthNumOfTeeth);
            this.Controls.Add(this.txtMthThdTPI);
            this.Controls.Add(this.txtMthThdPitchMM);
            this.Controls.Add(this.txtMthThdTaperAng);
            this.Controls.Add(this.txtMthShankTaperLength);
            this.Controls.Add(this.txtMthOverAllLength);
            this.Controls.Add(this.txtMthFluteLength);
            this.Controls.Add(this.txtMthShankLargeDia);
            this.Controls.Add(this.cboThdTaper);
            this.Controls.Add(this.cboThdStyle);
            this.Controls.Add(this.cboToolShankSelection);
            this.Controls.Add(this.txtMthMainToolDia);
            this.Controls.Add(this.picToolDimImage);
            this.Name = "MillFullFormThdMillCtrl";
            this.Size = new System.Drawing.Size(278, 340);
            this.Load += new System.EventHandler(this.MillFullFormThdMillCtrl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picToolDimImage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.PictureBox picToolDimImage;
        public LORLEVEX.Controls.Library.MathTextBox txtMthMainToolDia;
        public System.Windows.Forms.ComboBox cboToolShankSelection;
        public LORLEVEX.Controls.Library.MathTextBox txtMthOverAllLength;
        public LORLEVEX.Controls.Library.MathTextBox txtMthFluteLength;
        public LORLEVEX.Controls.Library.MathTextBox txtMthDistToTransition;
        public LORLEVEX.Controls.Library.MathTextBox txtMthShankLargeDia;
        public LORLEVEX.Controls.Library.MathTextBox txtMthShankTaperLength;
        public LORLEVEX.Controls.Library.MathTextBox txtMthShankTaperAngle;
        public LORLEVEX.Controls.Library.MathTextBox txtMthThdTaperAng;
        public LORLEVEX.Controls.Library.MathTextBox txtMthShankDia;
        public LORLEVEX.Controls.Library.MathTextBox txtMthThdPitchMM;
        public LORLEVEX.Controls.Library.MathTextBox txtMthThdTPI;
        public LORLEVEX.Controls.Library.MathTextBox txtMthNumOfTeeth;
        public System.Windows.Forms.ComboBox cboThdStyle;
        public System.Windows.Forms.ComboBox cboThdTaper;
        public System.Windows.Forms.Label lblPitch;
        public System.Windows.Forms.Label lblTPI;
        public System.Windows.Forms.Label lblNumOfTeeth;
        public System.Windows.Forms.Label lblStyle;
        public System.Windows.Forms.Label lblTaper;
    }
}
