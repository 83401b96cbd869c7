using System;
using System.Windows.Forms;

namespace bribeTix.Controls
{
    /// <summary>
    /// Control for End and Side Views of Broach L Tooling wtih a Hex Section
    /// </summary>

    public class BroachLHexControl : UserControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Picturebox bit to display when viewing broach section from end
        /// </summary>
        public PictureBox picBroachEnd;
        /// <summary>
        /// Both view radios share the grpView box, so checking one unchecks the other.
        /// </summary>
        private RadioButton radEndView;
        private RadioButton radSideView;
        /// <summary>
        /// Pictureboc to display when viewing broach section from side
        /// </summary>
        public PictureBox picBroachSide;
        /// <summary>
        /// Across Flats
        /// </summary>
        public LORLEVEX.Controls.Library.MathTextBox txtMthAcrossFlats;
        /// <summary>
        /// Across Corners
        /// </summary>
        public LORLEVEX.Controls.Library.MathTextBox txtMthAcrossCorners;
        /// <summary>
        /// Height of cut section of broach
        /// </summary>
        public LORLEVEX.Controls.Library.MathTextBox txtMthCutLen;
        /// <summary>
        /// Corner Radius
        /// </summary>
        public LORLEVEX.Controls.Library.MathTextBox txtMthCornerRad;
        /// <summary>
        /// Option to use Corner Radius rather than an angled endmill
        /// </summary>
        public CheckBox chkCornerRad;
        /// <summary>
        /// Overall length of tool, including undercut shank
        /// </summary>
        public LORLEVEX.Controls.Library.MathTextBox txtMthOverallLength;
        private GroupBox grpView;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        /// <summary>
        /// Holds value for AcrossFlats System.Which is the longest flat to flat distance on the extruded hex, the
        /// distance from top to bottom
        /// </summary>
        public double AcrossFlats { get; set; }
        /// <summary>
        /// Holds value for AcrossCorners System.Which is the longest distance corner to corner diagonally, used to be called
        /// CornerToCorner
        /// </summary>
        public double AcrossCorners { get; set; }
        /// <summary>
        /// 0 Angled End Mill or 1 uses a GenEllipse
        /// </summary>
        public int CornerRadOption { get; set; }
        /// <summary>
        /// Corner Rad is used typically with a Gen Elliipse
        /// </summary>
        public double CornerRad { get; set; }
        /// <summary>
        /// Cut Length is the section that relief has been taken out of
        /// </summary>
        public double CutLength { get; set; }
        /// <summary>
        /// BroachHeight is vertically equal to the cut section
        /// </summary>
        public double BroachHeight { get; set; }
        /// <summary>
        /// OverallLength of the tool, includes CutLength
        /// </summary>
        public double OverallLength { get; set; }

        /// <summary>
        /// EndView = true in thhis case
        /// </summary>
        public bool EndView { get; set; } = true;

        /// <summary>
        /// ShankDia only used when viewing Side View since for End View this tendto taper be too big, the optimum
        /// undercut dia changes every foot
        /// </summary>
        public double ShankDia { get; set; }
        /// <summary>
        /// Inch Units is True and Metric is false
        /// </summary>
        public int InchUnits { get; set; }
        public LORLEVEX.Controls.Library.MathTextBox txtMthShankDia;
        /// <summary>
        /// Supplies the unit format used when AcrossCorners is recalculated.
        /// </summary>
        private TMiQWindowsUtils Utils = new TMiQWindowsUtils();
        public Panel pnlCornerRadLbl;
        private Label lblAcrossCorners;
        private Panel pnlAcrossCornersLbl;
        private Panel pnlAcrossFlatsLbl;
        public System.Windows.Forms.Label lblAcrossFlats;
        public BroachLHexControl()
        {
            // The designer sets radEndView checked during construction, before its CheckedChanged
            // handler is attached, so no refresh runs here. SetFieldsAndImages must be called once
            // the properties are set.
            InitializeComponent();
        }

        private void BroachLKeyControl_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Updates image and fields based on the users window selections
        /// </summary>
        public void SetFieldsAndImages()
        {
            // Values are written before visibility changes, so fields hidden in the current view
            // still hold formatted values when the view switches.
            SetFieldValues();

            // Update Visibility of Fields
            txtMthAcrossFlats.Visible= EndView;
            pnlAcrossFlatsLbl.Visible = EndView;
            txtMthAcrossCorners.Visible = EndView;
            pnlAcrossCornersLbl.Visible = EndView;
            pnlCornerRadLbl.Visible = EndView;
            // The corner radius box appears only in end view with the option on. Its label panel
            // holds the checkbox, so it stays visible in end view either way, letting the option
            // be turned back on.
            txtMthCornerRad.Visible = EndView && (CornerRadOption != 0);

            // The side view fields are the exact complement of the end view fields, so each field
            // shows in only one view.
            txtMthShankDia.Visible = !EndView;
            txtMthCutLen.Visible = !EndView;
            txtMthOverallLength.Visible = !EndView;

            // Update Picture Box
            picBroachEnd.Visible = EndView;
            picBroachSide.Visible = !EndView;

            // Assigning Checked raises chkCornerRad_CheckedChanged only when the value changes.
            // That handler writes back the same option, so the cycle stops after one pass.
            chkCornerRad.Checked = (CornerRadOption != 0);

        }

        /// <summary>
        /// Sets the value of each field
        /// </summary>
        private void SetFieldValues()
        {
            // Get proper format based on units
            string fmt = bribeTix.Properties.Resources.InchNumFmt;
            // Only 0 selects the metric format. Any other value, not just 1, is treated as inch.
            if (InchUnits == 0)
            {
                fmt = bribeTix.Properties.Resources.MMNumFmt ;
            }

            // Writing this text fires txtMthAcrossFlats_TextChanged, which recomputes
            // AcrossCorners. The next line therefore shows the derived value, not the one assigned
            // by the caller, and the caller's AcrossCorners is replaced.
            txtMthAcrossFlats.Text = AcrossFlats.ToString(fmt);
            txtMthAcrossCorners.Text = AcrossCorners.ToString(fmt);
            txtMthOverallLength.Text = OverallLength.ToString(fmt);
            txtMthCornerRad.Text = CornerRad.ToString(fmt);
            txtMthCutLen.Text = CutLength.ToString(fmt);
            txtMthShankDia.Text = ShankDia.ToString(fmt);
        }

        /// <summary>
        /// Updates sketch when end view radio is clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radEndView_CheckedChanged(object sender, EventArgs e)
        {
            ReadFieldValues();
            // CheckedChanged also fires when this button is unchecked, and this handler sets
            // EndView to true regardless of the new state.
            EndView = true;
            SetFieldsAndImages();
        }

        /// <summary>
        /// Updates sketch when side view radio is clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radSideView_CheckedChanged(object sender, EventArgs e)
        {
            ReadFieldValues();
            // Like the end view handler, this runs on uncheck as well and always sets EndView to
            // false.
            EndView = false;
            SetFieldsAndImages();
        }

        /// <summary>
        /// Copies typed values back into their properties before a view switch rewrites the fields;
        /// text that does not parse keeps the old value.
        /// </summary>
        private void ReadFieldValues()
        {
            double value;
            if (double.TryParse(txtMthCornerRad.Text, out value)) CornerRad = value;
            if (double.TryParse(txtMthShankDia.Text, out value)) ShankDia = value;
            if (double.TryParse(txtMthCutLen.Text, out value)) CutLength = value;
            if (double.TryParse(txtMthOverallLength.Text, out value)) OverallLength = value;
        }

        /// <summary>
        /// Calculate Form on Corner Radious Check
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkCornerRad_CheckedChanged(object sender, EventArgs e)
        {
            // Maps the checkbox to the option code, where 0 means angled end mill and 1 means
            // corner radius, then refreshes so the radius box shows or hides.
            CornerRadOption = (chkCornerRad.Checked) ? 1 : 0;
            SetFieldsAndImages();
        }

        /// <summary>
        /// Calculates Across Corners when a user changes the Across Flats value -  for this calculateion the bottom
        /// corner is assumed to be flust, but this will almost always come close to the actual Across Corners even if that is
        /// directly changed by the user
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtMthAcrossFlats_TextChanged(object sender, EventArgs e)
        {
            // Text the box cannot parse, including empty or partly typed input, leaves
            // AcrossFlats, AcrossCorners and the corners box as they were, so typing can pass
            // through invalid states without clearing the stored value.
            if (!double.TryParse(txtMthAcrossFlats.Text, out double acrossFlats))
            {
                return;
            }
            // AcrossFlats is stored before AcrossCorners is derived, and the derivation reads the
            // property rather than the local.
            AcrossFlats = acrossFlats;
            double Angle = DegreesToRadians(30);
            AcrossCorners = AcrossFlats / Math.Cos(Angle);
            // This takes its format from Utils.UnitsFormat, not from the resource formats used in
            // SetFieldValues. Writing this box does not fire this handler, because only the flats
            // box is wired to it.
            txtMthAcrossCorners.Text = AcrossCorners.ToString(Utils.UnitsFormat(InchUnits));
        }

        /// <summary>
        /// Convert degrees to radians
        /// </summary>
        /// <param name="degrees"></param>
        /// <returns>Radians</returns>
        private double DegreesToRadians(double degrees)
        {
            // Example: 30 degrees gives 30 × 0.0174533 ≈ 0.5236 radians.
            return degrees * (Math.PI / 180d);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is null when the designer added no components to it, so the check avoids
            // a null dereference. The child controls are disposed by base.Dispose through the
            // Controls collection.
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
            this.picBroachEnd.Image = global::bribeTix.Properties.Resources.BroachLHexEnd;
            this.picBroachEnd.Location = new System.Drawing.Point(82, 77);
            this.picBroachEnd.Margin = new System.Windows.Forms.Padding(0);
            this.picBroachEnd.Name = "picBroachEnd";
            this.picBroachEnd.Size = new System.Drawing.Size(126, 146);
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
            // BroachLHexControl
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
            this.Name = "BroachLHexControl";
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
