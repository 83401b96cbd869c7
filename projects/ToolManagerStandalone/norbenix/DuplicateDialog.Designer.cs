using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace norbenix
{
    partial class DuplicateDialog
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.rtbDetails = new RichTextBox();
            this.lblInfo = new Label();
            this.btnOk = new Button();
            this.btnDetails = new Button();
            this.cbApplyForAll = new CheckBox();
            this.pictureBox1 = new PictureBox();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            base.SuspendLayout();
            this.rtbDetails.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.rtbDetails.BackColor = Color.White;
            this.rtbDetails.BorderStyle = BorderStyle.FixedSingle;
            this.rtbDetails.Location = new Point(12, 135);
            this.rtbDetails.Name = "rtbDetails";
            this.rtbDetails.ReadOnly = true;
            this.rtbDetails.Size = new Size(384, 117);
            this.rtbDetails.TabIndex = 0;
            this.rtbDetails.Text = "";
            this.lblInfo.AutoSize = true;
            this.lblInfo.Location = new Point(109, 14);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new Size(38, 13);
            this.lblInfo.TabIndex = 1;
            this.lblInfo.Text = "label1";
            this.btnOk.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnOk.FlatStyle = FlatStyle.Flat;
            this.btnOk.Location = new Point(321, 102);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "Ok";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += this.btnOk_Click;
            this.btnDetails.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnDetails.FlatStyle = FlatStyle.Flat;
            this.btnDetails.Location = new Point(12, 102);
            this.btnDetails.Name = "btnDetails";
            this.btnDetails.Size = new Size(84, 23);
            this.btnDetails.TabIndex = 4;
            this.btnDetails.Text = "Show Details";
            this.btnDetails.UseVisualStyleBackColor = true;
            this.btnDetails.Click += this.btnDetails_Click;
            this.cbApplyForAll.AutoSize = true;
            this.cbApplyForAll.FlatStyle = FlatStyle.Flat;
            this.cbApplyForAll.Location = new Point(222, 105);
            this.cbApplyForAll.Name = "cbApplyForAll";
            this.cbApplyForAll.Size = new Size(93, 17);
            this.cbApplyForAll.TabIndex = 5;
            this.cbApplyForAll.Text = "Do this for all";
            this.cbApplyForAll.UseVisualStyleBackColor = true;
            this.pictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
            this.pictureBox1.Location = new Point(29, 25);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(48, 48);
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.BackColor = Color.White;
            base.ClientSize = new Size(408, 264);
            base.Controls.Add(this.pictureBox1);
            base.Controls.Add(this.cbApplyForAll);
            base.Controls.Add(this.btnDetails);
            base.Controls.Add(this.btnOk);
            base.Controls.Add(this.lblInfo);
            base.Controls.Add(this.rtbDetails);
            base.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "DuplicateDialog";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "DuplicateDialog";
            ((ISupportInitialize)this.pictureBox1).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
