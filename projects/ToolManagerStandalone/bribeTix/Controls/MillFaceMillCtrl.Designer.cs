using LORLEVEX.Controls.Library;

namespace bribeTix.Controls
{
    partial class MillFaceMillCtrl
    {
        /// <summary>
        ///     Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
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
            this.txtMthOptNonCutCentDia = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthOptTprAng = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthShankDia = new LORLEVEX.Controls.Library.MathTextBox();
            this.picToolDimImage = new System.Windows.Forms.PictureBox();
            this.picToolDimImageOpts = new System.Windows.Forms.PictureBox();
            this.txtMthCornerRad = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthTipDia = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthHeadLength = new LORLEVEX.Controls.Library.MathTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.picToolDimImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picToolDimImageOpts)).BeginInit();
            this.SuspendLayout();
            // 
            // txtMthMainToolDia
            // 
            this.txtMthMainToolDia.CalculateOnLeave = true;
            this.txtMthMainToolDia.Cue = "";
            this.txtMthMainToolDia.DecimalPlaces = 4;
            this.txtMthMainToolDia.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthMainToolDia.ForeColor = System.Drawing.Color.Black;
            this.txtMthMainToolDia.Location = new System.Drawing.Point(6, 138);
            this.txtMthMainToolDia.Name = "txtMthMainToolDia";
            this.txtMthMainToolDia.Size = new System.Drawing.Size(63, 20);
            this.txtMthMainToolDia.TabIndex = 58;
            this.txtMthMainToolDia.Text = "ToolDia";
            this.txtMthMainToolDia.UnitScale = (LORLEVEX.Controls.Library.Scales)2;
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
            this.txtMthOverAllLength.UnitScale = (LORLEVEX.Controls.Library.Scales)2;
            this.txtMthOverAllLength.TextChanged += new System.EventHandler(this.txtMthOverAllLength_TextChanged);
            // 
            // txtMthFluteLength
            // 
            this.txtMthFluteLength.CalculateOnLeave = true;
            this.txtMthFluteLength.Cue = "";
            this.txtMthFluteLength.DecimalPlaces = 4;
            this.txtMthFluteLength.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthFluteLength.ForeColor = System.Drawing.Color.Black;
            this.txtMthFluteLength.Location = new System.Drawing.Point(168, 209);
            this.txtMthFluteLength.Name = "txtMthFluteLength";
            this.txtMthFluteLength.Size = new System.Drawing.Size(62, 20);
            this.txtMthFluteLength.TabIndex = 61;
            this.txtMthFluteLength.Text = "FluteLen";
            this.txtMthFluteLength.UnitScale = (LORLEVEX.Controls.Library.Scales)2;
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
            this.txtMthDistToTransition.UnitScale = (LORLEVEX.Controls.Library.Scales)2;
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
            this.txtMthShankLargeDia.UnitScale = (LORLEVEX.Controls.Library.Scales)2;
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
            this.txtMthShankTaperLength.UnitScale = (LORLEVEX.Controls.Library.Scales)2;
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
            this.txtMthShankTaperAngle.UnitScale = (LORLEVEX.Controls.Library.Scales)2;
            this.txtMthShankTaperAngle.Visible = false;
            this.txtMthShankTaperAngle.TextChanged += new System.EventHandler(this.txtMthShankTaperAngle_TextChanged);
            // 
            // txtMthOptNonCutCentDia
            // 
            this.txtMthOptNonCutCentDia.CalculateOnLeave = true;
            this.txtMthOptNonCutCentDia.Cue = "";
            this.txtMthOptNonCutCentDia.DecimalPlaces = 4;
            this.txtMthOptNonCutCentDia.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthOptNonCutCentDia.ForeColor = System.Drawing.Color.Black;
            this.txtMthOptNonCutCentDia.Location = new System.Drawing.Point(6, 253);
            this.txtMthOptNonCutCentDia.Name = "txtMthOptNonCutCentDia";
            this.txtMthOptNonCutCentDia.Size = new System.Drawing.Size(63, 20);
            this.txtMthOptNonCutCentDia.TabIndex = 74;
            this.txtMthOptNonCutCentDia.Text = "NonCutDia";
            this.txtMthOptNonCutCentDia.UnitScale = (LORLEVEX.Controls.Library.Scales)2;
            this.txtMthOptNonCutCentDia.Visible = false;
            this.txtMthOptNonCutCentDia.TextChanged += new System.EventHandler(this.txtMthOptNonCutCentDia_TextChanged);
            // 
            // txtMthOptTprAng
            // 
            this.txtMthOptTprAng.CalculateOnLeave = true;
            this.txtMthOptTprAng.Cue = "";
            this.txtMthOptTprAng.DecimalPlaces = 4;
            this.txtMthOptTprAng.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthOptTprAng.ForeColor = System.Drawing.Color.Black;
            this.txtMthOptTprAng.Location = new System.Drawing.Point(6, 160);
            this.txtMthOptTprAng.Name = "txtMthOptTprAng";
            this.txtMthOptTprAng.Size = new System.Drawing.Size(63, 20);
            this.txtMthOptTprAng.TabIndex = 76;
            this.txtMthOptTprAng.Text = "TprAng";
            this.txtMthOptTprAng.UnitScale = (LORLEVEX.Controls.Library.Scales)2;
            this.txtMthOptTprAng.Visible = false;
            this.txtMthOptTprAng.TextChanged += new System.EventHandler(this.txtMthOptTprAng_TextChanged);
            // 
            // txtMthShankDia
            // 
            this.txtMthShankDia.CalculateOnLeave = true;
            this.txtMthShankDia.Cue = "";
            this.txtMthShankDia.DecimalPlaces = 4;
            this.txtMthShankDia.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthShankDia.ForeColor = System.Drawing.Color.Black;
            this.txtMthShankDia.Location = new System.Drawing.Point(6, 100);
            this.txtMthShankDia.Name = "txtMthShankDia";
            this.txtMthShankDia.Size = new System.Drawing.Size(63, 20);
            this.txtMthShankDia.TabIndex = 77;
            this.txtMthShankDia.Text = "ShankDia";
            this.txtMthShankDia.UnitScale = (LORLEVEX.Controls.Library.Scales)2;
            this.txtMthShankDia.TextChanged += new System.EventHandler(this.txtMthShankDia_TextChanged);
            // 
            // picToolDimImage
            // 
            this.picToolDimImage.Image = global::bribeTix.Properties.Resources.FaceMillTaperShank;
            this.picToolDimImage.Location = new System.Drawing.Point(64, 30);
            this.picToolDimImage.Margin = new System.Windows.Forms.Padding(0);
            this.picToolDimImage.Name = "picToolDimImage";
            this.picToolDimImage.Size = new System.Drawing.Size(150, 191);
            this.picToolDimImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picToolDimImage.TabIndex = 41;
            this.picToolDimImage.TabStop = false;
            // 
            // picToolDimImageOpts
            // 
            this.picToolDimImageOpts.Image = global::bribeTix.Properties.Resources.FaceMillTaperShankOptions;
            this.picToolDimImageOpts.Location = new System.Drawing.Point(64, 31);
            this.picToolDimImageOpts.Name = "picToolDimImageOpts";
            this.picToolDimImageOpts.Size = new System.Drawing.Size(150, 263);
            this.picToolDimImageOpts.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picToolDimImageOpts.TabIndex = 78;
            this.picToolDimImageOpts.TabStop = false;
            // 
            // txtMthCornerRad
            // 
            this.txtMthCornerRad.CalculateOnLeave = true;
            this.txtMthCornerRad.Cue = "";
            this.txtMthCornerRad.DecimalPlaces = 4;
            this.txtMthCornerRad.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthCornerRad.ForeColor = System.Drawing.Color.Black;
            this.txtMthCornerRad.Location = new System.Drawing.Point(6, 182);
            this.txtMthCornerRad.Name = "txtMthCornerRad";
            this.txtMthCornerRad.Size = new System.Drawing.Size(63, 20);
            this.txtMthCornerRad.TabIndex = 62;
            this.txtMthCornerRad.Text = "CornerRad";
            this.txtMthCornerRad.UnitScale = (LORLEVEX.Controls.Library.Scales)2;
            this.txtMthCornerRad.TextChanged += new System.EventHandler(this.txtMthCornerRad_TextChanged);
            // 
            // txtMthTipDia
            // 
            this.txtMthTipDia.CalculateOnLeave = true;
            this.txtMthTipDia.Cue = "";
            this.txtMthTipDia.DecimalPlaces = 4;
            this.txtMthTipDia.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthTipDia.ForeColor = System.Drawing.Color.Black;
            this.txtMthTipDia.Location = new System.Drawing.Point(99, 192);
            this.txtMthTipDia.Name = "txtMthTipDia";
            this.txtMthTipDia.Size = new System.Drawing.Size(63, 20);
            this.txtMthTipDia.TabIndex = 62;
            this.txtMthTipDia.Text = "TipDia";
            this.txtMthTipDia.UnitScale = (LORLEVEX.Controls.Library.Scales)2;
            this.txtMthTipDia.TextChanged += new System.EventHandler(this.txtMthCornerRad_TextChanged);
            // 
            // txtMthHeadLength
            // 
            this.txtMthHeadLength.CalculateOnLeave = true;
            this.txtMthHeadLength.Cue = "";
            this.txtMthHeadLength.DecimalPlaces = 4;
            this.txtMthHeadLength.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthHeadLength.ForeColor = System.Drawing.Color.Black;
            this.txtMthHeadLength.Location = new System.Drawing.Point(197, 183);
            this.txtMthHeadLength.Name = "txtMthHeadLength";
            this.txtMthHeadLength.Size = new System.Drawing.Size(62, 20);
            this.txtMthHeadLength.TabIndex = 61;
            this.txtMthHeadLength.Text = "HeadLen";
            this.txtMthHeadLength.UnitScale = (LORLEVEX.Controls.Library.Scales)2;
            this.txtMthHeadLength.TextChanged += new System.EventHandler(this.txtMthHeadLength_TextChanged);
            // 
            // MillFaceMillCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.txtMthTipDia);
            this.Controls.Add(this.txtMthDistToTransition);
            this.Controls.Add(this.txtMthShankTaperAngle);
            this.Controls.Add(this.txtMthShankDia);
            this.Controls.Add(this.txtMthOptTprAng);
            this.Controls.Add(this.txtMthOptNonCutCentDia);
            this.Controls.Add(this.txtMthShankTaperLength);
            this.Controls.Add(this.txtMthOverAllLength);
            this.Controls.Add(this.txtMthHeadLength);
            this.Controls.Add(this.txtMthFluteLength);
            this.Controls.Add(this.txtMthCornerRad);
            this.Controls.Add(this.txtMthMainToolDia);
            this.Controls.Add(this.txtMthShankLargeDia);
            this.Controls.Add(this.cboToolShankSelection);
            this.Controls.Add(this.picToolDimImage);
            this.Controls.Add(this.picToolDimImageOpts);
            this.Name = "MillFaceMillCtrl";
            this.Size = new System.Drawing.Size(278, 340);
            this.Load += new System.EventHandler(this.MillFaceMillCtrl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picToolDimImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picToolDimImageOpts)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        public System.Windows.Forms.PictureBox picToolDimImage;
        public LORLEVEX.Controls.Library.MathTextBox txtMthMainToolDia;
        public System.Windows.Forms.PictureBox picToolDimImageOpts;
        public System.Windows.Forms.ComboBox cboToolShankSelection;
        public LORLEVEX.Controls.Library.MathTextBox txtMthOverAllLength;
        public LORLEVEX.Controls.Library.MathTextBox txtMthFluteLength;
        public LORLEVEX.Controls.Library.MathTextBox txtMthDistToTransition;
        public LORLEVEX.Controls.Library.MathTextBox txtMthShankLargeDia;
        public LORLEVEX.Controls.Library.MathTextBox txtMthShankTaperLength;
        public LORLEVEX.Controls.Library.MathTextBox txtMthShankTaperAngle;
        public LORLEVEX.Controls.Library.MathTextBox txtMthOptNonCutCentDia;
        public LORLEVEX.Controls.Library.MathTextBox txtMthOptTprAng;
        public LORLEVEX.Controls.Library.MathTextBox txtMthShankDia;
        public LORLEVEX.Controls.Library.MathTextBox txtMthCornerRad;
        public LORLEVEX.Controls.Library.MathTextBox txtMthTipDia;
        public LORLEVEX.Controls.Library.MathTextBox txtMthHeadLength;
    }
}
