namespace bribeTix.Controls
{
    partial class BroachLCornerControl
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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtMthHeight = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthTipOffsetDist = new LORLEVEX.Controls.Library.MathTextBox();
            this.picBroachEnd = new System.Windows.Forms.PictureBox();
            this.radEndView = new System.Windows.Forms.RadioButton();
            this.radSideView = new System.Windows.Forms.RadioButton();
            this.picBroachLKeySide = new System.Windows.Forms.PictureBox();
            this.txtMthOverallLength = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthCutLen = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthIncludedAngle = new LORLEVEX.Controls.Library.MathTextBox();
            this.grpView = new System.Windows.Forms.GroupBox();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.txtMthLengthOfEdge = new LORLEVEX.Controls.Library.MathTextBox();
            this.pnlTipTofstDistLbl = new System.Windows.Forms.Panel();
            this.lblTipOffsetDist = new System.Windows.Forms.Label();
            this.txtMthShankDia = new LORLEVEX.Controls.Library.MathTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.picBroachEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBroachLKeySide)).BeginInit();
            this.grpView.SuspendLayout();
            this.pnlTipTofstDistLbl.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtMthHeight
            // 
            this.txtMthHeight.CalculateOnLeave = true;
            this.txtMthHeight.Cue = "";
            this.txtMthHeight.DecimalPlaces = 4;
            this.txtMthHeight.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthHeight.ForeColor = System.Drawing.Color.Black;
            this.txtMthHeight.Location = new System.Drawing.Point(208, 151);
            this.txtMthHeight.Name = "txtMthHeight";
            this.txtMthHeight.Size = new System.Drawing.Size(62, 20);
            this.txtMthHeight.TabIndex = 61;
            this.txtMthHeight.Text = "Height";
            this.txtMthHeight.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            // 
            // txtMthTipOffsetDist
            // 
            this.txtMthTipOffsetDist.CalculateOnLeave = true;
            this.txtMthTipOffsetDist.Cue = "";
            this.txtMthTipOffsetDist.DecimalPlaces = 4;
            this.txtMthTipOffsetDist.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthTipOffsetDist.ForeColor = System.Drawing.Color.Black;
            this.txtMthTipOffsetDist.Location = new System.Drawing.Point(152, 277);
            this.txtMthTipOffsetDist.Name = "txtMthTipOffsetDist";
            this.txtMthTipOffsetDist.Size = new System.Drawing.Size(63, 20);
            this.txtMthTipOffsetDist.TabIndex = 71;
            this.txtMthTipOffsetDist.Text = "TipOfstDist";
            this.txtMthTipOffsetDist.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            // 
            // picBroachEnd
            // 
            this.picBroachEnd.Image = global::bribeTix.Properties.Resources.BroachLCornerEnd;
            this.picBroachEnd.Location = new System.Drawing.Point(56, 96);
            this.picBroachEnd.Margin = new System.Windows.Forms.Padding(0);
            this.picBroachEnd.Name = "picBroachEnd";
            this.picBroachEnd.Size = new System.Drawing.Size(152, 132);
            this.picBroachEnd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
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
            this.picBroachLKeySide.Location = new System.Drawing.Point(75, 96);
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
            this.txtMthOverallLength.Location = new System.Drawing.Point(176, 241);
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
            this.txtMthCutLen.Location = new System.Drawing.Point(14, 204);
            this.txtMthCutLen.Name = "txtMthCutLen";
            this.txtMthCutLen.Size = new System.Drawing.Size(63, 20);
            this.txtMthCutLen.TabIndex = 58;
            this.txtMthCutLen.Text = "CutLen";
            this.txtMthCutLen.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            // 
            // txtMthIncludedAngle
            // 
            this.txtMthIncludedAngle.CalculateOnLeave = true;
            this.txtMthIncludedAngle.Cue = "";
            this.txtMthIncludedAngle.DecimalPlaces = 4;
            this.txtMthIncludedAngle.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthIncludedAngle.ForeColor = System.Drawing.Color.Black;
            this.txtMthIncludedAngle.Location = new System.Drawing.Point(19, 127);
            this.txtMthIncludedAngle.Name = "txtMthIncludedAngle";
            this.txtMthIncludedAngle.Size = new System.Drawing.Size(63, 20);
            this.txtMthIncludedAngle.TabIndex = 71;
            this.txtMthIncludedAngle.Text = "Angle";
            this.txtMthIncludedAngle.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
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
            // txtMthLengthOfEdge
            // 
            this.txtMthLengthOfEdge.CalculateOnLeave = true;
            this.txtMthLengthOfEdge.Cue = "";
            this.txtMthLengthOfEdge.DecimalPlaces = 4;
            this.txtMthLengthOfEdge.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthLengthOfEdge.ForeColor = System.Drawing.Color.Black;
            this.txtMthLengthOfEdge.Location = new System.Drawing.Point(19, 97);
            this.txtMthLengthOfEdge.Name = "txtMthLengthOfEdge";
            this.txtMthLengthOfEdge.Size = new System.Drawing.Size(63, 20);
            this.txtMthLengthOfEdge.TabIndex = 71;
            this.txtMthLengthOfEdge.Text = "LenOfEdge";
            this.txtMthLengthOfEdge.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            // 
            // pnlTipTofstDistLbl
            // 
            this.pnlTipTofstDistLbl.Controls.Add(this.lblTipOffsetDist);
            this.pnlTipTofstDistLbl.Location = new System.Drawing.Point(14, 278);
            this.pnlTipTofstDistLbl.Name = "pnlTipTofstDistLbl";
            this.pnlTipTofstDistLbl.Size = new System.Drawing.Size(135, 21);
            this.pnlTipTofstDistLbl.TabIndex = 75;
            // 
            // lblTipOffsetDist
            // 
            this.lblTipOffsetDist.AutoSize = true;
            this.lblTipOffsetDist.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTipOffsetDist.Location = new System.Drawing.Point(36, 0);
            this.lblTipOffsetDist.Name = "lblTipOffsetDist";
            this.lblTipOffsetDist.Padding = new System.Windows.Forms.Padding(0, 3, 1, 0);
            this.lblTipOffsetDist.Size = new System.Drawing.Size(99, 16);
            this.lblTipOffsetDist.TabIndex = 76;
            this.lblTipOffsetDist.Text = "Tip Offset Distance";
            // 
            // txtMthShankDia
            // 
            this.txtMthShankDia.CalculateOnLeave = true;
            this.txtMthShankDia.Cue = "";
            this.txtMthShankDia.DecimalPlaces = 4;
            this.txtMthShankDia.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthShankDia.ForeColor = System.Drawing.Color.Black;
            this.txtMthShankDia.Location = new System.Drawing.Point(19, 129);
            this.txtMthShankDia.Name = "txtMthShankDia";
            this.txtMthShankDia.Size = new System.Drawing.Size(63, 20);
            this.txtMthShankDia.TabIndex = 58;
            this.txtMthShankDia.Text = "ShankDia";
            this.txtMthShankDia.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            // 
            // BroachLCornerControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.pnlTipTofstDistLbl);
            this.Controls.Add(this.txtMthCutLen);
            this.Controls.Add(this.grpView);
            this.Controls.Add(this.txtMthIncludedAngle);
            this.Controls.Add(this.txtMthLengthOfEdge);
            this.Controls.Add(this.txtMthTipOffsetDist);
            this.Controls.Add(this.txtMthOverallLength);
            this.Controls.Add(this.txtMthHeight);
            this.Controls.Add(this.txtMthShankDia);
            this.Controls.Add(this.picBroachEnd);
            this.Controls.Add(this.picBroachLKeySide);
            this.Name = "BroachLCornerControl";
            this.Size = new System.Drawing.Size(278, 340);
            ((System.ComponentModel.ISupportInitialize)(this.picBroachEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBroachLKeySide)).EndInit();
            this.grpView.ResumeLayout(false);
            this.grpView.PerformLayout();
            this.pnlTipTofstDistLbl.ResumeLayout(false);
            this.pnlTipTofstDistLbl.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        public LORLEVEX.Controls.Library.MathTextBox txtMthLengthOfEdge;
        public LORLEVEX.Controls.Library.MathTextBox txtMthCutLen;
        public LORLEVEX.Controls.Library.MathTextBox txtMthTipOffsetDist;
        public LORLEVEX.Controls.Library.MathTextBox txtMthIncludedAngle;
        public LORLEVEX.Controls.Library.MathTextBox txtMthHeight;
        public LORLEVEX.Controls.Library.MathTextBox txtMthOverallLength;
        public System.Windows.Forms.PictureBox picBroachEnd;
        private System.Windows.Forms.RadioButton radEndView;
        private System.Windows.Forms.RadioButton radSideView;
        public System.Windows.Forms.PictureBox picBroachLKeySide;
        private System.Windows.Forms.GroupBox grpView;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Panel pnlTipTofstDistLbl;
        private System.Windows.Forms.Label lblTipOffsetDist;
        public LORLEVEX.Controls.Library.MathTextBox txtMthShankDia;
    }
}
