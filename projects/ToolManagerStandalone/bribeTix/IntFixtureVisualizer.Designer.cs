namespace bribeTix
{
    partial class IntFixtureVisualizer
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
            this.dgvIntToolList = new System.Windows.Forms.DataGridView();
            this.LibraryName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ToolBlockName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ToolBlockImage = new System.Windows.Forms.DataGridViewImageColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvIntToolList)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvIntToolList
            // 
            this.dgvIntToolList.AllowUserToAddRows = false;
            this.dgvIntToolList.AllowUserToDeleteRows = false;
            this.dgvIntToolList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvIntToolList.BackgroundColor = System.Drawing.Color.White;
            this.dgvIntToolList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvIntToolList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.LibraryName,
            this.ToolBlockName,
            this.ToolBlockImage});
            this.dgvIntToolList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvIntToolList.Location = new System.Drawing.Point(0, 0);
            this.dgvIntToolList.Name = "dgvIntToolList";
            this.dgvIntToolList.ReadOnly = true;
            this.dgvIntToolList.RowHeadersVisible = false;
            this.dgvIntToolList.Size = new System.Drawing.Size(775, 554);
            this.dgvIntToolList.TabIndex = 4;
            // 
            // LibraryName
            // 
            this.LibraryName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.LibraryName.HeaderText = "Library";
            this.LibraryName.Name = "LibraryName";
            this.LibraryName.ReadOnly = true;
            this.LibraryName.Width = 63;
            // 
            // ToolBlockName
            // 
            this.ToolBlockName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.ToolBlockName.HeaderText = "Intermediate Tool Block";
            this.ToolBlockName.MinimumWidth = 180;
            this.ToolBlockName.Name = "ToolBlockName";
            this.ToolBlockName.ReadOnly = true;
            this.ToolBlockName.Width = 180;
            // 
            // ToolBlockImage
            // 
            this.ToolBlockImage.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ToolBlockImage.HeaderText = "Image";
            this.ToolBlockImage.Name = "ToolBlockImage";
            this.ToolBlockImage.ReadOnly = true;
            this.ToolBlockImage.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ToolBlockImage.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ToolBlockImage.Width = 61;
            // 
            // IntFixtureVisualizer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(775, 554);
            this.Controls.Add(this.dgvIntToolList);
            this.Name = "IntToolingVisualizer";
            this.Text = "Intermediate Toolblock List";
            ((System.ComponentModel.ISupportInitialize)(this.dgvIntToolList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvIntToolList;
        private System.Windows.Forms.DataGridViewTextBoxColumn LibraryName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ToolBlockName;
        private System.Windows.Forms.DataGridViewImageColumn ToolBlockImage;
    }
}
