namespace bribeTix.Controls
{
    partial class BroachLChamferControl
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
            this.txtMthDiameter = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthHeight = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthKeywayWidth = new LORLEVEX.Controls.Library.MathTextBox();
            this.picBroachEnd = new System.Windows.Forms.PictureBox();
            this.radEndView = new System.Windows.Forms.RadioButton();
            this.radSideView = new System.Windows.Forms.RadioButton();
            this.picBroachLKeySide = new System.Windows.Forms.PictureBox();
            this.txtMthOverallLength = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthCutLen = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthShankDia = new LORLEVEX.Controls.Library.MathTextBox();
            this.grpView = new System.Windows.Forms.GroupBox();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.txtMthChamferLength = new LORLEVEX.Controls.Library.MathTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.picBroachEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBroachLKeySide)).BeginInit();
            this.grpView.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtMthDiameter
            // 
            this.txtMthDiameter.CalculateOnLeave = true;
            this.txtMthDiameter.Cue = "";
            this.txtMthDiameter.DecimalPlaces = 4;
            this.txtMthDiameter.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthDiameter.ForeColor = System.Drawing.Color.Black;
            this.txtMthDiameter.Location = new System.Drawing.Point(26, 158);
            this.txtMthDiameter.Name = "txtMthDiameter";
            this.txtMthDiameter.Size = new System.Drawing.Size(63, 20);
            this.txtMthDiameter.TabIndex = 58;
            this.txtMthDiameter.Text = "Diameter";
            this.txtMthDiameter.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            // 
            // txtMthHeight
            // 
            this.txtMthHeight.CalculateOnLeave = true;
            this.txtMthHeight.Cue = "";
            this.txtMthHeight.DecimalPlaces = 4;
            this.txtMthHeight.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthHeight.ForeColor = System.Drawing.Color.Black;
            this.txtMthHeight.Location = new System.Drawing.Point(173, 227);
            this.txtMthHeight.Name = "txtMthHeight";
            this.txtMthHeight.Size = new System.Drawing.Size(62, 20);
            this.txtMthHeight.TabIndex = 61;
            this.txtMthHeight.Text = "Height";
            this.txtMthHeight.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            // 
            // txtMthKeywayWidth
            // 
            this.txtMthKeywayWidth.CalculateOnLeave = true;
            this.txtMthKeywayWidth.Cue = "";
            this.txtMthKeywayWidth.DecimalPlaces = 4;
            this.txtMthKeywayWidth.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthKeywayWidth.ForeColor = System.Drawing.Color.Black;
            this.txtMthKeywayWidth.Location = new System.Drawing.Point(26, 109);
            this.txtMthKeywayWidth.Name = "txtMthKeywayWidth";
            this.txtMthKeywayWidth.Size = new System.Drawing.Size(63, 20);
            this.txtMthKeywayWidth.TabIndex = 71;
            this.txtMthKeywayWidth.Text = "KwyWidth";
            this.txtMthKeywayWidth.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            // 
            // picBroachEnd
            // 
            this.picBroachEnd.Image = global::bribeTix.Properties.Resources.BroachLChamferEnd;
            this.picBroachEnd.Location = new System.Drawing.Point(82, 96);
            this.picBroachEnd.Margin = new System.Windows.Forms.Padding(0);
            this.picBroachEnd.Name = "picBroachEnd";
            this.picBroachEnd.Size = new System.Drawing.Size(132, 135);
            this.picBroachEnd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBroachEnd.TabIndex = 41;
            this.picBroachEnd.TabStop = false;
            // 
            // radEndView
            // 
            this.radEndView.AutoSize = true;
            this.radEndView.Checked = true;
            this.radEndView.Location = new System.Drawing.Point(16, 19);
            this.radEndView.Name = "radEndView";
            this.radEndView.Size = new System.Drawing.Size(70, 17);
            this.radEndView.TabIndex = 72;
            this.radEndView.TabStop = true;
            this.radEndView.Text = "End View";
            this.radEndView.UseVisualStyleBackColor = true;
            this.radEndView.CheckedChanged += new System.EventHandler(this.radEndView_CheckedChanged);
            // 
            // radSideView
            // 
            this.radSideView.AutoSize = true;
            this.radSideView.Location = new System.Drawing.Point(118, 19);
            this.radSideView.Name = "radSideView";
            this.radSideView.Size = new System.Drawing.Size(72, 17);
            this.radSideView.TabIndex = 72;
            this.radSideView.Text = "Side View";
            this.radSideView.UseVisualStyleBackColor = true;
            this.radSideView.CheckedChanged += new System.EventHandler(this.radSideView_CheckedChanged);
            // 
            // picBroachLKeySide
            // 
            this.picBroachLKeySide.Image = global::bribeTix.Properties.Resources.BroachSide;
            this.picBroachLKeySide.Location = new System.Drawing.Point(82, 96);
            this.picBroachLKeySide.Margin = new System.Windows.Forms.Padding(0);
            this.picBroachLKeySide.Name = "picBroachLKeySide";
            this.picBroachLKeySide.Size = new System.Drawing.Size(134, 149);
            this.picBroachLKeySide.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBroachLKeySide.TabIndex = 41;
            this.picBroachLKeySide.TabStop = false;
            // 
            // txtMthOverallLength
            // 
            this.txtMthOverallLength.CalculateOnLeave = true;
            this.txtMthOverallLength.Cue = "";
            this.txtMthOverallLength.DecimalPlaces = 4;
            this.txtMthOverallLength.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthOverallLength.ForeColor = System.Drawing.Color.Black;
            this.txtMthOverallLength.Location = new System.Drawing.Point(183, 241);
            this.txtMthOverallLength.Name = "txtMthOverallLength";
            this.txtMthOverallLength.Size = new System.Drawing.Size(62, 20);
            this.txtMthOverallLength.TabIndex = 61;
            this.txtMthOverallLength.Text = "OAL";
            this.txtMthOverallLength.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            // 
            // txtMthCutLen
            // 
            this.txtMthCutLen.CalculateOnLeave = true;
            this.txtMthCutLen.Cue = "";
            this.txtMthCutLen.DecimalPlaces = 4;
            this.txtMthCutLen.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthCutLen.ForeColor = System.Drawing.Color.Black;
            this.txtMthCutLen.Location = new System.Drawing.Point(21, 204);
            this.txtMthCutLen.Name = "txtMthCutLen";
            this.txtMthCutLen.Size = new System.Drawing.Size(63, 20);
            this.txtMthCutLen.TabIndex = 58;
            this.txtMthCutLen.Text = "CutLen";
            this.txtMthCutLen.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            // 
            // txtMthShankDia
            // 
            this.txtMthShankDia.CalculateOnLeave = true;
            this.txtMthShankDia.Cue = "";
            this.txtMthShankDia.DecimalPlaces = 4;
            this.txtMthShankDia.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthShankDia.ForeColor = System.Drawing.Color.Black;
            this.txtMthShankDia.Location = new System.Drawing.Point(26, 130);
            this.txtMthShankDia.Name = "txtMthShankDia";
            this.txtMthShankDia.Size = new System.Drawing.Size(63, 20);
            this.txtMthShankDia.TabIndex = 71;
            this.txtMthShankDia.Text = "ShankDia";
            this.txtMthShankDia.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            // 
            // grpView
            // 
            this.grpView.Controls.Add(this.radSideView);
            this.grpView.Controls.Add(this.radEndView);
            this.grpView.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.grpView.Location = new System.Drawing.Point(26, 15);
            this.grpView.Name = "grpView";
            this.grpView.Size = new System.Drawing.Size(201, 42);
            this.grpView.TabIndex = 74;
            this.grpView.TabStop = false;
            this.grpView.Text = "View";
            // 
            // txtMthChamferLength
            // 
            this.txtMthChamferLength.CalculateOnLeave = true;
            this.txtMthChamferLength.Cue = "";
            this.txtMthChamferLength.DecimalPlaces = 4;
            this.txtMthChamferLength.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthChamferLength.ForeColor = System.Drawing.Color.Black;
            this.txtMthChamferLength.Location = new System.Drawing.Point(26, 87);
            this.txtMthChamferLength.Name = "txtMthChamferLength";
            this.txtMthChamferLength.Size = new System.Drawing.Size(63, 20);
            this.txtMthChamferLength.TabIndex = 71;
            this.txtMthChamferLength.Text = "Chamfer";
            this.txtMthChamferLength.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            // 
            // BroachLChamferControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.txtMthCutLen);
            this.Controls.Add(this.grpView);
            this.Controls.Add(this.txtMthShankDia);
            this.Controls.Add(this.txtMthChamferLength);
            this.Controls.Add(this.txtMthKeywayWidth);
            this.Controls.Add(this.txtMthOverallLength);
            this.Controls.Add(this.txtMthHeight);
            this.Controls.Add(this.txtMthDiameter);
            this.Controls.Add(this.picBroachEnd);
            this.Controls.Add(this.picBroachLKeySide);
            this.Name = "BroachLChamferControl";
            this.Size = new System.Drawing.Size(278, 340);
            ((System.ComponentModel.ISupportInitialize)(this.picBroachEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBroachLKeySide)).EndInit();
            this.grpView.ResumeLayout(false);
            this.grpView.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public LORLEVEX.Controls.Library.MathTextBox txtMthDiameter;
        public System.Windows.Forms.PictureBox picBroachEnd;
        private System.Windows.Forms.RadioButton radEndView;
        private System.Windows.Forms.RadioButton radSideView;
        public System.Windows.Forms.PictureBox picBroachLKeySide;
        public LORLEVEX.Controls.Library.MathTextBox txtMthCutLen;
        public LORLEVEX.Controls.Library.MathTextBox txtMthKeywayWidth;
        public LORLEVEX.Controls.Library.MathTextBox txtMthShankDia;
        public LORLEVEX.Controls.Library.MathTextBox txtMthHeight;
        public LORLEVEX.Controls.Library.MathTextBox txtMthOverallLength;
        private System.Windows.Forms.GroupBox grpView;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        public LORLEVEX.Controls.Library.MathTextBox txtMthChamferLength;
    }
}
