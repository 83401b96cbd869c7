namespace bribeTix.Controls
{
    partial class MillingToolsOffsetDetailsCtrl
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
            this.txtCutterCompOffset = new LORLEVEX.Controls.Library.MathTextBox();
            this.lblCutterCompOfstNum = new System.Windows.Forms.Label();
            this.txtToolLengthOffset = new LORLEVEX.Controls.Library.MathTextBox();
            this.txtLengthOutOfHolder = new LORLEVEX.Controls.Library.MathTextBox();
            this.lblToolLengthOfstNum = new System.Windows.Forms.Label();
            this.txtNumOfFlutes = new LORLEVEX.Controls.Library.MathTextBox();
            this.lblLengthOutOfHolder = new System.Windows.Forms.Label();
            this.lblNumOfFlutes = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txtCutterCompOffset
            // 
            this.txtCutterCompOffset.CalculateOnLeave = true;
            this.txtCutterCompOffset.Cue = "";
            this.txtCutterCompOffset.DecimalPlaces = 4;
            this.txtCutterCompOffset.ErrorForeColor = System.Drawing.Color.Black;
            this.txtCutterCompOffset.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCutterCompOffset.Location = new System.Drawing.Point(123, 84);
            this.txtCutterCompOffset.Name = "txtCutterCompOffset";
            this.txtCutterCompOffset.Size = new System.Drawing.Size(83, 20);
            this.txtCutterCompOffset.TabIndex = 30;
            this.txtCutterCompOffset.Text = "1";
            this.txtCutterCompOffset.UnitScale = LORLEVEX.Controls.Library.Scales.None;
            this.txtCutterCompOffset.Leave += new System.EventHandler(this.txtCutterCompOffset_Leave);
            // 
            // lblCutterCompOfstNum
            // 
            this.lblCutterCompOfstNum.AutoSize = true;
            this.lblCutterCompOfstNum.Location = new System.Drawing.Point(7, 87);
            this.lblCutterCompOfstNum.Name = "lblCutterCompOfstNum";
            this.lblCutterCompOfstNum.Size = new System.Drawing.Size(109, 13);
            this.lblCutterCompOfstNum.TabIndex = 34;
            this.lblCutterCompOfstNum.Text = "Cutter Comp. Offset #";
            // 
            // txtToolLengthOffset
            // 
            this.txtToolLengthOffset.CalculateOnLeave = true;
            this.txtToolLengthOffset.Cue = "";
            this.txtToolLengthOffset.DecimalPlaces = 4;
            this.txtToolLengthOffset.ErrorForeColor = System.Drawing.Color.Black;
            this.txtToolLengthOffset.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtToolLengthOffset.Location = new System.Drawing.Point(123, 58);
            this.txtToolLengthOffset.Name = "txtToolLengthOffset";
            this.txtToolLengthOffset.Size = new System.Drawing.Size(83, 20);
            this.txtToolLengthOffset.TabIndex = 29;
            this.txtToolLengthOffset.Text = "1";
            this.txtToolLengthOffset.UnitScale = LORLEVEX.Controls.Library.Scales.None;
            this.txtToolLengthOffset.Leave += new System.EventHandler(this.txtToolLengthOffset_Leave);
            // 
            // txtLengthOutOfHolder
            // 
            this.txtLengthOutOfHolder.CalculateOnLeave = true;
            this.txtLengthOutOfHolder.Cue = "";
            this.txtLengthOutOfHolder.DecimalPlaces = 4;
            this.txtLengthOutOfHolder.ErrorForeColor = System.Drawing.Color.Black;
            this.txtLengthOutOfHolder.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtLengthOutOfHolder.Location = new System.Drawing.Point(123, 32);
            this.txtLengthOutOfHolder.Name = "txtLengthOutOfHolder";
            this.txtLengthOutOfHolder.Size = new System.Drawing.Size(83, 20);
            this.txtLengthOutOfHolder.TabIndex = 28;
            this.txtLengthOutOfHolder.Text = "1.5";
            this.txtLengthOutOfHolder.UnitScale = LORLEVEX.Controls.Library.Scales.None;
            this.txtLengthOutOfHolder.Leave += new System.EventHandler(this.txtLengthOutOfHolder_Leave);
            // 
            // lblToolLengthOfstNum
            // 
            this.lblToolLengthOfstNum.AutoSize = true;
            this.lblToolLengthOfstNum.Location = new System.Drawing.Point(7, 61);
            this.lblToolLengthOfstNum.Name = "lblToolLengthOfstNum";
            this.lblToolLengthOfstNum.Size = new System.Drawing.Size(105, 13);
            this.lblToolLengthOfstNum.TabIndex = 33;
            this.lblToolLengthOfstNum.Text = "Tool Length Offset #";
            // 
            // txtNumOfFlutes
            // 
            this.txtNumOfFlutes.CalculateOnLeave = true;
            this.txtNumOfFlutes.Cue = "";
            this.txtNumOfFlutes.DecimalPlaces = 4;
            this.txtNumOfFlutes.ErrorForeColor = System.Drawing.Color.Black;
            this.txtNumOfFlutes.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNumOfFlutes.Location = new System.Drawing.Point(123, 6);
            this.txtNumOfFlutes.Name = "txtNumOfFlutes";
            this.txtNumOfFlutes.Size = new System.Drawing.Size(83, 20);
            this.txtNumOfFlutes.TabIndex = 27;
            this.txtNumOfFlutes.Text = "4";
            this.txtNumOfFlutes.UnitScale = LORLEVEX.Controls.Library.Scales.None;
            this.txtNumOfFlutes.Leave += new System.EventHandler(this.txtNumOfFlutes_Leave);
            // 
            // lblLengthOutOfHolder
            // 
            this.lblLengthOutOfHolder.AutoSize = true;
            this.lblLengthOutOfHolder.Location = new System.Drawing.Point(7, 35);
            this.lblLengthOutOfHolder.Name = "lblLengthOutOfHolder";
            this.lblLengthOutOfHolder.Size = new System.Drawing.Size(104, 13);
            this.lblLengthOutOfHolder.TabIndex = 32;
            this.lblLengthOutOfHolder.Text = "Length out of Holder";
            // 
            // lblNumOfFlutes
            // 
            this.lblNumOfFlutes.AutoSize = true;
            this.lblNumOfFlutes.Location = new System.Drawing.Point(7, 9);
            this.lblNumOfFlutes.Name = "lblNumOfFlutes";
            this.lblNumOfFlutes.Size = new System.Drawing.Size(45, 13);
            this.lblNumOfFlutes.TabIndex = 31;
            this.lblNumOfFlutes.Text = "# Flutes";
            // 
            // MillingToolsOffsetDetailsCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.txtCutterCompOffset);
            this.Controls.Add(this.lblCutterCompOfstNum);
            this.Controls.Add(this.txtToolLengthOffset);
            this.Controls.Add(this.txtLengthOutOfHolder);
            this.Controls.Add(this.lblToolLengthOfstNum);
            this.Controls.Add(this.txtNumOfFlutes);
            this.Controls.Add(this.lblLengthOutOfHolder);
            this.Controls.Add(this.lblNumOfFlutes);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "MillingToolsOffsetDetailsCtrl";
            this.Size = new System.Drawing.Size(279, 110);
            this.Load += new System.EventHandler(this.MillingToolsOffsetDetailsCtrl_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public LORLEVEX.Controls.Library.MathTextBox txtCutterCompOffset;
        public LORLEVEX.Controls.Library.MathTextBox txtToolLengthOffset;
        public LORLEVEX.Controls.Library.MathTextBox txtLengthOutOfHolder;
        public LORLEVEX.Controls.Library.MathTextBox txtNumOfFlutes;
        public System.Windows.Forms.Label lblCutterCompOfstNum;
        public System.Windows.Forms.Label lblToolLengthOfstNum;
        public System.Windows.Forms.Label lblLengthOutOfHolder;
        public System.Windows.Forms.Label lblNumOfFlutes;
    }
}
