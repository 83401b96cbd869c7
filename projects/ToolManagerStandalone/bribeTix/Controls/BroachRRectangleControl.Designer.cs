namespace bribeTix.Controls
{
    partial class BroachRRectangleControl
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
            this.txtMthKeywayWidth = new LORLEVEX.Controls.Library.MathTextBox();
            this.picBroachLKeyEnd = new System.Windows.Forms.PictureBox();
            this.radEndView = new System.Windows.Forms.RadioButton();
            this.radSideView = new System.Windows.Forms.RadioButton();
            this.chkCornerRad = new System.Windows.Forms.CheckBox();
            this.txtMthCornerRad = new LORLEVEX.Controls.Library.MathTextBox();
            this.picBroachSide = new System.Windows.Forms.PictureBox();
            this.txtMthOverallLength = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthCutLen = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthShankDia = new LORLEVEX.Controls.Library.MathTextBox();
            this.grpView = new System.Windows.Forms.GroupBox();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.pnlCornerRadLbl = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.picBroachLKeyEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBroachSide)).BeginInit();
            this.grpView.SuspendLayout();
            this.pnlCornerRadLbl.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtMthHeight
            // 
            this.txtMthHeight.CalculateOnLeave = true;
            this.txtMthHeight.Cue = "";
            this.txtMthHeight.DecimalPlaces = 4;
            this.txtMthHeight.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthHeight.ForeColor = System.Drawing.Color.Black;
            this.txtMthHeight.Location = new System.Drawing.Point(185, 214);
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
            this.txtMthKeywayWidth.Location = new System.Drawing.Point(26, 145);
            this.txtMthKeywayWidth.Name = "txtMthKeywayWidth";
            this.txtMthKeywayWidth.Size = new System.Drawing.Size(63, 20);
            this.txtMthKeywayWidth.TabIndex = 71;
            this.txtMthKeywayWidth.Text = "KwyWidth";
            this.txtMthKeywayWidth.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            // 
            // picBroachLKeyEnd
            // 
            this.picBroachLKeyEnd.Image = global::bribeTix.Properties.Resources.BroachRRectangleEnd;
            this.picBroachLKeyEnd.Location = new System.Drawing.Point(61, 100);
            this.picBroachLKeyEnd.Margin = new System.Windows.Forms.Padding(0);
            this.picBroachLKeyEnd.Name = "picBroachLKeyEnd";
            this.picBroachLKeyEnd.Size = new System.Drawing.Size(169, 117);
            this.picBroachLKeyEnd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBroachLKeyEnd.TabIndex = 41;
            this.picBroachLKeyEnd.TabStop = false;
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
            // chkCornerRad
            // 
            this.chkCornerRad.AutoSize = true;
            this.chkCornerRad.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkCornerRad.Location = new System.Drawing.Point(62, 0);
            this.chkCornerRad.Name = "chkCornerRad";
            this.chkCornerRad.Size = new System.Drawing.Size(80, 22);
            this.chkCornerRad.TabIndex = 73;
            this.chkCornerRad.Text = "Corner Rad";
            this.chkCornerRad.UseVisualStyleBackColor = true;
            this.chkCornerRad.CheckedChanged += new System.EventHandler(this.chkCornerRad_CheckedChanged);
            // 
            // txtMthCornerRad
            // 
            this.txtMthCornerRad.CalculateOnLeave = true;
            this.txtMthCornerRad.Cue = "";
            this.txtMthCornerRad.DecimalPlaces = 4;
            this.txtMthCornerRad.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthCornerRad.ForeColor = System.Drawing.Color.Black;
            this.txtMthCornerRad.Location = new System.Drawing.Point(154, 250);
            this.txtMthCornerRad.Name = "txtMthCornerRad";
            this.txtMthCornerRad.Size = new System.Drawing.Size(62, 20);
            this.txtMthCornerRad.TabIndex = 61;
            this.txtMthCornerRad.Text = "CornerRad";
            this.txtMthCornerRad.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            // 
            // picBroachSide
            // 
            this.picBroachSide.Image = global::bribeTix.Properties.Resources.BroachSide;
            this.picBroachSide.Location = new System.Drawing.Point(82, 96);
            this.picBroachSide.Margin = new System.Windows.Forms.Padding(0);
            this.picBroachSide.Name = "picBroachSide";
            this.picBroachSide.Size = new System.Drawing.Size(134, 149);
            this.picBroachSide.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBroachSide.TabIndex = 41;
            this.picBroachSide.TabStop = false;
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
            // pnlCornerRadLbl
            // 
            this.pnlCornerRadLbl.Controls.Add(this.chkCornerRad);
            this.pnlCornerRadLbl.Location = new System.Drawing.Point(8, 251);
            this.pnlCornerRadLbl.Name = "pnlCornerRadLbl";
            this.pnlCornerRadLbl.Size = new System.Drawing.Size(142, 22);
            this.pnlCornerRadLbl.TabIndex = 75;
            // 
            // BroachRRectangleControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.pnlCornerRadLbl);
            this.Controls.Add(this.grpView);
            this.Controls.Add(this.txtMthShankDia);
            this.Controls.Add(this.txtMthKeywayWidth);
            this.Controls.Add(this.txtMthCornerRad);
            this.Controls.Add(this.txtMthOverallLength);
            this.Controls.Add(this.txtMthHeight);
            this.Controls.Add(this.txtMthCutLen);
            this.Controls.Add(this.picBroachLKeyEnd);
            this.Controls.Add(this.picBroachSide);
            this.Name = "BroachRRectangleControl";
            this.Size = new System.Drawing.Size(278, 340);
            this.Load += new System.EventHandler(this.BroachLKeyControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picBroachLKeyEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBroachSide)).EndInit();
            this.grpView.ResumeLayout(false);
            this.grpView.PerformLayout();
            this.pnlCornerRadLbl.ResumeLayout(false);
            this.pnlCornerRadLbl.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.PictureBox picBroachLKeyEnd;
        private System.Windows.Forms.RadioButton radEndView;
        private System.Windows.Forms.RadioButton radSideView;
        public System.Windows.Forms.PictureBox picBroachSide;
        public LORLEVEX.Controls.Library.MathTextBox txtMthCutLen;
        public LORLEVEX.Controls.Library.MathTextBox txtMthKeywayWidth;
        public LORLEVEX.Controls.Library.MathTextBox txtMthCornerRad;
        public LORLEVEX.Controls.Library.MathTextBox txtMthShankDia;
        public LORLEVEX.Controls.Library.MathTextBox txtMthHeight;
        public System.Windows.Forms.CheckBox chkCornerRad;
        public LORLEVEX.Controls.Library.MathTextBox txtMthOverallLength;
        private System.Windows.Forms.GroupBox grpView;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Panel pnlCornerRadLbl;
    }
}
