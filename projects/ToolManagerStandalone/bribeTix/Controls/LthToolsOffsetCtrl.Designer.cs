namespace bribeTix.Controls
{
	partial class LthToolsOffsetCtrl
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
			this.txtMthToolLengthOffset = new LORLEVEX.Controls.Library.MathTextBox();
			this.lblToolOfstNum = new System.Windows.Forms.Label();
			this.lblNotchRamp = new System.Windows.Forms.Label();
			this.txtMthNotchRamp = new LORLEVEX.Controls.Library.MathTextBox();
			this.lblStickoutLength = new System.Windows.Forms.Label();
			this.txtMthStickoutLength = new LORLEVEX.Controls.Library.MathTextBox();
			this.lblHolderLen = new System.Windows.Forms.Label();
			this.txtMthHolderLen = new LORLEVEX.Controls.Library.MathTextBox();
			this.chkShankFrontAttachment = new System.Windows.Forms.CheckBox();
			this.pnlHolderLenLbl = new System.Windows.Forms.Panel();
			this.pnlStickoutLenLbl = new System.Windows.Forms.Panel();
			this.pnlOffsetNumLbl = new System.Windows.Forms.Panel();
			this.pnlNotchRampLbl = new System.Windows.Forms.Panel();
			this.cboCutXPlus = new System.Windows.Forms.ComboBox();
			this.pnlCutLbl = new System.Windows.Forms.Panel();
			this.lblCut = new System.Windows.Forms.Label();
			this.chkInsertFaceUp = new System.Windows.Forms.CheckBox();
			this.txtMthDiameterRelief = new LORLEVEX.Controls.Library.MathTextBox();
			this.txtMthFaceRelief = new LORLEVEX.Controls.Library.MathTextBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.lblFaceRelief = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.lblDiameterRelief = new System.Windows.Forms.Label();
			this.pnlHolderLenLbl.SuspendLayout();
			this.pnlStickoutLenLbl.SuspendLayout();
			this.pnlOffsetNumLbl.SuspendLayout();
			this.pnlNotchRampLbl.SuspendLayout();
			this.pnlCutLbl.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// txtMthToolLengthOffset
			// 
			this.txtMthToolLengthOffset.CalculateOnLeave = true;
			this.txtMthToolLengthOffset.Cue = "";
			this.txtMthToolLengthOffset.DecimalPlaces = 4;
			this.txtMthToolLengthOffset.ErrorForeColor = System.Drawing.Color.Black;
			this.txtMthToolLengthOffset.ForeColor = System.Drawing.Color.Black;
			this.txtMthToolLengthOffset.Location = new System.Drawing.Point(92, 3);
			this.txtMthToolLengthOffset.Name = "txtMthToolLengthOffset";
			this.txtMthToolLengthOffset.Size = new System.Drawing.Size(48, 20);
			this.txtMthToolLengthOffset.TabIndex = 34;
			this.txtMthToolLengthOffset.UnitScale = LORLEVEX.Controls.Library.Scales.Meters;
			// 
			// lblToolOfstNum
			// 
			this.lblToolOfstNum.AutoSize = true;
			this.lblToolOfstNum.Dock = System.Windows.Forms.DockStyle.Right;
			this.lblToolOfstNum.Location = new System.Drawing.Point(33, 2);
			this.lblToolOfstNum.Name = "lblToolOfstNum";
			this.lblToolOfstNum.Size = new System.Drawing.Size(45, 13);
			this.lblToolOfstNum.TabIndex = 35;
			this.lblToolOfstNum.Text = "Offset #";
			// 
			// lblNotchRamp
			// 
			this.lblNotchRamp.AutoSize = true;
			this.lblNotchRamp.Dock = System.Windows.Forms.DockStyle.Right;
			this.lblNotchRamp.Location = new System.Drawing.Point(11, 2);
			this.lblNotchRamp.Name = "lblNotchRamp";
			this.lblNotchRamp.Size = new System.Drawing.Size(67, 13);
			this.lblNotchRamp.TabIndex = 35;
			this.lblNotchRamp.Text = "Notch Ramp";
			// 
			// txtMthNotchRamp
			// 
			this.txtMthNotchRamp.CalculateOnLeave = true;
			this.txtMthNotchRamp.Cue = "";
			this.txtMthNotchRamp.DecimalPlaces = 4;
			this.txtMthNotchRamp.ErrorForeColor = System.Drawing.Color.Black;
			this.txtMthNotchRamp.ForeColor = System.Drawing.Color.Black;
			this.txtMthNotchRamp.Location = new System.Drawing.Point(234, 29);
			this.txtMthNotchRamp.Name = "txtMthNotchRamp";
			this.txtMthNotchRamp.Size = new System.Drawing.Size(48, 20);
			this.txtMthNotchRamp.TabIndex = 34;
			this.txtMthNotchRamp.UnitScale = LORLEVEX.Controls.Library.Scales.Meters;
			// 
			// lblStickoutLength
			// 
			this.lblStickoutLength.AutoSize = true;
			this.lblStickoutLength.Dock = System.Windows.Forms.DockStyle.Right;
			this.lblStickoutLength.Location = new System.Drawing.Point(11, 2);
			this.lblStickoutLength.Name = "lblStickoutLength";
			this.lblStickoutLength.Size = new System.Drawing.Size(67, 13);
			this.lblStickoutLength.TabIndex = 35;
			this.lblStickoutLength.Text = "Stickout Len";
			// 
			// txtMthStickoutLength
			// 
			this.txtMthStickoutLength.CalculateOnLeave = true;
			this.txtMthStickoutLength.Cue = "";
			this.txtMthStickoutLength.DecimalPlaces = 4;
			this.txtMthStickoutLength.ErrorForeColor = System.Drawing.Color.Black;
			this.txtMthStickoutLength.ForeColor = System.Drawing.Color.Black;
			this.txtMthStickoutLength.Location = new System.Drawing.Point(92, 29);
			this.txtMthStickoutLength.Name = "txtMthStickoutLength";
			this.txtMthStickoutLength.Size = new System.Drawing.Size(48, 20);
			this.txtMthStickoutLength.TabIndex = 34;
			this.txtMthStickoutLength.UnitScale = LORLEVEX.Controls.Library.Scales.Meters;
			// 
			// lblHolderLen
			// 
			this.lblHolderLen.AutoSize = true;
			this.lblHolderLen.Dock = System.Windows.Forms.DockStyle.Right;
			this.lblHolderLen.Location = new System.Drawing.Point(20, 2);
			this.lblHolderLen.Name = "lblHolderLen";
			this.lblHolderLen.Size = new System.Drawing.Size(59, 13);
			this.lblHolderLen.TabIndex = 35;
			this.lblHolderLen.Text = "Holder Len";
			// 
			// txtMthHolderLen
			// 
			this.txtMthHolderLen.CalculateOnLeave = true;
			this.txtMthHolderLen.Cue = "";
			this.txtMthHolderLen.DecimalPlaces = 4;
			this.txtMthHolderLen.ErrorForeColor = System.Drawing.Color.Black;
			this.txtMthHolderLen.ForeColor = System.Drawing.Color.Black;
			this.txtMthHolderLen.Location = new System.Drawing.Point(92, 55);
			this.txtMthHolderLen.Name = "txtMthHolderLen";
			this.txtMthHolderLen.Size = new System.Drawing.Size(48, 20);
			this.txtMthHolderLen.TabIndex = 34;
			this.txtMthHolderLen.UnitScale = LORLEVEX.Controls.Library.Scales.Meters;
			// 
			// chkShankFrontAttachment
			// 
			this.chkShankFrontAttachment.AutoSize = true;
			this.chkShankFrontAttachment.Location = new System.Drawing.Point(150, 108);
			this.chkShankFrontAttachment.Name = "chkShankFrontAttachment";
			this.chkShankFrontAttachment.Size = new System.Drawing.Size(141, 17);
			this.chkShankFrontAttachment.TabIndex = 36;
			this.chkShankFrontAttachment.Text = "Shank Front Attachment";
			this.chkShankFrontAttachment.UseVisualStyleBackColor = true;
			// 
			// pnlHolderLenLbl
			// 
			this.pnlHolderLenLbl.Controls.Add(this.lblHolderLen);
			this.pnlHolderLenLbl.Location = new System.Drawing.Point(7, 58);
			this.pnlHolderLenLbl.Name = "pnlHolderLenLbl";
			this.pnlHolderLenLbl.Padding = new System.Windows.Forms.Padding(0, 2, 1, 0);
			this.pnlHolderLenLbl.Size = new System.Drawing.Size(80, 17);
			this.pnlHolderLenLbl.TabIndex = 37;
			// 
			// pnlStickoutLenLbl
			// 
			this.pnlStickoutLenLbl.Controls.Add(this.lblStickoutLength);
			this.pnlStickoutLenLbl.Location = new System.Drawing.Point(8, 32);
			this.pnlStickoutLenLbl.Name = "pnlStickoutLenLbl";
			this.pnlStickoutLenLbl.Padding = new System.Windows.Forms.Padding(0, 2, 1, 0);
			this.pnlStickoutLenLbl.Size = new System.Drawing.Size(79, 17);
			this.pnlStickoutLenLbl.TabIndex = 38;
			// 
			// pnlOffsetNumLbl
			// 
			this.pnlOffsetNumLbl.Controls.Add(this.lblToolOfstNum);
			this.pnlOffsetNumLbl.Location = new System.Drawing.Point(8, 6);
			this.pnlOffsetNumLbl.Name = "pnlOffsetNumLbl";
			this.pnlOffsetNumLbl.Padding = new System.Windows.Forms.Padding(0, 2, 1, 0);
			this.pnlOffsetNumLbl.Size = new System.Drawing.Size(79, 17);
			this.pnlOffsetNumLbl.TabIndex = 39;
			// 
			// pnlNotchRampLbl
			// 
			this.pnlNotchRampLbl.Controls.Add(this.lblNotchRamp);
			this.pnlNotchRampLbl.Location = new System.Drawing.Point(149, 32);
			this.pnlNotchRampLbl.Name = "pnlNotchRampLbl";
			this.pnlNotchRampLbl.Padding = new System.Windows.Forms.Padding(0, 2, 1, 0);
			this.pnlNotchRampLbl.Size = new System.Drawing.Size(79, 17);
			this.pnlNotchRampLbl.TabIndex = 40;
			// 
			// cboCutXPlus
			// 
			this.cboCutXPlus.FormattingEnabled = true;
			this.cboCutXPlus.Items.AddRange(new object[] {
            "X+",
            "X-"});
			this.cboCutXPlus.Location = new System.Drawing.Point(234, 4);
			this.cboCutXPlus.Name = "cboCutXPlus";
			this.cboCutXPlus.Size = new System.Drawing.Size(65, 21);
			this.cboCutXPlus.TabIndex = 41;
			// 
			// pnlCutLbl
			// 
			this.pnlCutLbl.Controls.Add(this.lblCut);
			this.pnlCutLbl.Location = new System.Drawing.Point(149, 6);
			this.pnlCutLbl.Name = "pnlCutLbl";
			this.pnlCutLbl.Padding = new System.Windows.Forms.Padding(0, 2, 1, 0);
			this.pnlCutLbl.Size = new System.Drawing.Size(79, 17);
			this.pnlCutLbl.TabIndex = 40;
			// 
			// lblCut
			// 
			this.lblCut.AutoSize = true;
			this.lblCut.Dock = System.Windows.Forms.DockStyle.Right;
			this.lblCut.Location = new System.Drawing.Point(31, 2);
			this.lblCut.Name = "lblCut";
			this.lblCut.Size = new System.Drawing.Size(47, 13);
			this.lblCut.TabIndex = 35;
			this.lblCut.Text = "Cut Side";
			// 
			// chkInsertFaceUp
			// 
			this.chkInsertFaceUp.AutoSize = true;
			this.chkInsertFaceUp.Location = new System.Drawing.Point(151, 85);
			this.chkInsertFaceUp.Name = "chkInsertFaceUp";
			this.chkInsertFaceUp.Size = new System.Drawing.Size(96, 17);
			this.chkInsertFaceUp.TabIndex = 36;
			this.chkInsertFaceUp.Text = "Insert Face Up";
			this.chkInsertFaceUp.UseVisualStyleBackColor = true;
			// 
			// txtMthDiameterRelief
			// 
			this.txtMthDiameterRelief.CalculateOnLeave = true;
			this.txtMthDiameterRelief.Cue = "";
			this.txtMthDiameterRelief.DecimalPlaces = 4;
			this.txtMthDiameterRelief.ErrorForeColor = System.Drawing.Color.Black;
			this.txtMthDiameterRelief.ForeColor = System.Drawing.Color.Black;
			this.txtMthDiameterRelief.Location = new System.Drawing.Point(92, 80);
			this.txtMthDiameterRelief.Name = "txtMthDiameterRelief";
			this.txtMthDiameterRelief.Size = new System.Drawing.Size(48, 20);
			this.txtMthDiameterRelief.TabIndex = 34;
			this.txtMthDiameterRelief.UnitScale = LORLEVEX.Controls.Library.Scales.Meters;
			// 
			// txtMthFaceRelief
			// 
			this.txtMthFaceRelief.CalculateOnLeave = true;
			this.txtMthFaceRelief.Cue = "";
			this.txtMthFaceRelief.DecimalPlaces = 4;
			this.txtMthFaceRelief.ErrorForeColor = System.Drawing.Color.Black;
			this.txtMthFaceRelief.ForeColor = System.Drawing.Color.Black;
			this.txtMthFaceRelief.Location = new System.Drawing.Point(92, 106);
			this.txtMthFaceRelief.Name = "txtMthFaceRelief";
			this.txtMthFaceRelief.Size = new System.Drawing.Size(48, 20);
			this.txtMthFaceRelief.TabIndex = 34;
			this.txtMthFaceRelief.UnitScale = LORLEVEX.Controls.Library.Scales.Meters;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.lblFaceRelief);
			this.panel1.Location = new System.Drawing.Point(7, 109);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new System.Windows.Forms.Padding(0, 2, 1, 0);
			this.panel1.Size = new System.Drawing.Size(80, 17);
			this.panel1.TabIndex = 37;
			// 
			// lblFaceRelief
			// 
			this.lblFaceRelief.AutoSize = true;
			this.lblFaceRelief.Dock = System.Windows.Forms.DockStyle.Right;
			this.lblFaceRelief.Location = new System.Drawing.Point(18, 2);
			this.lblFaceRelief.Name = "lblFaceRelief";
			this.lblFaceRelief.Size = new System.Drawing.Size(61, 13);
			this.lblFaceRelief.TabIndex = 35;
			this.lblFaceRelief.Text = "Face Relief";
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.lblDiameterRelief);
			this.panel2.Location = new System.Drawing.Point(8, 83);
			this.panel2.Name = "panel2";
			this.panel2.Padding = new System.Windows.Forms.Padding(0, 2, 1, 0);
			this.panel2.Size = new System.Drawing.Size(79, 17);
			this.panel2.TabIndex = 38;
			// 
			// lblDiameterRelief
			// 
			this.lblDiameterRelief.AutoSize = true;
			this.lblDiameterRelief.Dock = System.Windows.Forms.DockStyle.Right;
			this.lblDiameterRelief.Location = new System.Drawing.Point(-1, 2);
			this.lblDiameterRelief.Name = "lblDiameterRelief";
			this.lblDiameterRelief.Size = new System.Drawing.Size(79, 13);
			this.lblDiameterRelief.TabIndex = 35;
			this.lblDiameterRelief.Text = "Diameter Relief";
			// 
			// LthToolsOffsetCtrl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.cboCutXPlus);
			this.Controls.Add(this.pnlCutLbl);
			this.Controls.Add(this.pnlNotchRampLbl);
			this.Controls.Add(this.pnlOffsetNumLbl);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.pnlStickoutLenLbl);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.pnlHolderLenLbl);
			this.Controls.Add(this.chkInsertFaceUp);
			this.Controls.Add(this.chkShankFrontAttachment);
			this.Controls.Add(this.txtMthFaceRelief);
			this.Controls.Add(this.txtMthDiameterRelief);
			this.Controls.Add(this.txtMthHolderLen);
			this.Controls.Add(this.txtMthStickoutLength);
			this.Controls.Add(this.txtMthNotchRamp);
			this.Controls.Add(this.txtMthToolLengthOffset);
			this.Name = "LthToolsOffsetCtrl";
			this.Size = new System.Drawing.Size(312, 163);
			this.Load += new System.EventHandler(this.LthToolsOffsetCtrl_Load);
			this.pnlHolderLenLbl.ResumeLayout(false);
			this.pnlHolderLenLbl.PerformLayout();
			this.pnlStickoutLenLbl.ResumeLayout(false);
			this.pnlStickoutLenLbl.PerformLayout();
			this.pnlOffsetNumLbl.ResumeLayout(false);
			this.pnlOffsetNumLbl.PerformLayout();
			this.pnlNotchRampLbl.ResumeLayout(false);
			this.pnlNotchRampLbl.PerformLayout();
			this.pnlCutLbl.ResumeLayout(false);
			this.pnlCutLbl.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		public LORLEVEX.Controls.Library.MathTextBox txtMthToolLengthOffset;
		public LORLEVEX.Controls.Library.MathTextBox txtMthStickoutLength;
		public LORLEVEX.Controls.Library.MathTextBox txtMthNotchRamp;
		public LORLEVEX.Controls.Library.MathTextBox txtMthHolderLen;
		public System.Windows.Forms.ComboBox cboCutXPlus;
		public System.Windows.Forms.CheckBox chkShankFrontAttachment;
		public System.Windows.Forms.Label lblToolOfstNum;
		public System.Windows.Forms.Label lblNotchRamp;
		public System.Windows.Forms.Label lblStickoutLength;
		public System.Windows.Forms.Label lblHolderLen;
		public System.Windows.Forms.Panel pnlHolderLenLbl;
		public System.Windows.Forms.Panel pnlStickoutLenLbl;
		public System.Windows.Forms.Panel pnlOffsetNumLbl;
		public System.Windows.Forms.Panel pnlNotchRampLbl;
		public System.Windows.Forms.Panel pnlCutLbl;
		public System.Windows.Forms.Label lblCut;
		public System.Windows.Forms.CheckBox chkInsertFaceUp;
		public LORLEVEX.Controls.Library.MathTextBox txtMthDiameterRelief;
		public LORLEVEX.Controls.Library.MathTextBox txtMthFaceRelief;
		public System.Windows.Forms.Panel panel1;
		public System.Windows.Forms.Label lblFaceRelief;
		public System.Windows.Forms.Panel panel2;
		public System.Windows.Forms.Label lblDiameterRelief;
	}
}
