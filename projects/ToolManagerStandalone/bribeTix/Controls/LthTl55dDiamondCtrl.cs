/*
 * Declares and lays out the control's widgets, stacking each combo box over a math text box at the
 * same spot so the visibility switch decides which one shows; back relief has only a text box.
 */
using System;

namespace bribeTix.Controls
{
    public partial class LthTl55dDiamondCtrl
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Their design-time text is replaced by translated strings when the control loads.
        /// </summary>
        private System.Windows.Forms.Label lblBackRelief;
        private System.Windows.Forms.Label lblInsertThickness;
        private System.Windows.Forms.Label lblInscribedDia;
        private System.Windows.Forms.Label lblTipRad;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        public System.Windows.Forms.ComboBox cboTipRad;
        public System.Windows.Forms.ComboBox cboInscribedDia;
        public System.Windows.Forms.ComboBox cboInsertThickness;
        public LORLEVEX.Controls.Library.MathTextBox txtMthBackRelief;
        public LORLEVEX.Controls.Library.MathTextBox txtMthTipRad;
        public LORLEVEX.Controls.Library.MathTextBox txtMthInscribedDia;
        public LORLEVEX.Controls.Library.MathTextBox txtMthInsertThickness;

        /// <summary>
        /// Disposes the container only when disposing is true, then hands off to the base class.
        /// </summary>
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
        /// The combo handlers are attached here, so binding data fires them unless they are
        /// detached first.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblBackRelief = new System.Windows.Forms.Label();
            this.lblInsertThickness = new System.Windows.Forms.Label();
            this.lblInscribedDia = new System.Windows.Forms.Label();
            this.lblTipRad = new System.Windows.Forms.Label();
            this.cboTipRad = new System.Windows.Forms.ComboBox();
            this.cboInscribedDia = new System.Windows.Forms.ComboBox();
            this.cboInsertThickness = new System.Windows.Forms.ComboBox();
            this.txtMthBackRelief = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthTipRad = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthInscribedDia = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtMthInsertThickness = new LORLEVEX.Controls.Library.MathTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblBackRelief
            // 
            this.lblBackRelief.AutoSize = true;
            this.lblBackRelief.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblBackRelief.Location = new System.Drawing.Point(30, 3);
            this.lblBackRelief.Name = "lblBackRelief";
            this.lblBackRelief.Size = new System.Drawing.Size(62, 13);
            this.lblBackRelief.TabIndex = 27;
            this.lblBackRelief.Text = "Back Relief";
            // 
            // lblInsertThickness
            // 
            this.lblInsertThickness.AutoSize = true;
            this.lblInsertThickness.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblInsertThickness.Location = new System.Drawing.Point(36, 3);
            this.lblInsertThickness.Name = "lblInsertThickness";
            this.lblInsertThickness.Size = new System.Drawing.Size(56, 13);
            this.lblInsertThickness.TabIndex = 26;
            this.lblInsertThickness.Text = "Thickness";
            // 
            // lblInscribedDia
            // 
            this.lblInscribedDia.AutoSize = true;
            this.lblInscribedDia.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblInscribedDia.Location = new System.Drawing.Point(20, 3);
            this.lblInscribedDia.Name = "lblInscribedDia";
            this.lblInscribedDia.Size = new System.Drawing.Size(72, 13);
            this.lblInscribedDia.TabIndex = 28;
            this.lblInscribedDia.Text = "Inscribed Dia.";
            // 
            // lblTipRad
            // 
            this.lblTipRad.AutoSize = true;
            this.lblTipRad.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTipRad.Location = new System.Drawing.Point(47, 3);
            this.lblTipRad.Name = "lblTipRad";
            this.lblTipRad.Size = new System.Drawing.Size(45, 13);
            this.lblTipRad.TabIndex = 25;
            this.lblTipRad.Text = "Tip Rad";
            // 
            // cboTipRad
            // 
            this.cboTipRad.FormattingEnabled = true;
            this.cboTipRad.Location = new System.Drawing.Point(101, 15);
            this.cboTipRad.Name = "cboTipRad";
            this.cboTipRad.Size = new System.Drawing.Size(67, 21);
            this.cboTipRad.TabIndex = 29;
            this.cboTipRad.SelectedIndexChanged += new System.EventHandler(this.cboTipRad_SelectedIndexChanged);
            // 
            // cboInscribedDia
            // 
            this.cboInscribedDia.FormattingEnabled = true;
            this.cboInscribedDia.Location = new System.Drawing.Point(101, 39);
            this.cboInscribedDia.Name = "cboInscribedDia";
            this.cboInscribedDia.Size = new System.Drawing.Size(67, 21);
            this.cboInscribedDia.TabIndex = 29;
            this.cboInscribedDia.SelectedIndexChanged += new System.EventHandler(this.cboInscribedDia_SelectedIndexChanged);
            // 
            // cboInsertThickness
            // 
            this.cboInsertThickness.FormattingEnabled = true;
            this.cboInsertThickness.Location = new System.Drawing.Point(101, 65);
            this.cboInsertThickness.Name = "cboInsertThickness";
            this.cboInsertThickness.Size = new System.Drawing.Size(67, 21);
            this.cboInsertThickness.TabIndex = 29;
            this.cboInsertThickness.SelectedIndexChanged += new System.EventHandler(this.cboInsertThickness_SelectedIndexChanged);
            // 
            // txtMthBackRelief
            // 
            this.txtMthBackRelief.CalculateOnLeave = true;
            this.txtMthBackRelief.Cue = "";
            this.txtMthBackRelief.DecimalPlaces = 4;
            this.txtMthBackRelief.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthBackRelief.ForeColor = System.Drawing.Color.Black;
            this.txtMthBackRelief.Location = new System.Drawing.Point(101, 92);
            this.txtMthBackRelief.Name = "txtMthBackRelief";
            this.txtMthBackRelief.Size = new System.Drawing.Size(51, 20);
            this.txtMthBackRelief.TabIndex = 30;
            this.txtMthBackRelief.UnitScale = LORLEVEX.Controls.Library.Scales.None;
            this.txtMthBackRelief.TextChanged += new System.EventHandler(this.txtMthBackRelief_TextChanged);
            // 
            // txtMthTipRad
            // 
            this.txtMthTipRad.CalculateOnLeave = true;
            this.txtMthTipRad.Cue = "";
            this.txtMthTipRad.DecimalPlaces = 4;
            this.txtMthTipRad.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthTipRad.ForeColor = System.Drawing.Color.Black;
            this.txtMthTipRad.Location = new System.Drawing.Point(101, 16);
            this.txtMthTipRad.Name = "txtMthTipRad";
            this.txtMthTipRad.Size = new System.Drawing.Size(51, 20);
            this.txtMthTipRad.TabIndex = 31;
            this.txtMthTipRad.UnitScale = LORLEVEX.Controls.Library.Scales.None;
            this.txtMthTipRad.Leave += new System.EventHandler(this.txtMthTipRad_Leave);
            // 
            // txtMthInscribedDia
            // 
            this.txtMthInscribedDia.CalculateOnLeave = true;
            this.txtMthInscribedDia.Cue = "";
            this.txtMthInscribedDia.DecimalPlaces = 4;
            this.txtMthInscribedDia.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthInscribedDia.ForeColor = System.Drawing.Color.Black;
            this.txtMthInscribedDia.Location = new System.Drawing.Point(101, 39);
            this.txtMthInscribedDia.Name = "txtMthInscribedDia";
            this.txtMthInscribedDia.Size = new System.Drawing.Size(51, 20);
            this.txtMthInscribedDia.TabIndex = 31;
            this.txtMthInscribedDia.UnitScale = LORLEVEX.Controls.Library.Scales.None;
            this.txtMthInscribedDia.Leave += new System.EventHandler(this.txtMthInscribedDia_Leave);
            // 
            // txtMthInsertThickness
            // 
            this.txtMthInsertThickness.CalculateOnLeave = true;
            this.txtMthInsertThickness.Cue = "";
            this.txtMthInsertThickness.DecimalPlaces = 4;
            this.txtMthInsertThickness.ErrorForeColor = System.Drawing.Color.Black;
            this.txtMthInsertThickness.ForeColor = System.Drawing.Color.Black;
            this.txtMthInsertThickness.Location = new System.Drawing.Point(101, 65);
            this.txtMthInsertThickness.Name = "txtMthInsertThickness";
            this.txtMthInsertThickness.Size = new System.Drawing.Size(51, 20);
            this.txtMthInsertThickness.TabIndex = 31;
            this.txtMthInsertThickness.UnitScale = LORLEVEX.Controls.Library.Scales.None;
            this.txtMthInsertThickness.Leave += new System.EventHandler(this.txtMthInsertThickness_Leave);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblTipRad);
            this.panel1.Location = new System.Drawing.Point(6, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(0, 3, 1, 0);
            this.panel1.Size = new System.Drawing.Size(93, 21);
            this.panel1.TabIndex = 32;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblInscribedDia);
            this.panel2.Location = new System.Drawing.Point(6, 39);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(0, 3, 1, 0);
            this.panel2.Size = new System.Drawing.Size(93, 21);
            this.panel2.TabIndex = 32;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lblInsertThickness);
            this.panel3.Location = new System.Drawing.Point(6, 64);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(0, 3, 1, 0);
            this.panel3.Size = new System.Drawing.Size(93, 21);
            this.panel3.TabIndex = 32;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.lblBackRelief);
            this.panel4.Location = new System.Drawing.Point(6, 91);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new System.Windows.Forms.Padding(0, 3, 1, 0);
            this.panel4.Size = new System.Drawing.Size(93, 21);
            this.panel4.TabIndex = 32;
            // 
            // LthTl55dDiamondCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.txtMthInsertThickness);
            this.Controls.Add(this.txtMthInscribedDia);
            this.Controls.Add(this.txtMthTipRad);
            this.Controls.Add(this.txtMthBackRelief);
            this.Controls.Add(this.cboInsertThickness);
            this.Controls.Add(this.cboInscribedDia);
            this.Controls.Add(this.cboTipRad);
            this.Name = "LthTl55dDiamondCtrl";
            this.Size = new System.Drawing.Size(278, 340);
            this.Load += new System.EventHandler(this.LthTl55dDiamondCtrl_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
