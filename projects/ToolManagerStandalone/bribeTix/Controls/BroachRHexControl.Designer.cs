namespace bribeTix.Controls
{
    partial class BroachRHexControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.PictureBox picBroachEnd;
        private System.Windows.Forms.RadioButton radEndView;
        private System.Windows.Forms.RadioButton radSideView;
        public System.Windows.Forms.PictureBox picBroachSide;
        public LORLEVEX.Controls.Library.MathTextBox txtMthCutLen;
        public LORLEVEX.Controls.Library.MathTextBox txtMthCornerRad;
        public LORLEVEX.Controls.Library.MathTextBox txtMthAcrossCorners;
        public System.Windows.Forms.CheckBox chkCornerRad;
        public LORLEVEX.Controls.Library.MathTextBox txtMthOverallLength;
        private System.Windows.Forms.GroupBox grpView;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        public LORLEVEX.Controls.Library.MathTextBox txtMthShankDia;
        public System.Windows.Forms.Panel pnlCornerRadLbl;
        private System.Windows.Forms.Label lblAcrossCorners;
        private System.Windows.Forms.Panel pnlAcrossCornersLbl;
        private System.Windows.Forms.Panel pnlAcrossFlatsLbl;
        public LORLEVEX.Controls.Library.MathTextBox txtMthAcrossFlats;
        public System.Windows.Forms.Label lblAcrossFlats;
        #region Properties
        public double AcrossFlats { get; set; }
        public double AcrossCorners { get; set; }
        public int CornerRadOption { get; set; }
        public double CornerRad { get; set; }
        public double CutLength { get; set; }
        public double BroachHeight { get; set; }
        public double OverallLength { get; set; }
        public double ShankDia { get; set; }
        public int InchUnits { get; set; }
        public bool EndView { get; set; } = true;
        #endregion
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
            this.txtMthAcrossCorners = new LORLEVEX.Controls.Library.MathTextBox();
            this.picBroachEnd = new System.Windows.Forms.PictureBox();
            this.radEndView = new System.Windows.Forms.RadioButton();
            this.radSideView = new System.Windows.Forms.RadioButton();
            this.chkCornerRad = new System.Windows.Forms.CheckBox();
            this.txtMthCornerRad = new LORLEVEX.Controls.Library.MathTextBox();
            this.picBroachSide = new System.Windows.Forms.PictureBox();
            this.txtMthOverallLength = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthCutLen = new LORLEVEX.Controls.Library.MathTextBox();
            this.grpView = new System.Windows.Forms.GroupBox();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.txtMthShankDia = new LORLEVEX.Controls.Library.MathTextBox();
            this.pnlCornerRadLbl = new System.Windows.Forms.Panel();
            this.lblAcrossCorners = new System.Windows.Forms.Label();
            this.pnlAcrossCornersLbl = new System.Windows.Forms.Panel();
            this.pnlAcrossFlatsLbl = new System.Windows.Forms.Panel();
            this.lblAcrossFlats = new System.Windows.Forms.Label();
            this.txtMthAcrossFlats = new LORLEVEX.Controls.Library.MathTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.picBroachEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBroachSide)).BeginInit();
            this.grpView.SuspendLayout();
            this.pnlCornerRadLbl.SuspendLayout();
            this.pnlAcrossCornersLbl.SuspendLayout();
            this.pnlAcrossFlatsLbl.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtMthAcrossCorners
            // 
            this.txtMthAcrossCorners.CalculateOnLeave = true;
            this.txtMthAcrossCorners.Cue = "";
            this.txtMthAcrossCorners.DecimalPlaces = 4;
            this.txtMthAcrossCorners.Enabled = false;
            this.txtMthAcrossCorners.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthAcrossCorners.ForeColor = System.Drawing.Color.Black;
            this.txtMthAcrossCorners.Location = new System.Drawing.Point(133, 268);
            this.txtMthAcrossCorners.Name = "txtMthAcrossCorners";
            this.txtMthAcrossCorners.Size = new System.Drawing.Size(62, 20);
            this.txtMthAcrossCorners.TabIndex = 61;
            this.txtMthAcrossCorners.Text = "Corners";
            this.txtMthAcrossCorners.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            // 
            // picBroachEnd
            // 
            this.picBroachEnd.Image = global::bribeTix.Properties.Resources.BroachRHexEnd;
            this.picBroachEnd.Location = new System.Drawing.Point(82, 78);
            this.picBroachEnd.Margin = new System.Windows.Forms.Padding(0);
            this.picBroachEnd.Name = "picBroachEnd";
            this.picBroachEnd.Size = new System.Drawing.Size(126, 146);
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
            // chkCornerRad
            // 
            this.chkCornerRad.AutoSize = true;
            this.chkCornerRad.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkCornerRad.Location = new System.Drawing.Point(44, 0);
            this.chkCornerRad.Margin = new System.Windows.Forms.Padding(0);
            this.chkCornerRad.Name = "chkCornerRad";
            this.chkCornerRad.Padding = new System.Windows.Forms.Padding(0, 3, 1, 0);
            this.chkCornerRad.Size = new System.Drawing.Size(81, 24);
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
            this.txtMthCornerRad.Location = new System.Drawing.Point(131, 294);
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
            // pnlCornerRadLbl
            // 
            this.pnlCornerRadLbl.Controls.Add(this.chkCornerRad);
            this.pnlCornerRadLbl.Location = new System.Drawing.Point(3, 292);
            this.pnlCornerRadLbl.Name = "pnlCornerRadLbl";
            this.pnlCornerRadLbl.Size = new System.Drawing.Size(125, 24);
            this.pnlCornerRadLbl.TabIndex = 75;
            // 
            // lblAcrossCorners
            // 
            this.lblAcrossCorners.AutoSize = true;
            this.lblAcrossCorners.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblAcrossCorners.Location = new System.Drawing.Point(41, 0);
            this.lblAcrossCorners.Name = "lblAcrossCorners";
            this.lblAcrossCorners.Padding = new System.Windows.Forms.Padding(0, 3, 1, 0);
            this.lblAcrossCorners.Size = new System.Drawing.Size(79, 16);
            this.lblAcrossCorners.TabIndex = 76;
            this.lblAcrossCorners.Text = "Across Corners";
            // 
            // pnlAcrossCornersLbl
            // 
            this.pnlAcrossCornersLbl.Controls.Add(this.lblAcrossCorners);
            this.pnlAcrossCornersLbl.Location = new System.Drawing.Point(3, 266);
            this.pnlAcrossCornersLbl.Name = "pnlAcrossCornersLbl";
            this.pnlAcrossCornersLbl.Size = new System.Drawing.Size(120, 20);
            this.pnlAcrossCornersLbl.TabIndex = 77;
            // 
            // pnlAcrossFlatsLbl
            // 
            this.pnlAcrossFlatsLbl.Controls.Add(this.lblAcrossFlats);
            this.pnlAcrossFlatsLbl.Location = new System.Drawing.Point(3, 241);
            this.pnlAcrossFlatsLbl.Name = "pnlAcrossFlatsLbl";
            this.pnlAcrossFlatsLbl.Size = new System.Drawing.Size(120, 20);
            this.pnlAcrossFlatsLbl.TabIndex = 77;
            // 
            // lblAcrossFlats
            // 
            this.lblAcrossFlats.AutoSize = true;
            this.lblAcrossFlats.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblAcrossFlats.Location = new System.Drawing.Point(55, 0);
            this.lblAcrossFlats.Name = "lblAcrossFlats";
            this.lblAcrossFlats.Padding = new System.Windows.Forms.Padding(0, 3, 1, 0);
            this.lblAcrossFlats.Size = new System.Drawing.Size(65, 16);
            this.lblAcrossFlats.TabIndex = 76;
            this.lblAcrossFlats.Text = "Across Flats";
            // 
            // txtMthAcrossFlats
            // 
            this.txtMthAcrossFlats.CalculateOnLeave = true;
            this.txtMthAcrossFlats.Cue = "";
            this.txtMthAcrossFlats.DecimalPlaces = 4;
            this.txtMthAcrossFlats.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthAcrossFlats.ForeColor = System.Drawing.Color.Black;
            this.txtMthAcrossFlats.Location = new System.Drawing.Point(131, 242);
            this.txtMthAcrossFlats.Name = "txtMthAcrossFlats";
            this.txtMthAcrossFlats.Size = new System.Drawing.Size(62, 20);
            this.txtMthAcrossFlats.TabIndex = 61;
            this.txtMthAcrossFlats.Text = "Flats";
            this.txtMthAcrossFlats.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            this.txtMthAcrossFlats.TextChanged += new System.EventHandler(this.txtMthAcrossFlats_TextChanged);
            // 
            // BroachRHexControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.pnlAcrossFlatsLbl);
            this.Controls.Add(this.pnlAcrossCornersLbl);
            this.Controls.Add(this.pnlCornerRadLbl);
            this.Controls.Add(this.grpView);
            this.Controls.Add(this.txtMthShankDia);
            this.Controls.Add(this.txtMthCornerRad);
            this.Controls.Add(this.txtMthOverallLength);
            this.Controls.Add(this.txtMthAcrossFlats);
            this.Controls.Add(this.txtMthAcrossCorners);
            this.Controls.Add(this.txtMthCutLen);
            this.Controls.Add(this.picBroachEnd);
            this.Controls.Add(this.picBroachSide);
            this.Name = "BroachRHexControl";
            this.Size = new System.Drawing.Size(278, 340);
            this.Load += new System.EventHandler(this.BroachLKeyControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picBroachEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBroachSide)).EndInit();
            this.grpView.ResumeLayout(false);
            this.grpView.PerformLayout();
            this.pnlCornerRadLbl.ResumeLayout(false);
            this.pnlCornerRadLbl.PerformLayout();
            this.pnlAcrossCornersLbl.ResumeLayout(false);
            this.pnlAcrossCornersLbl.PerformLayout();
            this.pnlAcrossFlatsLbl.ResumeLayout(false);
            this.pnlAcrossFlatsLbl.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
