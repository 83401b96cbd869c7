namespace ToolManager.GTC {
    partial class ImportOptions {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportOptions));
            this.lblManufacturerDes = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.picToolPic = new System.Windows.Forms.PictureBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblImportAs = new System.Windows.Forms.Label();
            this.cboToolClass = new System.Windows.Forms.ComboBox();
            this.cboToolType = new System.Windows.Forms.ComboBox();
            this.lblClass = new System.Windows.Forms.Label();
            this.lblType = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picToolPic)).BeginInit();
            this.SuspendLayout();
            // 
            // lblManufacturerDes
            // 
            this.lblManufacturerDes.AutoSize = true;
            this.lblManufacturerDes.Location = new System.Drawing.Point(12, 18);
            this.lblManufacturerDes.Name = "lblManufacturerDes";
            this.lblManufacturerDes.Size = new System.Drawing.Size(60, 13);
            this.lblManufacturerDes.TabIndex = 0;
            this.lblManufacturerDes.Text = "Description";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(98, 15);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(445, 20);
            this.txtDescription.TabIndex = 1;
            // 
            // picToolPic
            // 
            this.picToolPic.Location = new System.Drawing.Point(549, 12);
            this.picToolPic.Name = "picToolPic";
            this.picToolPic.Size = new System.Drawing.Size(239, 218);
            this.picToolPic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picToolPic.TabIndex = 2;
            this.picToolPic.TabStop = false;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(696, 421);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(615, 421);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // lblImportAs
            // 
            this.lblImportAs.AutoSize = true;
            this.lblImportAs.Location = new System.Drawing.Point(25, 64);
            this.lblImportAs.Name = "lblImportAs";
            this.lblImportAs.Size = new System.Drawing.Size(51, 13);
            this.lblImportAs.TabIndex = 4;
            this.lblImportAs.Text = "Import As";
            // 
            // cboToolClass
            // 
            this.cboToolClass.FormattingEnabled = true;
            this.cboToolClass.Location = new System.Drawing.Point(98, 61);
            this.cboToolClass.Name = "cboToolClass";
            this.cboToolClass.Size = new System.Drawing.Size(121, 21);
            this.cboToolClass.TabIndex = 5;
            // 
            // cboToolType
            // 
            this.cboToolType.FormattingEnabled = true;
            this.cboToolType.Location = new System.Drawing.Point(240, 61);
            this.cboToolType.Name = "cboToolType";
            this.cboToolType.Size = new System.Drawing.Size(121, 21);
            this.cboToolType.TabIndex = 5;
            // 
            // lblClass
            // 
            this.lblClass.AutoSize = true;
            this.lblClass.Location = new System.Drawing.Point(132, 46);
            this.lblClass.Name = "lblClass";
            this.lblClass.Size = new System.Drawing.Size(56, 13);
            this.lblClass.TabIndex = 6;
            this.lblClass.Text = "Tool Class";
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(270, 46);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(55, 13);
            this.lblType.TabIndex = 6;
            this.lblType.Text = "Tool Type";
            // 
            // ImportOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.lblClass);
            this.Controls.Add(this.cboToolType);
            this.Controls.Add(this.cboToolClass);
            this.Controls.Add(this.lblImportAs);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.picToolPic);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.lblManufacturerDes);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ImportOptions";
            this.Text = "GTC Import Options";
            ((System.ComponentModel.ISupportInitialize)(this.picToolPic)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblManufacturerDes;
        public System.Windows.Forms.TextBox txtDescription;
        public System.Windows.Forms.PictureBox picToolPic;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblImportAs;
        private System.Windows.Forms.ComboBox cboToolClass;
        private System.Windows.Forms.ComboBox cboToolType;
        private System.Windows.Forms.Label lblClass;
        private System.Windows.Forms.Label lblType;
    }
}
