namespace bribeTix.Controls
{
    partial class MillBackBoreCtrl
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
            this.txtMthShankDia = new LORLEVEX.Controls.Library.MathTextBox();
            this.cboToolShankSelection = new System.Windows.Forms.ComboBox();
            this.txtMthOverAllLength = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthTipDist = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthDistToTransition = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthShankLargeDia = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthShankTaperLength = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthShankTaperAngle = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthBoreDia = new LORLEVEX.Controls.Library.MathTextBox();
            this.picToolDimImage = new System.Windows.Forms.PictureBox();
            this.txtMthFluteLength = new LORLEVEX.Controls.Library.MathTextBox();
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
            this.txtMthShankDia.Location = new System.Drawing.Point(6, 101);
            this.txtMthShankDia.Name = "txtMthShankDia";
            this.txtMthShankDia.Size = new System.Drawing.Size(63, 20);
            this.txtMthShankDia.TabIndex = 58;
            this.txtMthShankDia.Text = "ShankDia";
            this.txtMthShankDia.UnitScale = (LORLEVEX.Controls.Library.Scales)2;
            this.txtMthShankDia.TextChanged += new System.EventHandler(this.txtMthShankDia_TextChanged);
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
            // txtMthTipDist
            // 
            this.txtMthTipDist.CalculateOnLeave = true;
            this.txtMthTipDist.Cue = "";
            this.txtMthTipDist.DecimalPlaces = 4;
            this.txtMthTipDist.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthTipDist.ForeColor = System.Drawing.Color.Black;
            this.txtMthTipDist.Location = new System.Drawing.Point(152, 205);
            this.txtMthTipDist.Name = "txtMthTipDist";
            this.txtMthTipDist.Size = new System.Drawing.Size(62, 20);
            this.txtMthTipDist.TabIndex = 61;
            this.txtMthTipDist.Text = "TipDist";
            this.txtMthTipDist.UnitScale = (LORLEVEX.Controls.Library.Scales)2;
            this.txtMthTipDist.TextChanged += new System.EventHandler(this.txtMthTipDist_TextChanged);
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
            this.txtMthShankTaperAngle.TextChanged += new System.EventHandler(this.txtMthShankTaperAngle_TextChanged);
            // 
            // txtMthBoreDia
            // 
            this.txtMthBoreDia.CalculateOnLeave = true;
            this.txtMthBoreDia.Cue = "";
            this.txtMthBoreDia.DecimalPlaces = 4;
            this.txtMthBoreDia.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthBoreDia.ForeColor = System.Drawing.Color.Black;
            this.txtMthBoreDia.Location = new System.Drawing.Point(6, 172);
            this.txtMthBoreDia.Name = "txtMthBoreDia";
            this.txtMthBoreDia.Size = new System.Drawing.Size(63, 20);
            this.txtMthBoreDia.TabIndex = 76;
            this.txtMthBoreDia.Text = "BoreDia";
            this.txtMthBoreDia.UnitScale = (LORLEVEX.Controls.Library.Scales)2;
            this.txtMthBoreDia.TextChanged += new System.EventHandler(this.txtMthBoreDia_TextChanged);
            // 
            // picToolDimImage
            // 
            this.picToolDimImage.Image = Properties.Resources.BackBoreTaperShank;
            this.picToolDimImage.Location = new System.Drawing.Point(64, 30);
            this.picToolDimImage.Margin = new System.Windows.Forms.Padding(0);
            this.picToolDimImage.Name = "picToolDimImage";
            this.picToolDimImage.Size = new System.Drawing.Size(150, 184);
            this.picToolDimImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picToolDimImage.TabIndex = 41;
            this.picToolDimImage.TabStop = false;
            // 
            // txtMthFluteLength
            // 
            this.txtMthFluteLength.CalculateOnLeave = true;
            this.txtMthFluteLength.Cue = "";
            this.txtMthFluteLength.DecimalPlaces = 4;
            this.txtMthFluteLength.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthFluteLength.ForeColor = System.Drawing.Color.Black;
            this.txtMthFluteLength.Location = new System.Drawing.Point(55, 205);
            this.txtMthFluteLength.Name = "txtMthFluteLength";
            this.txtMthFluteLength.Size = new System.Drawing.Size(62, 20);
            this.txtMthFluteLength.TabIndex = 61;
            this.txtMthFluteLength.Text = "FluteLen";
            this.txtMthFluteLength.UnitScale = (LORLEVEX.Controls.Library.Scales)2;
            this.txtMthFluteLength.TextChanged += new System.EventHandler(this.txtMthFluteLength_TextChanged);
            // 
            // MillBackBoreCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.txtMthDistToTransition);
            this.Controls.Add(this.txtMthShankTaperAngle);
            this.Controls.Add(this.txtMthBoreDia);
            this.Controls.Add(this.txtMthShankTaperLength);
            this.Controls.Add(this.txtMthOverAllLength);
            this.Controls.Add(this.txtMthFluteLength);
            this.Controls.Add(this.txtMthTipDist);
            this.Controls.Add(this.txtMthShankLargeDia);
            this.Controls.Add(this.cboToolShankSelection);
            this.Controls.Add(this.txtMthShankDia);
            this.Controls.Add(this.picToolDimImage);
            this.Name = "MillBackBoreCtrl";
            this.Size = new System.Drawing.Size(278, 340);
            this.Load += new System.EventHandler(this.MillBackBoreCtrl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picToolDimImage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.PictureBox picToolDimImage;
        public LORLEVEX.Controls.Library.MathTextBox txtMthShankDia;
        public System.Windows.Forms.ComboBox cboToolShankSelection;
        public LORLEVEX.Controls.Library.MathTextBox txtMthOverAllLength;
        public LORLEVEX.Controls.Library.MathTextBox txtMthTipDist;
        public LORLEVEX.Controls.Library.MathTextBox txtMthDistToTransition;
        public LORLEVEX.Controls.Library.MathTextBox txtMthShankLargeDia;
        public LORLEVEX.Controls.Library.MathTextBox txtMthShankTaperLength;
        public LORLEVEX.Controls.Library.MathTextBox txtMthShankTaperAngle;
        public LORLEVEX.Controls.Library.MathTextBox txtMthBoreDia;
        public LORLEVEX.Controls.Library.MathTextBox txtMthFluteLength;
    }
}
