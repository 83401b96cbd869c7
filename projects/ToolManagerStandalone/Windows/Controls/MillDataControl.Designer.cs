using LORLEVEX.Controls.Library;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ToolManager.Database;
using ToolManager.Lang;

namespace ToolManager.Windows.Controls
{
    partial class MillDataControl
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
            this.ShankTaperLengthLabel = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ShankNeckDiaLabel = new System.Windows.Forms.Label();
            this.ShankDiaLabel = new System.Windows.Forms.Label();
            this.ShankTaperAngleLabel = new System.Windows.Forms.Label();
            this.ShankNeckLengthLabel = new System.Windows.Forms.Label();
            this.HolderIdLabel = new System.Windows.Forms.Label();
            this.ToolDiameterLabel = new System.Windows.Forms.Label();
            this.ToolDiameterTextBox = new LORLEVEX.Controls.Library.MathTextBox();
            this.ShankRadTextBox = new LORLEVEX.Controls.Library.MathTextBox();
            this.ShankNeckRadTextBox = new LORLEVEX.Controls.Library.MathTextBox();
            this.ShankNeckLengthTextBox = new LORLEVEX.Controls.Library.MathTextBox();
            this.ShankTaperLengthTextBox = new LORLEVEX.Controls.Library.MathTextBox();
            this.ShankTaperAngleTextBox = new LORLEVEX.Controls.Library.MathTextBox();
            this.HolderIdTextBox = new LORLEVEX.Controls.Library.WatermarkTextBox();
            this.OrientationComboBox = new LORLEVEX.Controls.Library.WatermarkComboBox();
            this.SpindleDirectionComboBox = new LORLEVEX.Controls.Library.WatermarkComboBox();
            this.HolderTypeComboBox = new LORLEVEX.Controls.Library.WatermarkComboBox();
            this.FrontHolderTypeComboBox = new LORLEVEX.Controls.Library.WatermarkComboBox();
            this.ShankComboBox = new LORLEVEX.Controls.Library.WatermarkComboBox();
            this.SuspendLayout();
            // 
            // ShankTaperLengthLabel
            // 
            this.ShankTaperLengthLabel.Location = new System.Drawing.Point(246, 165);
            this.ShankTaperLengthLabel.Name = "ShankTaperLengthLabel";
            this.ShankTaperLengthLabel.Size = new System.Drawing.Size(97, 31);
            this.ShankTaperLengthLabel.TabIndex = 47;
            this.ShankTaperLengthLabel.Text = "Shank Taper Length:";
            this.ShankTaperLengthLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Location = new System.Drawing.Point(216, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(3, 244);
            this.panel1.TabIndex = 54;
            // 
            // ShankNeckDiaLabel
            // 
            this.ShankNeckDiaLabel.Location = new System.Drawing.Point(246, 96);
            this.ShankNeckDiaLabel.Name = "ShankNeckDiaLabel";
            this.ShankNeckDiaLabel.Size = new System.Drawing.Size(97, 31);
            this.ShankNeckDiaLabel.TabIndex = 55;
            this.ShankNeckDiaLabel.Text = "Shank Neck Diameter:";
            this.ShankNeckDiaLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ShankDiaLabel
            // 
            this.ShankDiaLabel.Location = new System.Drawing.Point(246, 68);
            this.ShankDiaLabel.Name = "ShankDiaLabel";
            this.ShankDiaLabel.Size = new System.Drawing.Size(97, 23);
            this.ShankDiaLabel.TabIndex = 56;
            this.ShankDiaLabel.Text = "Shank Diameter:";
            this.ShankDiaLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ShankTaperAngleLabel
            // 
            this.ShankTaperAngleLabel.Location = new System.Drawing.Point(246, 201);
            this.ShankTaperAngleLabel.Name = "ShankTaperAngleLabel";
            this.ShankTaperAngleLabel.Size = new System.Drawing.Size(97, 31);
            this.ShankTaperAngleLabel.TabIndex = 57;
            this.ShankTaperAngleLabel.Text = "Shank Taper Angle:";
            this.ShankTaperAngleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ShankNeckLengthLabel
            // 
            this.ShankNeckLengthLabel.Location = new System.Drawing.Point(246, 129);
            this.ShankNeckLengthLabel.Name = "ShankNeckLengthLabel";
            this.ShankNeckLengthLabel.Size = new System.Drawing.Size(97, 31);
            this.ShankNeckLengthLabel.TabIndex = 58;
            this.ShankNeckLengthLabel.Text = "Shank Neck Length:";
            this.ShankNeckLengthLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // HolderIdLabel
            // 
            this.HolderIdLabel.Location = new System.Drawing.Point(28, 128);
            this.HolderIdLabel.Name = "HolderIdLabel";
            this.HolderIdLabel.Size = new System.Drawing.Size(97, 25);
            this.HolderIdLabel.TabIndex = 34;
            this.HolderIdLabel.Text = "Holder ID:";
            this.HolderIdLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ToolDiameterLabel
            // 
            this.ToolDiameterLabel.Location = new System.Drawing.Point(246, 13);
            this.ToolDiameterLabel.Name = "ToolDiameterLabel";
            this.ToolDiameterLabel.Size = new System.Drawing.Size(97, 23);
            this.ToolDiameterLabel.TabIndex = 63;
            this.ToolDiameterLabel.Text = "Tool Diameter:";
            this.ToolDiameterLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ToolDiameterTextBox
            // 
            this.ToolDiameterTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ToolDiameterTextBox.Cue = "Dia";
            this.ToolDiameterTextBox.DecimalPlaces = 4;
            this.ToolDiameterTextBox.ErrorForeColor = System.Drawing.Color.Black;
            this.ToolDiameterTextBox.ForeColor = System.Drawing.Color.Black;
            this.ToolDiameterTextBox.Location = new System.Drawing.Point(349, 13);
            this.ToolDiameterTextBox.Name = "ToolDiameterTextBox";
            this.ToolDiameterTextBox.Size = new System.Drawing.Size(50, 23);
            this.ToolDiameterTextBox.TabIndex = 35;
            this.ToolDiameterTextBox.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            // 
            // ShankRadTextBox
            // 
            this.ShankRadTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ShankRadTextBox.Cue = "Dia";
            this.ShankRadTextBox.DecimalPlaces = 4;
            this.ShankRadTextBox.ErrorForeColor = System.Drawing.Color.Black;
            this.ShankRadTextBox.ForeColor = System.Drawing.Color.Black;
            this.ShankRadTextBox.Location = new System.Drawing.Point(349, 68);
            this.ShankRadTextBox.Name = "ShankRadTextBox";
            this.ShankRadTextBox.Size = new System.Drawing.Size(50, 23);
            this.ShankRadTextBox.TabIndex = 37;
            this.ShankRadTextBox.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            // 
            // ShankNeckRadTextBox
            // 
            this.ShankNeckRadTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ShankNeckRadTextBox.Cue = "Dia";
            this.ShankNeckRadTextBox.DecimalPlaces = 4;
            this.ShankNeckRadTextBox.ErrorForeColor = System.Drawing.Color.Black;
            this.ShankNeckRadTextBox.ForeColor = System.Drawing.Color.Black;
            this.ShankNeckRadTextBox.Location = new System.Drawing.Point(349, 99);
            this.ShankNeckRadTextBox.Name = "ShankNeckRadTextBox";
            this.ShankNeckRadTextBox.Size = new System.Drawing.Size(50, 23);
            this.ShankNeckRadTextBox.TabIndex = 38;
            this.ShankNeckRadTextBox.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            // 
            // ShankNeckLengthTextBox
            // 
            this.ShankNeckLengthTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ShankNeckLengthTextBox.Cue = "Length";
            this.ShankNeckLengthTextBox.DecimalPlaces = 4;
            this.ShankNeckLengthTextBox.ErrorForeColor = System.Drawing.Color.Black;
            this.ShankNeckLengthTextBox.ForeColor = System.Drawing.Color.Black;
            this.ShankNeckLengthTextBox.Location = new System.Drawing.Point(349, 130);
            this.ShankNeckLengthTextBox.Name = "ShankNeckLengthTextBox";
            this.ShankNeckLengthTextBox.Size = new System.Drawing.Size(50, 23);
            this.ShankNeckLengthTextBox.TabIndex = 39;
            this.ShankNeckLengthTextBox.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            // 
            // ShankTaperLengthTextBox
            // 
            this.ShankTaperLengthTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ShankTaperLengthTextBox.Cue = "Length";
            this.ShankTaperLengthTextBox.DecimalPlaces = 4;
            this.ShankTaperLengthTextBox.ErrorForeColor = System.Drawing.Color.Black;
            this.ShankTaperLengthTextBox.ForeColor = System.Drawing.Color.Black;
            this.ShankTaperLengthTextBox.Location = new System.Drawing.Point(349, 159);
            this.ShankTaperLengthTextBox.Name = "ShankTaperLengthTextBox";
            this.ShankTaperLengthTextBox.Size = new System.Drawing.Size(50, 23);
            this.ShankTaperLengthTextBox.TabIndex = 40;
            this.ShankTaperLengthTextBox.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            // 
            // ShankTaperAngleTextBox
            // 
            this.ShankTaperAngleTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ShankTaperAngleTextBox.Cue = "Deg";
            this.ShankTaperAngleTextBox.DecimalPlaces = 4;
            this.ShankTaperAngleTextBox.ErrorForeColor = System.Drawing.Color.Black;
            this.ShankTaperAngleTextBox.ForeColor = System.Drawing.Color.Black;
            this.ShankTaperAngleTextBox.Location = new System.Drawing.Point(349, 202);
            this.ShankTaperAngleTextBox.Name = "ShankTaperAngleTextBox";
            this.ShankTaperAngleTextBox.Size = new System.Drawing.Size(50, 23);
            this.ShankTaperAngleTextBox.TabIndex = 41;
            this.ShankTaperAngleTextBox.UnitScale = LORLEVEX.Controls.Library.Scales.Inches;
            // 
            // HolderIdTextBox
            // 
            this.HolderIdTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HolderIdTextBox.Cue = "ID";
            this.HolderIdTextBox.Location = new System.Drawing.Point(123, 129);
            this.HolderIdTextBox.Name = "HolderIdTextBox";
            this.HolderIdTextBox.Size = new System.Drawing.Size(57, 23);
            this.HolderIdTextBox.TabIndex = 34;
            // 
            // OrientationComboBox
            // 
            this.OrientationComboBox.BackColor = System.Drawing.SystemColors.Menu;
            this.OrientationComboBox.Cue = "Orientation";
            this.OrientationComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.OrientationComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OrientationComboBox.FormattingEnabled = true;
            this.OrientationComboBox.Location = new System.Drawing.Point(31, 12);
            this.OrientationComboBox.Name = "OrientationComboBox";
            this.OrientationComboBox.Size = new System.Drawing.Size(149, 24);
            this.OrientationComboBox.TabIndex = 64;
            // 
            // SpindleDirectionComboBox
            // 
            this.SpindleDirectionComboBox.BackColor = System.Drawing.SystemColors.Menu;
            this.SpindleDirectionComboBox.Cue = "Spindle Direction";
            this.SpindleDirectionComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.SpindleDirectionComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SpindleDirectionComboBox.FormattingEnabled = true;
            this.SpindleDirectionComboBox.Location = new System.Drawing.Point(31, 43);
            this.SpindleDirectionComboBox.Name = "SpindleDirectionComboBox";
            this.SpindleDirectionComboBox.Size = new System.Drawing.Size(149, 24);
            this.SpindleDirectionComboBox.TabIndex = 65;
            // 
            // HolderTypeComboBox
            // 
            this.HolderTypeComboBox.BackColor = System.Drawing.SystemColors.Menu;
            this.HolderTypeComboBox.Cue = "Holder Type";
            this.HolderTypeComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.HolderTypeComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.HolderTypeComboBox.FormattingEnabled = true;
            this.HolderTypeComboBox.Location = new System.Drawing.Point(31, 72);
            this.HolderTypeComboBox.Name = "HolderTypeComboBox";
            this.HolderTypeComboBox.Size = new System.Drawing.Size(149, 24);
            this.HolderTypeComboBox.TabIndex = 66;
            // 
            // FrontHolderTypeComboBox
            // 
            this.FrontHolderTypeComboBox.BackColor = System.Drawing.SystemColors.Menu;
            this.FrontHolderTypeComboBox.Cue = "Front Holder Type";
            this.FrontHolderTypeComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.FrontHolderTypeComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.FrontHolderTypeComboBox.FormattingEnabled = true;
            this.FrontHolderTypeComboBox.Location = new System.Drawing.Point(31, 101);
            this.FrontHolderTypeComboBox.Name = "FrontHolderTypeComboBox";
            this.FrontHolderTypeComboBox.Size = new System.Drawing.Size(149, 24);
            this.FrontHolderTypeComboBox.TabIndex = 67;
            // 
            // ShankComboBox
            // 
            this.ShankComboBox.BackColor = System.Drawing.SystemColors.Menu;
            this.ShankComboBox.Cue = "Shank Type";
            this.ShankComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ShankComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ShankComboBox.FormattingEnabled = true;
            this.ShankComboBox.Location = new System.Drawing.Point(249, 40);
            this.ShankComboBox.Name = "ShankComboBox";
            this.ShankComboBox.Size = new System.Drawing.Size(150, 24);
            this.ShankComboBox.TabIndex = 68;
            this.ShankComboBox.SelectedIndexChanged += new System.EventHandler(this.ShankComboBox_SelectedIndexChanged);
            // 
            // MillDataControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.ShankComboBox);
            this.Controls.Add(this.FrontHolderTypeComboBox);
            this.Controls.Add(this.HolderTypeComboBox);
            this.Controls.Add(this.SpindleDirectionComboBox);
            this.Controls.Add(this.OrientationComboBox);
            this.Controls.Add(this.HolderIdTextBox);
            this.Controls.Add(this.ShankTaperAngleTextBox);
            this.Controls.Add(this.ShankTaperLengthTextBox);
            this.Controls.Add(this.ShankNeckLengthTextBox);
            this.Controls.Add(this.ShankNeckRadTextBox);
            this.Controls.Add(this.ShankRadTextBox);
            this.Controls.Add(this.ToolDiameterTextBox);
            this.Controls.Add(this.ToolDiameterLabel);
            this.Controls.Add(this.HolderIdLabel);
            this.Controls.Add(this.ShankNeckLengthLabel);
            this.Controls.Add(this.ShankTaperAngleLabel);
            this.Controls.Add(this.ShankDiaLabel);
            this.Controls.Add(this.ShankNeckDiaLabel);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ShankTaperLengthLabel);
            this.Font = new System.Drawing.Font("Segoe UI", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "MillDataControl";
            this.Size = new System.Drawing.Size(430, 244);
            this.Load += new System.EventHandler(this.MillDataControl_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Label ShankTaperLengthLabel;
        private Panel panel1;
        private Label ShankNeckDiaLabel;
        private Label ShankDiaLabel;
        private Label ShankTaperAngleLabel;
        private Label ShankNeckLengthLabel;
        private Label HolderIdLabel;
        private Label ToolDiameterLabel;
        private MathTextBox ToolDiameterTextBox;
        private MathTextBox ShankRadTextBox;
        private MathTextBox ShankNeckRadTextBox;
        private MathTextBox ShankNeckLengthTextBox;
        private MathTextBox ShankTaperLengthTextBox;
        private MathTextBox ShankTaperAngleTextBox;
        private WatermarkTextBox HolderIdTextBox;
        private WatermarkComboBox OrientationComboBox;
        private WatermarkComboBox SpindleDirectionComboBox;
        private WatermarkComboBox HolderTypeComboBox;
        private WatermarkComboBox FrontHolderTypeComboBox;
        private WatermarkComboBox ShankComboBox;

        public bool NewTool { get; set; }
        public System.Data.DataRow Row { get; set; }
        public System.Data.DataRow ShankRow { get; set; }

        public bool IsLoaded { get; set; }

        public int ShankComboBoxIndex
        {
            get { return ShankComboBox.SelectedIndex; }
        }

        #region Tool Diameter
        public string ToolDiam
        {
            get { return ToolDiameterTextBox.Text; }
        }

        public bool ToolDiamValid
        {
            get { return ToolDiameterTextBox.Text == "" || ToolDiameterTextBox.Text == "0"; }
        }

        public void SetToolDiamFocus()
        {
            ToolDiameterTextBox.Focus();
        }
        #endregion Tool Diameter

        #region Shank Diameter
        public string ShankDiam
        {
            get { return ShankRadTextBox.Text; }
        }

        public void SetShankDiamFocus()
        {
            ShankRadTextBox.Focus();
        }
        #endregion Shank Diameter

        #region Shank Neck Diameter
        public string ShankNeckDiam
        {
            get { return ShankNeckRadTextBox.Text; }
        }

        public void SetShankNeckDiamFocus()
        {
            ShankNeckRadTextBox.Focus();
        }
        #endregion Shank Neck Diameter

        #region Shank Neck Length
        public string ShankNeckLen
        {
            get { return ShankNeckLengthTextBox.Text; }
        }

        public void SetShankNeckLenFocus()
        {
            ShankNeckLengthTextBox.Focus();
        }
        #endregion Shank Neck Length

        #region Tool Offset Number
        public string ToolOffsetNum
        {
            get { return HolderIdTextBox.Text; }
        }
        #endregion Tool Offset Number

        #region Shank Taper Length
        public string ShankTaperLen
        {
            get { return ShankTaperLengthTextBox.Text; }
        }

        public void SetShankTaperLenFocus()
        {
            ShankTaperLengthTextBox.Focus();
        }
        #endregion Shank Taper Length

        #region Shank Taper Angle
        public string ShankTaperAng
        {
            get { return ShankTaperAngleTextBox.Text; }
        }

        public void SetShankTaperAngFocus()
        {
            ShankTaperAngleTextBox.Focus();
        }
        #endregion Shank Taper Angle

        #region Holder Types
        public int HolderType
        {
            get { return Convert.ToInt32(HolderTypeComboBox.SelectedValue); }
            set { HolderTypeComboBox.SelectedValue = value; }
        }
        #endregion Holder Types
    }
}
