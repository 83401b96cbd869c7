namespace bribeTix
{
    partial class ImportToGroupDialog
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelToolGroup = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.fendaVo_DBDataSet = new ToolManager.FendaVo_DBDataSet();
            this.toolFavoritesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.toolFavoritesTableAdapter = new ToolManager.FendaVo_DBDataSetTableAdapters.ToolFavoritesTableAdapter();
            this.comboBoxGroups = new System.Windows.Forms.ComboBox();
            this.radioBtnNoGroup = new System.Windows.Forms.RadioButton();
            this.radioBtnNewGroup = new System.Windows.Forms.RadioButton();
            this.radioButtonExistingGroup = new System.Windows.Forms.RadioButton();
            this.labelNewCreatedGroup = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.fendaVo_DBDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolFavoritesBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // labelToolGroup
            // 
            this.labelToolGroup.AutoSize = true;
            this.labelToolGroup.Location = new System.Drawing.Point(9, 9);
            this.labelToolGroup.Name = "label1";
            this.labelToolGroup.Size = new System.Drawing.Size(61, 13);
            this.labelToolGroup.TabIndex = 0;
            this.labelToolGroup.Text = "Tool group:";
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(12, 111);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(213, 23);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // fendaVo_DBDataSet
            // 
            this.fendaVo_DBDataSet.DataSetName = "FendaVo_DBDataSet";
            this.fendaVo_DBDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // toolFavoritesBindingSource
            // 
            this.toolFavoritesBindingSource.DataMember = "ToolFavorites";
            this.toolFavoritesBindingSource.DataSource = this.fendaVo_DBDataSet;
            // 
            // toolFavoritesTableAdapter
            // 
            this.toolFavoritesTableAdapter.ClearBeforeFill = true;
            // 
            // comboBoxGroups
            // 
            this.comboBoxGroups.FormattingEnabled = true;
            this.comboBoxGroups.Location = new System.Drawing.Point(103, 75);
            this.comboBoxGroups.Name = "comboBoxGroups";
            this.comboBoxGroups.Size = new System.Drawing.Size(121, 21);
            this.comboBoxGroups.TabIndex = 5;
            this.comboBoxGroups.SelectedIndexChanged += new System.EventHandler(this.comboBoxGroups_SelectedIndexChanged);
            // 
            // radioBtnNoGroup
            // 
            this.radioBtnNoGroup.AutoSize = true;
            this.radioBtnNoGroup.Location = new System.Drawing.Point(12, 30);
            this.radioBtnNoGroup.Name = "radioBtnNoGroup";
            this.radioBtnNoGroup.Size = new System.Drawing.Size(69, 17);
            this.radioBtnNoGroup.TabIndex = 6;
            this.radioBtnNoGroup.TabStop = true;
            this.radioBtnNoGroup.Text = "No group";
            this.radioBtnNoGroup.UseVisualStyleBackColor = true;
            this.radioBtnNoGroup.CheckedChanged += new System.EventHandler(this.radioBtnNoGroup_CheckedChanged);
            // 
            // radioBtnNewGroup
            // 
            this.radioBtnNewGroup.AutoSize = true;
            this.radioBtnNewGroup.Location = new System.Drawing.Point(12, 53);
            this.radioBtnNewGroup.Name = "radioBtnNewGroup";
            this.radioBtnNewGroup.Size = new System.Drawing.Size(77, 17);
            this.radioBtnNewGroup.TabIndex = 7;
            this.radioBtnNewGroup.TabStop = true;
            this.radioBtnNewGroup.Text = "New group";
            this.radioBtnNewGroup.UseVisualStyleBackColor = true;
            this.radioBtnNewGroup.CheckedChanged += new System.EventHandler(this.radioBtnNewGroup_CheckedChanged);
            // 
            // radioButtonExistingGroup
            // 
            this.radioButtonExistingGroup.AutoSize = true;
            this.radioButtonExistingGroup.Location = new System.Drawing.Point(12, 76);
            this.radioButtonExistingGroup.Name = "radioButtonExistedGroup";
            this.radioButtonExistingGroup.Size = new System.Drawing.Size(73, 14);
            this.radioButtonExistingGroup.TabIndex = 8;
            this.radioButtonExistingGroup.TabStop = true;
            this.radioButtonExistingGroup.Text = "Existing group";
            this.radioButtonExistingGroup.UseVisualStyleBackColor = true;
            this.radioButtonExistingGroup.CheckedChanged += new System.EventHandler(this.radioButtonExistingGroup_CheckedChanged);
            // 
            // labelNewCreatedGroup
            // 
            this.labelNewCreatedGroup.AutoSize = true;
            this.labelNewCreatedGroup.Location = new System.Drawing.Point(101, 55);
            this.labelNewCreatedGroup.Name = "labelNewCreatedGroup";
            this.labelNewCreatedGroup.Size = new System.Drawing.Size(0, 13);
            this.labelNewCreatedGroup.TabIndex = 9;
            this.labelNewCreatedGroup.Click += new System.EventHandler(this.labelNewCreatedGroup_Click);
            // 
            // ImportToGroupDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(237, 145);
            this.Controls.Add(this.labelNewCreatedGroup);
            this.Controls.Add(this.radioButtonExistingGroup);
            this.Controls.Add(this.radioBtnNewGroup);
            this.Controls.Add(this.radioBtnNoGroup);
            this.Controls.Add(this.comboBoxGroups);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.labelToolGroup);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.ImeMode = System.Windows.Forms.ImeMode.Close;
            this.MaximumSize = new System.Drawing.Size(253, 184);
            this.MinimumSize = new System.Drawing.Size(253, 184);
            this.Name = "ImportToGroupDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Import to";
            this.Load += new System.EventHandler(this.ImportToGroupDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.fendaVo_DBDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolFavoritesBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelToolGroup;
        private System.Windows.Forms.Button buttonOK;
        private ToolManager.FendaVo_DBDataSet fendaVo_DBDataSet;
        private System.Windows.Forms.BindingSource toolFavoritesBindingSource;
        private ToolManager.FendaVo_DBDataSetTableAdapters.ToolFavoritesTableAdapter toolFavoritesTableAdapter;
        private System.Windows.Forms.ComboBox comboBoxGroups;
        private System.Windows.Forms.RadioButton radioBtnNoGroup;
        private System.Windows.Forms.RadioButton radioBtnNewGroup;
        private System.Windows.Forms.RadioButton radioButtonExistingGroup;
        private System.Windows.Forms.Label labelNewCreatedGroup;
    }
}
