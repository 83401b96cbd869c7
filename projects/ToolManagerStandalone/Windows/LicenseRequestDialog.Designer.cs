namespace ToolManager.Windows
{
    partial class LicenseRequestDialog
    {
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.InfoTextBox = new System.Windows.Forms.TextBox();
            this.SaveButton = new System.Windows.Forms.Button();
            this.RequiredLabel = new System.Windows.Forms.Label();
            this.SendButton = new System.Windows.Forms.Button();
            this.PhoneNumberTextBox = new System.Windows.Forms.TextBox();
            this.PhoneNumberLabel = new System.Windows.Forms.Label();
            this.EmailTextBox = new System.Windows.Forms.TextBox();
            this.EmailLabel = new System.Windows.Forms.Label();
            this.ZipCodeTextBox = new System.Windows.Forms.TextBox();
            this.ZipCodeLabel = new System.Windows.Forms.Label();
            this.CityTextBox = new System.Windows.Forms.TextBox();
            this.CityLabel = new System.Windows.Forms.Label();
            this.StateTextBox = new System.Windows.Forms.TextBox();
            this.StateLabel = new System.Windows.Forms.Label();
            this.CountryTextBox = new System.Windows.Forms.TextBox();
            this.CountryLabel = new System.Windows.Forms.Label();
            this.CompanyTextBox = new System.Windows.Forms.TextBox();
            this.CompanyLabel = new System.Windows.Forms.Label();
            this.NameTextBox = new System.Windows.Forms.TextBox();
            this.NameLabel = new System.Windows.Forms.Label();
            this.Picture = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)this.Picture).BeginInit();
            this.SuspendLayout();
            // 
            // InfoTextBox
            // 
            this.InfoTextBox.BackColor = System.Drawing.Color.White;
            this.InfoTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.InfoTextBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.InfoTextBox.Location = new System.Drawing.Point(12, 12);
            this.InfoTextBox.Multiline = true;
            this.InfoTextBox.Name = "InfoTextBox";
            this.InfoTextBox.ReadOnly = true;
            this.InfoTextBox.Size = new System.Drawing.Size(320, 182);
            this.InfoTextBox.TabIndex = 35;
            this.InfoTextBox.Text = "Text";
            // 
            // SaveButton
            // 
            this.SaveButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SaveButton.Location = new System.Drawing.Point(427, 269);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(187, 25);
            this.SaveButton.TabIndex = 34;
            this.SaveButton.Text = "Save Request File";
            this.SaveButton.UseVisualStyleBackColor = true;
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // RequiredLabel
            // 
            this.RequiredLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.RequiredLabel.Location = new System.Drawing.Point(424, 220);
            this.RequiredLabel.Name = "RequiredLabel";
            this.RequiredLabel.Size = new System.Drawing.Size(190, 18);
            this.RequiredLabel.TabIndex = 33;
            this.RequiredLabel.Text = "* Required Fields ";
            // 
            // SendButton
            // 
            this.SendButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SendButton.Location = new System.Drawing.Point(427, 300);
            this.SendButton.Name = "SendButton";
            this.SendButton.Size = new System.Drawing.Size(187, 25);
            this.SendButton.TabIndex = 31;
            this.SendButton.Text = "Send License Request";
            this.SendButton.UseVisualStyleBackColor = true;
            this.SendButton.Visible = false;
            this.SendButton.Click += new System.EventHandler(this.SendButton_Click);
            // 
            // PhoneNumberTextBox
            // 
            this.PhoneNumberTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PhoneNumberTextBox.Location = new System.Drawing.Point(427, 194);
            this.PhoneNumberTextBox.Name = "PhoneNumberTextBox";
            this.PhoneNumberTextBox.Size = new System.Drawing.Size(187, 23);
            this.PhoneNumberTextBox.TabIndex = 30;
            // 
            // PhoneNumberLabel
            // 
            this.PhoneNumberLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.PhoneNumberLabel.Location = new System.Drawing.Point(338, 195);
            this.PhoneNumberLabel.Name = "PhoneNumberLabel";
            this.PhoneNumberLabel.Size = new System.Drawing.Size(83, 20);
            this.PhoneNumberLabel.TabIndex = 22;
            this.PhoneNumberLabel.Text = "Phone #:";
            this.PhoneNumberLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // EmailTextBox
            // 
            this.EmailTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EmailTextBox.Location = new System.Drawing.Point(427, 168);
            this.EmailTextBox.Name = "EmailTextBox";
            this.EmailTextBox.Size = new System.Drawing.Size(187, 23);
            this.EmailTextBox.TabIndex = 29;
            // 
            // EmailLabel
            // 
            this.EmailLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.EmailLabel.Location = new System.Drawing.Point(338, 171);
            this.EmailLabel.Name = "EmailLabel";
            this.EmailLabel.Size = new System.Drawing.Size(83, 20);
            this.EmailLabel.TabIndex = 20;
            this.EmailLabel.Text = "* Email:";
            this.EmailLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ZipCodeTextBox
            // 
            this.ZipCodeTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ZipCodeTextBox.Location = new System.Drawing.Point(427, 142);
            this.ZipCodeTextBox.Name = "ZipCodeTextBox";
            this.ZipCodeTextBox.Size = new System.Drawing.Size(187, 23);
            this.ZipCodeTextBox.TabIndex = 28;
            // 
            // ZipCodeLabel
            // 
            this.ZipCodeLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.ZipCodeLabel.Location = new System.Drawing.Point(338, 143);
            this.ZipCodeLabel.Name = "ZipCodeLabel";
            this.ZipCodeLabel.Size = new System.Drawing.Size(83, 20);
            this.ZipCodeLabel.TabIndex = 15;
            this.ZipCodeLabel.Text = "* Zip Code:";
            this.ZipCodeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CityTextBox
            // 
            this.CityTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CityTextBox.Location = new System.Drawing.Point(427, 116);
            this.CityTextBox.Name = "CityTextBox";
            this.CityTextBox.Size = new System.Drawing.Size(187, 23);
            this.CityTextBox.TabIndex = 27;
            // 
            // CityLabel
            // 
            this.CityLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.CityLabel.Location = new System.Drawing.Point(338, 117);
            this.CityLabel.Name = "CityLabel";
            this.CityLabel.Size = new System.Drawing.Size(83, 20);
            this.CityLabel.TabIndex = 19;
            this.CityLabel.Text = "City:";
            this.CityLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // StateTextBox
            // 
            this.StateTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.StateTextBox.Location = new System.Drawing.Point(427, 90);
            this.StateTextBox.Name = "StateTextBox";
            this.StateTextBox.Size = new System.Drawing.Size(187, 23);
            this.StateTextBox.TabIndex = 26;
            // 
            // StateLabel
            // 
            this.StateLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.StateLabel.Location = new System.Drawing.Point(338, 91);
            this.StateLabel.Name = "StateLabel";
            this.StateLabel.Size = new System.Drawing.Size(83, 20);
            this.StateLabel.TabIndex = 18;
            this.StateLabel.Text = "State:";
            this.StateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CountryTextBox
            // 
            this.CountryTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CountryTextBox.Location = new System.Drawing.Point(427, 64);
            this.CountryTextBox.Name = "CountryTextBox";
            this.CountryTextBox.Size = new System.Drawing.Size(187, 23);
            this.CountryTextBox.TabIndex = 25;
            // 
            // CountryLabel
            // 
            this.CountryLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.CountryLabel.Location = new System.Drawing.Point(338, 65);
            this.CountryLabel.Name = "CountryLabel";
            this.CountryLabel.Size = new System.Drawing.Size(83, 20);
            this.CountryLabel.TabIndex = 17;
            this.CountryLabel.Text = "* Country:";
            this.CountryLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CompanyTextBox
            // 
            this.CompanyTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CompanyTextBox.Location = new System.Drawing.Point(427, 38);
            this.CompanyTextBox.Name = "CompanyTextBox";
            this.CompanyTextBox.Size = new System.Drawing.Size(187, 23);
            this.CompanyTextBox.TabIndex = 24;
            // 
            // CompanyLabel
            // 
            this.CompanyLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.CompanyLabel.Location = new System.Drawing.Point(338, 39);
            this.CompanyLabel.Name = "CompanyLabel";
            this.CompanyLabel.Size = new System.Drawing.Size(83, 20);
            this.CompanyLabel.TabIndex = 16;
            this.CompanyLabel.Text = "* Company:";
            this.CompanyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // NameTextBox
            // 
            this.NameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NameTextBox.Location = new System.Drawing.Point(427, 12);
            this.NameTextBox.Name = "NameTextBox";
            this.NameTextBox.Size = new System.Drawing.Size(187, 23);
            this.NameTextBox.TabIndex = 23;
            // 
            // NameLabel
            // 
            this.NameLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.NameLabel.Location = new System.Drawing.Point(338, 13);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(83, 20);
            this.NameLabel.TabIndex = 21;
            this.NameLabel.Text = "* Name:";
            this.NameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Picture
            // 
            this.Picture.BackgroundImage = global::bribeTix.Properties.Resources.Logo2;
            this.Picture.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Picture.Location = new System.Drawing.Point(12, 200);
            this.Picture.Name = "Picture";
            this.Picture.Size = new System.Drawing.Size(320, 125);
            this.Picture.TabIndex = 32;
            this.Picture.TabStop = false;
            // 
            // LicenseRequestDialog
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(630, 338);
            this.Controls.Add(this.InfoTextBox);
            this.Controls.Add(this.SaveButton);
            this.Controls.Add(this.RequiredLabel);
            this.Controls.Add(this.Picture);
            this.Controls.Add(this.SendButton);
            this.Controls.Add(this.PhoneNumberTextBox);
            this.Controls.Add(this.PhoneNumberLabel);
            this.Controls.Add(this.EmailTextBox);
            this.Controls.Add(this.EmailLabel);
            this.Controls.Add(this.ZipCodeTextBox);
            this.Controls.Add(this.ZipCodeLabel);
            this.Controls.Add(this.CityTextBox);
            this.Controls.Add(this.CityLabel);
            this.Controls.Add(this.StateTextBox);
            this.Controls.Add(this.StateLabel);
            this.Controls.Add(this.CountryTextBox);
            this.Controls.Add(this.CountryLabel);
            this.Controls.Add(this.CompanyTextBox);
            this.Controls.Add(this.CompanyLabel);
            this.Controls.Add(this.NameTextBox);
            this.Controls.Add(this.NameLabel);
            this.Font = new System.Drawing.Font("Segoe UI", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "LicenseRequestDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "LicenseRequestDialog";
            this.Load += new System.EventHandler(this.LicenseRequestDialog_Load);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.LicenseRequestDialog_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.LicenseRequestDialog_DragEnter);
            ((System.ComponentModel.ISupportInitialize)(this.Picture)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox InfoTextBox;
        private System.Windows.Forms.Button SaveButton;
        private System.Windows.Forms.Label RequiredLabel;
        private System.Windows.Forms.PictureBox Picture;
        private System.Windows.Forms.Button SendButton;
        private System.Windows.Forms.TextBox PhoneNumberTextBox;
        private System.Windows.Forms.Label PhoneNumberLabel;
        private System.Windows.Forms.TextBox EmailTextBox;
        private System.Windows.Forms.Label EmailLabel;
        private System.Windows.Forms.TextBox ZipCodeTextBox;
        private System.Windows.Forms.Label ZipCodeLabel;
        private System.Windows.Forms.TextBox CityTextBox;
        private System.Windows.Forms.Label CityLabel;
        private System.Windows.Forms.TextBox StateTextBox;
        private System.Windows.Forms.Label StateLabel;
        private System.Windows.Forms.TextBox CountryTextBox;
        private System.Windows.Forms.Label CountryLabel;
        private System.Windows.Forms.TextBox CompanyTextBox;
        private System.Windows.Forms.Label CompanyLabel;
        private System.Windows.Forms.TextBox NameTextBox;
        private System.Windows.Forms.Label NameLabel;
    }
}
