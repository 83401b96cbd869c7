namespace bribeTix.Controls
{
	partial class MillDrillCtrl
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
			this.txtMthOverAllLength = new LORLEVEX.Controls.Library.MathTextBox();
			this.txtMthShankLargeDia = new LORLEVEX.Controls.Library.MathTextBox();
			this.txtMthShankTaperLength = new LORLEVEX.Controls.Library.MathTextBox();
			this.txtMthShankTaperAngle = new LORLEVEX.Controls.Library.MathTextBox();
			this.txtMthShankDia = new LORLEVEX.Controls.Library.MathTextBox();
			this.txtMthDistToTransition = new LORLEVEX.Controls.Library.MathTextBox();
			this.txtMthDrillDia = new LORLEVEX.Controls.Library.MathTextBox();
			this.txtMthTipAng = new LORLEVEX.Controls.Library.MathTextBox();
			this.txtMthFluteLength = new LORLEVEX.Controls.Library.MathTextBox();
			this.cboToolShankSelection = new System.Windows.Forms.ComboBox();
			this.picToolDimImage = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.picToolDimImage)).BeginInit();
			this.SuspendLayout();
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
			this.txtMthOverAllLength.TabIndex = 58;
			this.txtMthOverAllLength.Text = "OveralLen";
			this.txtMthOverAllLength.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
			this.txtMthOverAllLength.TextChanged += new System.EventHandler(this.txtMthOverAllLength_TextChanged);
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
			this.txtMthShankLargeDia.TabIndex = 59;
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
			this.txtMthShankTaperLength.TabIndex = 60;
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
			this.txtMthShankTaperAngle.Size = new System.Drawing.Size(63, 20);
			this.txtMthShankTaperAngle.TabIndex = 61;
			this.txtMthShankTaperAngle.Text = "ShnkTprAng";
			this.txtMthShankTaperAngle.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
			this.txtMthShankTaperAngle.Visible = false;
			this.txtMthShankTaperAngle.TextChanged += new System.EventHandler(this.txtMthShankTaperAngle_TextChanged);
			// 
			// txtMthShankDia
			// 
			this.txtMthShankDia.CalculateOnLeave = true;
			this.txtMthShankDia.Cue = "";
			this.txtMthShankDia.DecimalPlaces = 4;
			this.txtMthShankDia.ErrorForeColor = System.Drawing.Color.Black;
			this.txtMthShankDia.ForeColor = System.Drawing.Color.Black;
			this.txtMthShankDia.Location = new System.Drawing.Point(6, 102);
			this.txtMthShankDia.Name = "txtMthShankDia";
			this.txtMthShankDia.Size = new System.Drawing.Size(63, 20);
			this.txtMthShankDia.TabIndex = 62;
			this.txtMthShankDia.Text = "ShankDia";
			this.txtMthShankDia.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
			this.txtMthShankDia.TextChanged += new System.EventHandler(this.txtMthShankDia_TextChanged);
			// 
			// txtMthDistToTransition
			// 
			this.txtMthDistToTransition.CalculateOnLeave = true;
			this.txtMthDistToTransition.Cue = "";
			this.txtMthDistToTransition.DecimalPlaces = 4;
			this.txtMthDistToTransition.ErrorForeColor = System.Drawing.Color.Black;
			this.txtMthDistToTransition.ForeColor = System.Drawing.Color.Black;
			this.txtMthDistToTransition.Location = new System.Drawing.Point(209, 114);
			this.txtMthDistToTransition.Name = "txtMthDistToTransition";
			this.txtMthDistToTransition.Size = new System.Drawing.Size(63, 20);
			this.txtMthDistToTransition.TabIndex = 63;
			this.txtMthDistToTransition.Text = "DistToTransition";
			this.txtMthDistToTransition.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
			this.txtMthDistToTransition.Visible = false;
			this.txtMthDistToTransition.TextChanged += new System.EventHandler(this.txtMthDistToTransition_TextChanged);
			// 
			// txtMthDrillDia
			// 
			this.txtMthDrillDia.CalculateOnLeave = true;
			this.txtMthDrillDia.Cue = "";
			this.txtMthDrillDia.DecimalPlaces = 4;
			this.txtMthDrillDia.ErrorForeColor = System.Drawing.Color.Black;
			this.txtMthDrillDia.ForeColor = System.Drawing.Color.Black;
			this.txtMthDrillDia.Location = new System.Drawing.Point(6, 142);
			this.txtMthDrillDia.Name = "txtMthDrillDia";
			this.txtMthDrillDia.Size = new System.Drawing.Size(63, 20);
			this.txtMthDrillDia.TabIndex = 64;
			this.txtMthDrillDia.Text = "DrillDia";
			this.txtMthDrillDia.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
			this.txtMthDrillDia.TextChanged += new System.EventHandler(this.txtMthDrillDia_TextChanged);
			// 
			// txtMthTipAng
			// 
			this.txtMthTipAng.CalculateOnLeave = true;
			this.txtMthTipAng.Cue = "";
			this.txtMthTipAng.DecimalPlaces = 4;
			this.txtMthTipAng.ErrorForeColor = System.Drawing.Color.Black;
			this.txtMthTipAng.ForeColor = System.Drawing.Color.Black;
			this.txtMthTipAng.Location = new System.Drawing.Point(6, 214);
			this.txtMthTipAng.Name = "txtMthTipAng";
			this.txtMthTipAng.Size = new System.Drawing.Size(63, 20);
			this.txtMthTipAng.TabIndex = 65;
			this.txtMthTipAng.Text = "TipAng";
			this.txtMthTipAng.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
			this.txtMthTipAng.TextChanged += new System.EventHandler(this.txtMthTipAng_TextChanged);
			// 
			// txtMthFluteLength
			// 
			this.txtMthFluteLength.CalculateOnLeave = true;
			this.txtMthFluteLength.Cue = "";
			this.txtMthFluteLength.DecimalPlaces = 4;
			this.txtMthFluteLength.ErrorForeColor = System.Drawing.Color.Black;
			this.txtMthFluteLength.ForeColor = System.Drawing.Color.Black;
			this.txtMthFluteLength.Location = new System.Drawing.Point(209, 247);
			this.txtMthFluteLength.Name = "txtMthFluteLength";
			this.txtMthFluteLength.Size = new System.Drawing.Size(63, 20);
			this.txtMthFluteLength.TabIndex = 66;
			this.txtMthFluteLength.Text = "FluteLen";
			this.txtMthFluteLength.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
			this.txtMthFluteLength.TextChanged += new System.EventHandler(this.txtMthFluteLength_TextChanged);
			// 
			// cboToolShankSelection
			// 
			this.cboToolShankSelection.FormattingEnabled = true;
			this.cboToolShankSelection.Items.AddRange(new object[] {
			"Straight Shank",
			"Tapered Shank",
			"Stepped Shank"});
			this.cboToolShankSelection.Location = new System.Drawing.Point(23, 4);
			this.cboToolShankSelection.Name = "cboToolShankSelection";
			this.cboToolShankSelection.Size = new System.Drawing.Size(111, 21);
			this.cboToolShankSelection.TabIndex = 67;
			this.cboToolShankSelection.SelectedIndexChanged += new System.EventHandler(this.cboToolShankSelection_SelectedIndexChanged);
			// 
			// picToolDimImage
			// 
			this.picToolDimImage.Image = global::bribeTix.Properties.Resources.DrillStraightShank;
			this.picToolDimImage.Location = new System.Drawing.Point(64, 30);
			this.picToolDimImage.Margin = new System.Windows.Forms.Padding(0);
			this.picToolDimImage.Name = "picToolDimImage";
			this.picToolDimImage.Size = new System.Drawing.Size(150, 251);
			this.picToolDimImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picToolDimImage.TabIndex = 68;
			this.picToolDimImage.TabStop = false;
			// 
			// MillDrillCtrl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.Controls.Add(this.txtMthOverAllLength);
			this.Controls.Add(this.txtMthShankLargeDia);
			this.Controls.Add(this.txtMthShankTaperLength);
			this.Controls.Add(this.txtMthShankTaperAngle);
			this.Controls.Add(this.txtMthShankDia);
			this.Controls.Add(this.txtMthDistToTransition);
			this.Controls.Add(this.txtMthDrillDia);
			this.Controls.Add(this.txtMthTipAng);
			this.Controls.Add(this.txtMthFluteLength);
			this.Controls.Add(this.cboToolShankSelection);
			this.Controls.Add(this.picToolDimImage);
			this.Name = "MillDrillCtrl";
			this.Size = new System.Drawing.Size(278, 340);
			this.Load += new System.EventHandler(this.MillDrillCtrl_Load);
			((System.ComponentModel.ISupportInitialize)(this.picToolDimImage)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		public System.Windows.Forms.PictureBox picToolDimImage;
		public System.Windows.Forms.ComboBox cboToolShankSelection;
		public LORLEVEX.Controls.Library.MathTextBox txtMthOverAllLength;
		public LORLEVEX.Controls.Library.MathTextBox txtMthShankLargeDia;
		public LORLEVEX.Controls.Library.MathTextBox txtMthShankTaperLength;
		public LORLEVEX.Controls.Library.MathTextBox txtMthShankTaperAngle;
		public LORLEVEX.Controls.Library.MathTextBox txtMthShankDia;
		public LORLEVEX.Controls.Library.MathTextBox txtMthDistToTransition;
		public LORLEVEX.Controls.Library.MathTextBox txtMthDrillDia;
		public LORLEVEX.Controls.Library.MathTextBox txtMthTipAng;
		public LORLEVEX.Controls.Library.MathTextBox txtMthFluteLength;
	}
}
