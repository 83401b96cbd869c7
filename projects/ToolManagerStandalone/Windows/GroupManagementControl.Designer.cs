namespace ToolManager.Windows
{
    partial class GroupManagementControl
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

        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.FavoritesTab = new System.Windows.Forms.TabPage();
            this.DeleteButton = new System.Windows.Forms.Button();
            this.RenameButton = new System.Windows.Forms.Button();
            this.NewButton = new System.Windows.Forms.Button();
            this.FavoritesList = new System.Windows.Forms.ListView();
            this.MappingTab = new System.Windows.Forms.TabPage();
            this.ContainsList = new System.Windows.Forms.ListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.LeftButton = new System.Windows.Forms.Button();
            this.RightButton = new System.Windows.Forms.Button();
            this.AvailableList = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.FavoriteComboBox = new System.Windows.Forms.ComboBox();
            this.FavoriteLabel = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.FavoritesTab.SuspendLayout();
            this.MappingTab.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.FavoritesTab);
            this.tabControl1.Controls.Add(this.MappingTab);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(638, 375);
            this.tabControl1.TabIndex = 3;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // FavoritesTab
            // 
            this.FavoritesTab.Controls.Add(this.DeleteButton);
            this.FavoritesTab.Controls.Add(this.RenameButton);
            this.FavoritesTab.Controls.Add(this.NewButton);
            this.FavoritesTab.Controls.Add(this.FavoritesList);
            this.FavoritesTab.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FavoritesTab.Location = new System.Drawing.Point(4, 22);
            this.FavoritesTab.Name = "FavoritesTab";
            this.FavoritesTab.Padding = new System.Windows.Forms.Padding(3);
            this.FavoritesTab.Size = new System.Drawing.Size(630, 349);
            this.FavoritesTab.TabIndex = 0;
            this.FavoritesTab.Text = "Favorites";
            this.FavoritesTab.UseVisualStyleBackColor = true;
            // 
            // DeleteButton
            // 
            this.DeleteButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DeleteButton.Font = new System.Drawing.Font("Segoe UI", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DeleteButton.Location = new System.Drawing.Point(359, 64);
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.Size = new System.Drawing.Size(84, 23);
            this.DeleteButton.TabIndex = 3;
            this.DeleteButton.Text = "Delete";
            this.DeleteButton.UseVisualStyleBackColor = true;
            this.DeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
            // 
            // RenameButton
            // 
            this.RenameButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RenameButton.Font = new System.Drawing.Font("Segoe UI", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RenameButton.Location = new System.Drawing.Point(359, 35);
            this.RenameButton.Name = "RenameButton";
            this.RenameButton.Size = new System.Drawing.Size(84, 23);
            this.RenameButton.TabIndex = 2;
            this.RenameButton.Text = "Rename";
            this.RenameButton.UseVisualStyleBackColor = true;
            this.RenameButton.Click += new System.EventHandler(this.RenameButton_Click);
            // 
            // NewButton
            // 
            this.NewButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.NewButton.Font = new System.Drawing.Font("Segoe UI", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NewButton.Location = new System.Drawing.Point(359, 6);
            this.NewButton.Name = "NewButton";
            this.NewButton.Size = new System.Drawing.Size(84, 23);
            this.NewButton.TabIndex = 1;
            this.NewButton.Text = "New";
            this.NewButton.UseVisualStyleBackColor = true;
            this.NewButton.Click += new System.EventHandler(this.NewButton_Click);
            // 
            // FavoritesList
            // 
            this.FavoritesList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FavoritesList.Font = new System.Drawing.Font("Segoe UI", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FavoritesList.FullRowSelect = true;
            this.FavoritesList.HideSelection = false;
            this.FavoritesList.Location = new System.Drawing.Point(8, 6);
            this.FavoritesList.MultiSelect = false;
            this.FavoritesList.Name = "FavoritesList";
            this.FavoritesList.Size = new System.Drawing.Size(345, 316);
            this.FavoritesList.TabIndex = 0;
            this.FavoritesList.UseCompatibleStateImageBehavior = false;
            this.FavoritesList.View = System.Windows.Forms.View.Details;
            this.FavoritesList.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.FavoritesList_ColumnClick);
            // 
            // MappingTab
            // 
            this.MappingTab.Controls.Add(this.ContainsList);
            this.MappingTab.Controls.Add(this.LeftButton);
            this.MappingTab.Controls.Add(this.RightButton);
            this.MappingTab.Controls.Add(this.AvailableList);
            this.MappingTab.Controls.Add(this.FavoriteComboBox);
            this.MappingTab.Controls.Add(this.FavoriteLabel);
            this.MappingTab.Location = new System.Drawing.Point(4, 22);
            this.MappingTab.Name = "MappingTab";
            this.MappingTab.Padding = new System.Windows.Forms.Padding(3);
            this.MappingTab.Size = new System.Drawing.Size(630, 349);
            this.MappingTab.TabIndex = 1;
            this.MappingTab.Text = "Mapping";
            this.MappingTab.UseVisualStyleBackColor = true;
            // 
            // ContainsList
            // 
            this.ContainsList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ContainsList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
            this.ContainsList.FullRowSelect = true;
            this.ContainsList.HideSelection = false;
            this.ContainsList.Location = new System.Drawing.Point(344, 38);
            this.ContainsList.Name = "ContainsList";
            this.ContainsList.Size = new System.Drawing.Size(275, 300);
            this.ContainsList.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.ContainsList.TabIndex = 5;
            this.ContainsList.UseCompatibleStateImageBehavior = false;
            this.ContainsList.View = System.Windows.Forms.View.Details;
            this.ContainsList.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.ContainsList_ColumnClick);
            // 
            // columnHeader2
            // 
            this.columnHeader2.Width = 124;
            // 
            // LeftButton
            // 
            this.LeftButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.LeftButton.Location = new System.Drawing.Point(292, 67);
            this.LeftButton.Name = "LeftButton";
            this.LeftButton.Size = new System.Drawing.Size(46, 23);
            this.LeftButton.TabIndex = 4;
            this.LeftButton.Text = "<<";
            this.LeftButton.UseVisualStyleBackColor = true;
            this.LeftButton.Click += new System.EventHandler(this.LeftButton_Click);
            // 
            // RightButton
            // 
            this.RightButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RightButton.Location = new System.Drawing.Point(292, 38);
            this.RightButton.Name = "RightButton";
            this.RightButton.Size = new System.Drawing.Size(46, 23);
            this.RightButton.TabIndex = 3;
            this.RightButton.Text = ">>";
            this.RightButton.UseVisualStyleBackColor = true;
            this.RightButton.Click += new System.EventHandler(this.RightButton_Click);
            // 
            // AvailableList
            // 
            this.AvailableList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AvailableList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.AvailableList.FullRowSelect = true;
            this.AvailableList.HideSelection = false;
            this.AvailableList.Location = new System.Drawing.Point(11, 38);
            this.AvailableList.Name = "AvailableList";
            this.AvailableList.Size = new System.Drawing.Size(275, 300);
            this.AvailableList.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.AvailableList.TabIndex = 2;
            this.AvailableList.UseCompatibleStateImageBehavior = false;
            this.AvailableList.View = System.Windows.Forms.View.Details;
            this.AvailableList.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.AvailableList_ColumnClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 100;
            // 
            // FavoriteComboBox
            // 
            this.FavoriteComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FavoriteComboBox.FormattingEnabled = true;
            this.FavoriteComboBox.Location = new System.Drawing.Point(436, 9);
            this.FavoriteComboBox.Name = "FavoriteComboBox";
            this.FavoriteComboBox.Size = new System.Drawing.Size(183, 21);
            this.FavoriteComboBox.TabIndex = 1;
            this.FavoriteComboBox.SelectedIndexChanged += new System.EventHandler(this.FavoriteComboBox_SelectedIndexChanged);
            // 
            // FavoriteLabel
            // 
            this.FavoriteLabel.AutoSize = true;
            this.FavoriteLabel.Location = new System.Drawing.Point(341, 12);
            this.FavoriteLabel.Name = "FavoriteLabel";
            this.FavoriteLabel.Size = new System.Drawing.Size(38, 13);
            this.FavoriteLabel.TabIndex = 0;
            this.FavoriteLabel.Text = "label1";
            // 
            // GroupManagementControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(638, 375);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FavoriteManagementWindow";
            this.Text = "FavoriteManagementWindow";
            this.Load += new System.EventHandler(this.FavoriteManagementWindow_Load);
            this.tabControl1.ResumeLayout(false);
            this.FavoritesTab.ResumeLayout(false);
            this.MappingTab.ResumeLayout(false);
            this.MappingTab.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage FavoritesTab;
        private System.Windows.Forms.Button DeleteButton;
        private System.Windows.Forms.Button RenameButton;
        private System.Windows.Forms.Button NewButton;
        private System.Windows.Forms.ListView FavoritesList;
        private System.Windows.Forms.TabPage MappingTab;
        private System.Windows.Forms.ListView ContainsList;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Button LeftButton;
        private System.Windows.Forms.Button RightButton;
        private System.Windows.Forms.ListView AvailableList;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ComboBox FavoriteComboBox;
        private System.Windows.Forms.Label FavoriteLabel;
    }
}
