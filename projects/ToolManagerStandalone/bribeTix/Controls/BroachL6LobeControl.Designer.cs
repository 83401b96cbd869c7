namespace bribeTix.Controls
{
    partial class BroachL6LobeControl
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
            this.picBroachEnd = new System.Windows.Forms.PictureBox();
            this.radEndView = new System.Windows.Forms.RadioButton();
            this.radSideView = new System.Windows.Forms.RadioButton();
            this.picBroachLKeySide = new System.Windows.Forms.PictureBox();
            this.txtMthOverallLength = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthCutLen = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthShankDia = new LORLEVEX.Controls.Library.MathTextBox();
            this.grpView = new System.Windows.Forms.GroupBox();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.cboSize = new System.Windows.Forms.ComboBox();
            this.pnlSizeLbl = new System.Windows.Forms.Panel();
            this.lblSize = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picBroachEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBroachLKeySide)).BeginInit();
            this.grpView.SuspendLayout();
            this.pnlSizeLbl.SuspendLayout();
            this.SuspendLayout();
            // 
            // picBroachEnd
            // 
            this.picBroachEnd.Image = global::bribeTix.Properties.Resources.BroachL6LobeEnd;
            this.picBroachEnd.Location = new System.Drawing.Point(82, 78);
            this.picBroachEnd.Margin = new System.Windows.Forms.Padding(0);
            this.picBroachEnd.Name = "picBroachEnd";
            this.picBroachEnd.Size = new System.Drawing.Size(128, 146);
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
            // cboSize
            // 
            this.cboSize.FormattingEnabled = true;
            this.cboSize.Location = new System.Drawing.Point(134, 278);
            this.cboSize.Name = "cboSize";
            this.cboSize.Size = new System.Drawing.Size(82, 21);
            this.cboSize.TabIndex = 75;
            // 
            // pnlSizeLbl
            // 
            this.pnlSizeLbl.Controls.Add(this.lblSize);
            this.pnlSizeLbl.Location = new System.Drawing.Point(28, 276);
            this.pnlSizeLbl.Name = "pnlSizeLbl";
            this.pnlSizeLbl.Size = new System.Drawing.Size(104, 23);
            this.pnlSizeLbl.TabIndex = 76;
            // 
            // lblSize
            // 
            this.lblSize.AutoSize = true;
            this.lblSize.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblSize.Location = new System.Drawing.Point(76, 0);
            this.lblSize.Name = "lblSize";
            this.lblSize.Padding = new System.Windows.Forms.Padding(0, 5, 1, 0);
            this.lblSize.Size = new System.Drawing.Size(28, 18);
            this.lblSize.TabIndex = 0;
            this.lblSize.Text = "Size";
            // 
            // BroachL6LobeControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.pnlSizeLbl);
            this.Controls.Add(this.cboSize);
            this.Controls.Add(this.txtMthCutLen);
            this.Controls.Add(this.grpView);
            this.Controls.Add(this.txtMthShankDia);
            this.Controls.Add(this.txtMthOverallLength);
            this.Controls.Add(this.picBroachEnd);
            this.Controls.Add(this.picBroachLKeySide);
            this.Name = "BroachL6LobeControl";
            this.Size = new System.Drawing.Size(278, 340);
            ((System.ComponentModel.ISupportInitialize)(this.picBroachEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBroachLKeySide)).EndInit();
            this.grpView.ResumeLayout(false);
            this.grpView.PerformLayout();
            this.pnlSizeLbl.ResumeLayout(false);
            this.pnlSizeLbl.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        public System.Windows.Forms.PictureBox picBroachEnd;
        private System.Windows.Forms.RadioButton radEndView;
        private System.Windows.Forms.RadioButton radSideView;
        public System.Windows.Forms.PictureBox picBroachLKeySide;
        public LORLEVEX.Controls.Library.MathTextBox txtMthCutLen;
        public LORLEVEX.Controls.Library.MathTextBox txtMthShankDia;
        public LORLEVEX.Controls.Library.MathTextBox txtMthOverallLength;
        private System.Windows.Forms.GroupBox grpView;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.ComboBox cboSize;
        private System.Windows.Forms.Panel pnlSizeLbl;
        private System.Windows.Forms.Label lblSize;
    }
}
