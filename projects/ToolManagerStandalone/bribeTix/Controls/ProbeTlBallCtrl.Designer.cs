using LORLEVEX.Controls.Library;
using System.Drawing;
using System.Windows.Forms;
using bribeTix.Properties;

namespace bribeTix.Controls
{
    public partial class ProbeTlBallCtrl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private PictureBox picToolDimImageOpts;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtMthShankNeckDia = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthShankTaperAngle = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthShankTaperLength = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthOverAllLength = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthProbeTipLength = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthTipDia = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthShankDia = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthShankNeckLength = new LORLEVEX.Controls.Library.MathTextBox();
            this.picToolDimImageOpts = new System.Windows.Forms.PictureBox();
            this.txtMthMaxDeflection = new LORLEVEX.Controls.Library.MathTextBox();
            this.pnlMaxDeflectionLbl = new System.Windows.Forms.Panel();
            this.lblMaxDeflection = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picToolDimImageOpts)).BeginInit();
            this.pnlMaxDeflectionLbl.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtMthShankNeckDia
            // 
            this.txtMthShankNeckDia.CalculateOnLeave = true;
            this.txtMthShankNeckDia.Cue = "";
            this.txtMthShankNeckDia.DecimalPlaces = 4;
            this.txtMthShankNeckDia.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthShankNeckDia.ForeColor = System.Drawing.Color.Black;
            this.txtMthShankNeckDia.Location = new System.Drawing.Point(5, 102);
            this.txtMthShankNeckDia.Name = "txtMthShankNeckDia";
            this.txtMthShankNeckDia.Size = new System.Drawing.Size(63, 20);
            this.txtMthShankNeckDia.TabIndex = 93;
            this.txtMthShankNeckDia.Text = "Shank Dia";
            this.txtMthShankNeckDia.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            // 
            // txtMthShankTaperAngle
            // 
            this.txtMthShankTaperAngle.CalculateOnLeave = true;
            this.txtMthShankTaperAngle.Cue = "";
            this.txtMthShankTaperAngle.DecimalPlaces = 4;
            this.txtMthShankTaperAngle.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthShankTaperAngle.ForeColor = System.Drawing.Color.Black;
            this.txtMthShankTaperAngle.Location = new System.Drawing.Point(211, 73);
            this.txtMthShankTaperAngle.Name = "txtMthShankTaperAngle";
            this.txtMthShankTaperAngle.Size = new System.Drawing.Size(62, 20);
            this.txtMthShankTaperAngle.TabIndex = 88;
            this.txtMthShankTaperAngle.Text = "Taper Angle";
            this.txtMthShankTaperAngle.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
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
            // 
            // txtMthProbeTipLength
            // 
            this.txtMthProbeTipLength.CalculateOnLeave = true;
            this.txtMthProbeTipLength.Cue = "";
            this.txtMthProbeTipLength.DecimalPlaces = 4;
            this.txtMthProbeTipLength.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthProbeTipLength.ForeColor = System.Drawing.Color.Black;
            this.txtMthProbeTipLength.Location = new System.Drawing.Point(157, 214);
            this.txtMthProbeTipLength.Name = "txtMthProbeTipLength";
            this.txtMthProbeTipLength.Size = new System.Drawing.Size(62, 20);
            this.txtMthProbeTipLength.TabIndex = 83;
            this.txtMthProbeTipLength.Text = "TipLn";
            this.txtMthProbeTipLength.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            // 
            // txtMthTipDia
            // 
            this.txtMthTipDia.CalculateOnLeave = true;
            this.txtMthTipDia.Cue = "";
            this.txtMthTipDia.DecimalPlaces = 4;
            this.txtMthTipDia.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthTipDia.ForeColor = System.Drawing.Color.Black;
            this.txtMthTipDia.Location = new System.Drawing.Point(6, 157);
            this.txtMthTipDia.Name = "txtMthTipDia";
            this.txtMthTipDia.Size = new System.Drawing.Size(63, 20);
            this.txtMthTipDia.TabIndex = 80;
            this.txtMthTipDia.Text = "Main Dia";
            this.txtMthTipDia.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            // 
            // txtMthShankDia
            // 
            this.txtMthShankDia.CalculateOnLeave = true;
            this.txtMthShankDia.Cue = "";
            this.txtMthShankDia.DecimalPlaces = 4;
            this.txtMthShankDia.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthShankDia.ForeColor = System.Drawing.Color.Black;
            this.txtMthShankDia.Location = new System.Drawing.Point(6, 44);
            this.txtMthShankDia.Name = "txtMthShankDia";
            this.txtMthShankDia.Size = new System.Drawing.Size(63, 20);
            this.txtMthShankDia.TabIndex = 86;
            this.txtMthShankDia.Text = "Shank Dia";
            this.txtMthShankDia.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            // 
            // txtMthShankNeckLength
            // 
            this.txtMthShankNeckLength.AccessibleName = "Distance to Transition";
            this.txtMthShankNeckLength.CalculateOnLeave = true;
            this.txtMthShankNeckLength.Cue = "";
            this.txtMthShankNeckLength.DecimalPlaces = 4;
            this.txtMthShankNeckLength.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthShankNeckLength.ForeColor = System.Drawing.Color.Black;
            this.txtMthShankNeckLength.Location = new System.Drawing.Point(211, 114);
            this.txtMthShankNeckLength.Name = "txtMthShankNeckLength";
            this.txtMthShankNeckLength.Size = new System.Drawing.Size(62, 20);
            this.txtMthShankNeckLength.TabIndex = 85;
            this.txtMthShankNeckLength.Text = "Shank Neck Length";
            this.txtMthShankNeckLength.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            // 
            // picToolDimImageOpts
            // 
            this.picToolDimImageOpts.Image = global::bribeTix.Properties.Resources.BallProbeDimensions;
            this.picToolDimImageOpts.Location = new System.Drawing.Point(62, 31);
            this.picToolDimImageOpts.Name = "picToolDimImageOpts";
            this.picToolDimImageOpts.Size = new System.Drawing.Size(150, 184);
            this.picToolDimImageOpts.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picToolDimImageOpts.TabIndex = 94;
            this.picToolDimImageOpts.TabStop = false;
            // 
            // txtMthMaxDeflection
            // 
            this.txtMthMaxDeflection.CalculateOnLeave = true;
            this.txtMthMaxDeflection.Cue = "";
            this.txtMthMaxDeflection.DecimalPlaces = 4;
            this.txtMthMaxDeflection.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthMaxDeflection.ForeColor = System.Drawing.Color.Black;
            this.txtMthMaxDeflection.Location = new System.Drawing.Point(157, 262);
            this.txtMthMaxDeflection.Name = "txtMthMaxDeflection";
            this.txtMthMaxDeflection.Size = new System.Drawing.Size(62, 20);
            this.txtMthMaxDeflection.TabIndex = 83;
            this.txtMthMaxDeflection.Text = "MaxDeflection";
            this.txtMthMaxDeflection.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            // 
            // pnlMaxDeflectionLbl
            // 
            this.pnlMaxDeflectionLbl.Controls.Add(this.lblMaxDeflection);
            this.pnlMaxDeflectionLbl.Location = new System.Drawing.Point(27, 262);
            this.pnlMaxDeflectionLbl.Name = "pnlMaxDeflectionLbl";
            this.pnlMaxDeflectionLbl.Padding = new System.Windows.Forms.Padding(0, 3, 1, 0);
            this.pnlMaxDeflectionLbl.Size = new System.Drawing.Size(129, 20);
            this.pnlMaxDeflectionLbl.TabIndex = 95;
            // 
            // lblMaxDeflection
            // 
            this.lblMaxDeflection.AutoSize = true;
            this.lblMaxDeflection.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblMaxDeflection.Location = new System.Drawing.Point(50, 3);
            this.lblMaxDeflection.Name = "lblMaxDeflection";
            this.lblMaxDeflection.Size = new System.Drawing.Size(78, 13);
            this.lblMaxDeflection.TabIndex = 96;
            this.lblMaxDeflection.Text = "Max Deflection";
            // 
            // ProbeTlBallCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.pnlMaxDeflectionLbl);
            this.Controls.Add(this.txtMthShankNeckDia);
            this.Controls.Add(this.txtMthShankTaperAngle);
            this.Controls.Add(this.txtMthShankTaperLength);
            this.Controls.Add(this.txtMthOverAllLength);
            this.Controls.Add(this.txtMthMaxDeflection);
            this.Controls.Add(this.txtMthProbeTipLength);
            this.Controls.Add(this.txtMthTipDia);
            this.Controls.Add(this.txtMthShankDia);
            this.Controls.Add(this.txtMthShankNeckLength);
            this.Controls.Add(this.picToolDimImageOpts);
            this.Name = "ProbeTlBallCtrl";
            this.Size = new System.Drawing.Size(278, 340);
            ((System.ComponentModel.ISupportInitialize)(this.picToolDimImageOpts)).EndInit();
            this.pnlMaxDeflectionLbl.ResumeLayout(false);
            this.pnlMaxDeflectionLbl.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public MathTextBox txtMthShankNeckDia;
        public MathTextBox txtMthShankTaperAngle;
        public MathTextBox txtMthShankTaperLength;
        public MathTextBox txtMthOverAllLength;
        public MathTextBox txtMthProbeTipLength;
        public MathTextBox txtMthTipDia;
        public MathTextBox txtMthShankDia;
        public MathTextBox txtMthShankNeckLength;
        private Panel pnlMaxDeflectionLbl;
        private Label lblMaxDeflection;
        public MathTextBox txtMthMaxDeflection;
        #endregion
    }
}
