namespace bribeTix.Controls
{
	partial class PrimeToolsOffsetCtrl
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

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.chkShankFrontAttachment = new System.Windows.Forms.CheckBox();
			this.mFaceRelief = new LORLEVEX.Controls.Library.MathTextBox();
			this.lblFaceRelief = new System.Windows.Forms.Label();
			this.mTxtDiaRelief = new LORLEVEX.Controls.Library.MathTextBox();
			this.lblDiaRelief = new System.Windows.Forms.Label();
			this.txtToolLengthOffset = new LORLEVEX.Controls.Library.MathTextBox();
			this.lblToolOfstNum = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// chkShankFrontAttachment
			// 
			this.chkShankFrontAttachment.AutoSize = true;
			this.chkShankFrontAttachment.Location = new System.Drawing.Point(133, 82);
			this.chkShankFrontAttachment.Name = "chkShankFrontAttachment";
			this.chkShankFrontAttachment.Size = new System.Drawing.Size(141, 17);
			this.chkShankFrontAttachment.TabIndex = 43;
			this.chkShankFrontAttachment.Text = "Shank Front Attachment";
			this.chkShankFrontAttachment.UseVisualStyleBackColor = true;
			// 
			// mFaceRelief
			// 
			this.mFaceRelief.CalculateOnLeave = true;
			this.mFaceRelief.Cue = "";
			this.mFaceRelief.DecimalPlaces = 4;
			this.mFaceRelief.ErrorForeColor = System.Drawing.Color.Black;
			this.mFaceRelief.ForeColor = System.Drawing.SystemColors.WindowText;
			this.mFaceRelief.Location = new System.Drawing.Point(76, 56);
			this.mFaceRelief.Name = "mFaceRelief";
			this.mFaceRelief.Size = new System.Drawing.Size(48, 20);
			this.mFaceRelief.TabIndex = 37;
			this.mFaceRelief.Text = "1";
			this.mFaceRelief.UnitScale = LORLEVEX.Controls.Library.Scales.Meters;
			// 
			// lblFaceRelief
			// 
			this.lblFaceRelief.AutoSize = true;
			this.lblFaceRelief.Location = new System.Drawing.Point(5, 59);
			this.lblFaceRelief.Name = "lblFaceRelief";
			this.lblFaceRelief.Size = new System.Drawing.Size(61, 13);
			this.lblFaceRelief.TabIndex = 40;
			this.lblFaceRelief.Text = "Face Relief";
			// 
			// mTxtDiaRelief
			// 
			this.mTxtDiaRelief.CalculateOnLeave = true;
			this.mTxtDiaRelief.Cue = "";
			this.mTxtDiaRelief.DecimalPlaces = 4;
			this.mTxtDiaRelief.ErrorForeColor = System.Drawing.Color.Black;
			this.mTxtDiaRelief.ForeColor = System.Drawing.SystemColors.WindowText;
			this.mTxtDiaRelief.Location = new System.Drawing.Point(76, 30);
			this.mTxtDiaRelief.Name = "mTxtDiaRelief";
			this.mTxtDiaRelief.Size = new System.Drawing.Size(48, 20);
			this.mTxtDiaRelief.TabIndex = 38;
			this.mTxtDiaRelief.Text = "1";
			this.mTxtDiaRelief.UnitScale = LORLEVEX.Controls.Library.Scales.Meters;
			// 
			// lblDiaRelief
			// 
			this.lblDiaRelief.AutoSize = true;
			this.lblDiaRelief.Location = new System.Drawing.Point(5, 33);
			this.lblDiaRelief.Name = "lblDiaRelief";
			this.lblDiaRelief.Size = new System.Drawing.Size(56, 13);
			this.lblDiaRelief.TabIndex = 41;
			this.lblDiaRelief.Text = "Dia. Relief";
			// 
			// txtToolLengthOffset
			// 
			this.txtToolLengthOffset.CalculateOnLeave = true;
			this.txtToolLengthOffset.Cue = "";
			this.txtToolLengthOffset.DecimalPlaces = 4;
			this.txtToolLengthOffset.ErrorForeColor = System.Drawing.Color.Black;
			this.txtToolLengthOffset.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtToolLengthOffset.Location = new System.Drawing.Point(76, 4);
			this.txtToolLengthOffset.Name = "txtToolLengthOffset";
			this.txtToolLengthOffset.Size = new System.Drawing.Size(48, 20);
			this.txtToolLengthOffset.TabIndex = 39;
			this.txtToolLengthOffset.Text = "1";
			this.txtToolLengthOffset.UnitScale = LORLEVEX.Controls.Library.Scales.Meters;
			// 
			// lblToolOfstNum
			// 
			this.lblToolOfstNum.AutoSize = true;
			this.lblToolOfstNum.Location = new System.Drawing.Point(5, 7);
			this.lblToolOfstNum.Name = "lblToolOfstNum";
			this.lblToolOfstNum.Size = new System.Drawing.Size(45, 13);
			this.lblToolOfstNum.TabIndex = 42;
			this.lblToolOfstNum.Text = "Offset #";
			// 
			// PrimeToolsOffsetCtrl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.chkShankFrontAttachment);
			this.Controls.Add(this.mFaceRelief);
			this.Controls.Add(this.lblFaceRelief);
			this.Controls.Add(this.mTxtDiaRelief);
			this.Controls.Add(this.lblDiaRelief);
			this.Controls.Add(this.txtToolLengthOffset);
			this.Controls.Add(this.lblToolOfstNum);
			this.Name = "PrimeToolsOffsetCtrl";
			this.Size = new System.Drawing.Size(279, 110);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		public System.Windows.Forms.CheckBox chkShankFrontAttachment;
		public LORLEVEX.Controls.Library.MathTextBox mFaceRelief;
		public System.Windows.Forms.Label lblFaceRelief;
		public LORLEVEX.Controls.Library.MathTextBox mTxtDiaRelief;
		public System.Windows.Forms.Label lblDiaRelief;
		public LORLEVEX.Controls.Library.MathTextBox txtToolLengthOffset;
		public System.Windows.Forms.Label lblToolOfstNum;
	}
}
