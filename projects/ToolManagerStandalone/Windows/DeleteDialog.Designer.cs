namespace ToolManager.Windows
{
    partial class DeleteDialog
    {
        private System.ComponentModel.IContainer components = null;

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
            this.DeleteButton = new System.Windows.Forms.Button();
            this.SkipButton = new System.Windows.Forms.Button();
            this.DialogCancelButton = new System.Windows.Forms.Button();
            this.Picture = new System.Windows.Forms.PictureBox();
            this.InfoListBox = new System.Windows.Forms.ListBox();
            this.DeleteAllCheckBox = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.Picture)).BeginInit();
            this.SuspendLayout();
            // 
            // DeleteButton
            // 
            this.DeleteButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DeleteButton.Font = new System.Drawing.Font("Segoe UI", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DeleteButton.Location = new System.Drawing.Point(397, 6);
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.Size = new System.Drawing.Size(84, 25);
            this.DeleteButton.TabIndex = 4;
            this.DeleteButton.Text = "Delete";
            this.DeleteButton.UseVisualStyleBackColor = true;
            this.DeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
            // 
            // SkipButton
            // 
            this.SkipButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SkipButton.Font = new System.Drawing.Font("Segoe UI", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SkipButton.Location = new System.Drawing.Point(397, 37);
            this.SkipButton.Name = "SkipButton";
            this.SkipButton.Size = new System.Drawing.Size(84, 25);
            this.SkipButton.TabIndex = 5;
            this.SkipButton.Text = "Skip";
            this.SkipButton.UseVisualStyleBackColor = true;
            this.SkipButton.Click += new System.EventHandler(this.SkipButton_Click);
            // 
            // DialogCancelButton
            // 
            this.DialogCancelButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DialogCancelButton.Font = new System.Drawing.Font("Segoe UI", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DialogCancelButton.Location = new System.Drawing.Point(397, 68);
            this.DialogCancelButton.Name = "DialogCancelButton";
            this.DialogCancelButton.Size = new System.Drawing.Size(84, 25);
            this.DialogCancelButton.TabIndex = 6;
            this.DialogCancelButton.Text = "Cancel";
            this.DialogCancelButton.UseVisualStyleBackColor = true;
            this.DialogCancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // Picture
            // 
            this.Picture.BackColor = System.Drawing.SystemColors.Control;
            this.Picture.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Picture.Dock = System.Windows.Forms.DockStyle.Left;
            this.Picture.Location = new System.Drawing.Point(0, 0);
            this.Picture.Name = "Picture";
            this.Picture.Size = new System.Drawing.Size(140, 140);
            this.Picture.TabIndex = 0;
            this.Picture.TabStop = false;
            // 
            // InfoListBox
            // 
            this.InfoListBox.FormattingEnabled = true;
            this.InfoListBox.ItemHeight = 15;
            this.InfoListBox.Location = new System.Drawing.Point(151, 5);
            this.InfoListBox.Name = "InfoListBox";
            this.InfoListBox.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.InfoListBox.Size = new System.Drawing.Size(234, 109);
            this.InfoListBox.TabIndex = 7;
            // 
            // DeleteAllCheckBox
            // 
            this.DeleteAllCheckBox.AutoSize = true;
            this.DeleteAllCheckBox.Location = new System.Drawing.Point(152, 117);
            this.DeleteAllCheckBox.Name = "DeleteAllCheckBox";
            this.DeleteAllCheckBox.Size = new System.Drawing.Size(76, 19);
            this.DeleteAllCheckBox.TabIndex = 8;
            this.DeleteAllCheckBox.Text = "Delete All";
            this.DeleteAllCheckBox.UseVisualStyleBackColor = true;
            this.DeleteAllCheckBox.CheckedChanged += new System.EventHandler(this.DeleteAllCheckBox_CheckedChanged);
            // 
            // DeleteDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(484, 140);
            this.Controls.Add(this.DeleteAllCheckBox);
            this.Controls.Add(this.InfoListBox);
            this.Controls.Add(this.DialogCancelButton);
            this.Controls.Add(this.SkipButton);
            this.Controls.Add(this.DeleteButton);
            this.Controls.Add(this.Picture);
            this.Font = new System.Drawing.Font("Segoe UI", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "DeleteDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DeleteDialog";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.DeleteDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Picture)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox Picture;
        private System.Windows.Forms.Button DeleteButton;
        private System.Windows.Forms.Button SkipButton;
        private System.Windows.Forms.Button DialogCancelButton;
        private System.Windows.Forms.ListBox InfoListBox;
        private System.Windows.Forms.CheckBox DeleteAllCheckBox;
    }
}
