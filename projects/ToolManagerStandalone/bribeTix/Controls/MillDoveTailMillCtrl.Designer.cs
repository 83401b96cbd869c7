using LORLEVEX.Controls.Library;
using bribeTix.UtilityClasses;

namespace bribeTix.Controls
{
    partial class MillDoveTailMillCtrl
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


        #region AutoDim - TMiQ - Tool Manager
        public MathTextBox txtMthShankDia;
        public MathTextBox txtMthShankTaperAngle;

        public MathTextBox txtMthShankTaperLength;

        public MathTextBox txtMthOverAllLength;

        public MathTextBox txtMthFluteLength;

        public MathTextBox txtMthTipRad;

        public MathTextBox txtMthShankLargeDia;

        public MathTextBox txtMthDistToTransition;

        public System.Windows.Forms.ComboBox cboToolShankSelection;

        public System.Windows.Forms.PictureBox picToolDimImage;

        public MathTextBox txtMthToolDia;

        public MathTextBox txtMthTaperAngle;
        #endregion AutoDim - TMiQ - Tool Manager


        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtMthShankDia = new MathTextBox();
            this.txtMthShankTaperAngle = new MathTextBox();
            this.txtMthShankTaperLength = new MathTextBox();
            this.txtMthOverAllLength = new MathTextBox();
            this.txtMthFluteLength = new MathTextBox();
            this.txtMthTipRad = new MathTextBox();
            this.txtMthShankLargeDia = new MathTextBox();
            this.txtMthDistToTransition = new MathTextBox();
            this.cboToolShankSelection = new System.Windows.Forms.ComboBox();
            this.picToolDimImage = new System.Windows.Forms.PictureBox();
            this.txtMthToolDia = new MathTextBox();
            this.txtMthTaperAngle = new MathTextBox();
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
            this.txtMthShankDia.Text = @"Shank Dia";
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
            this.txtMthShankTaperAngle.Text = @"Taper Angle";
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
            this.txtMthShankTaperLength.Text = @"Tpr Len";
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
            this.txtMthOverAllLength.Text = @"Overall Ln";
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
            this.txtMthFluteLength.Location = new System.Drawing.Point(169, 223);
            this.txtMthFluteLength.Name = "txtMthFluteLength";
            this.txtMthFluteLength.Size = new System.Drawing.Size(62, 20);
            this.txtMthFluteLength.TabIndex = 83;
            this.txtMthFluteLength.Text = @"FluteLn";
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
            this.txtMthTipRad.Location = new System.Drawing.Point(6, 166);
            this.txtMthTipRad.Name = "txtMthTipRad";
            this.txtMthTipRad.Size = new System.Drawing.Size(63, 20);
            this.txtMthTipRad.TabIndex = 80;
            this.txtMthTipRad.Text = @"Tip Rad";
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
            this.txtMthShankLargeDia.Text = @"Lrg Dia";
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
            this.picToolDimImage.Image = global::bribeTix.Properties.Resources.DoveTailTaperShank;
            this.picToolDimImage.Location = new System.Drawing.Point(65, 31);
            this.picToolDimImage.Name = "picToolDimImage";
            this.picToolDimImage.Size = new System.Drawing.Size(150, 193);
            this.picToolDimImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picToolDimImage.TabIndex = 78;
            this.picToolDimImage.TabStop = false;
            // 
            // txtMthToolDia
            // 
            this.txtMthToolDia.CalculateOnLeave = true;
            this.txtMthToolDia.Cue = "";
            this.txtMthToolDia.DecimalPlaces = 4;
            this.txtMthToolDia.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthToolDia.ForeColor = System.Drawing.Color.Black;
            this.txtMthToolDia.Location = new System.Drawing.Point(6, 192);
            this.txtMthToolDia.Name = "txtMthToolDia";
            this.txtMthToolDia.Size = new System.Drawing.Size(63, 20);
            this.txtMthToolDia.TabIndex = 80;
            this.txtMthToolDia.Text = @"ToolDia";
            this.txtMthToolDia.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            this.txtMthToolDia.TextChanged += new System.EventHandler(this.txtMthToolDia_TextChanged);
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
            this.txtMthTaperAngle.Text = @"TaperAngle";
            this.txtMthTaperAngle.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            this.txtMthTaperAngle.TextChanged += new System.EventHandler(this.txtMthTaperAngle_TextChanged);
            // 
            // MillDoveTailMillCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.txtMthTaperAngle);
            this.Controls.Add(this.txtMthShankDia);
            this.Controls.Add(this.txtMthShankTaperAngle);
            this.Controls.Add(this.txtMthShankTaperLength);
            this.Controls.Add(this.txtMthOverAllLength);
            this.Controls.Add(this.txtMthFluteLength);
            this.Controls.Add(this.txtMthToolDia);
            this.Controls.Add(this.txtMthTipRad);
            this.Controls.Add(this.txtMthShankLargeDia);
            this.Controls.Add(this.txtMthDistToTransition);
            this.Controls.Add(this.cboToolShankSelection);
            this.Controls.Add(this.picToolDimImage);
            this.Name = "MillDoveTailMillCtrl";
            this.Size = new System.Drawing.Size(278, 340);
            this.Load += new System.EventHandler(this.MillDoveTailMillCtrl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picToolDimImage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
