namespace ToolManager.Windows
{
    partial class TMiQTableManagementControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.SplitContainer splitContainer1;
        protected System.Windows.Forms.Panel BottomPanel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        public ToolManager.ExtraComponents.ManagerDataGridView ManagerDataGridView;
        protected System.Windows.Forms.TextBox SelectedItemNotes;
        protected System.Windows.Forms.Label NotesLabel;
        protected System.Windows.Forms.PictureBox SelectedItemPicture;
        private System.Windows.Forms.Label ItemNameLabel;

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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.ManagerDataGridView = new ToolManager.ExtraComponents.ManagerDataGridView(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.SelectedItemPicture = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.SelectedItemNotes = new System.Windows.Forms.TextBox();
            this.NotesLabel = new System.Windows.Forms.Label();
            this.BottomPanel = new System.Windows.Forms.Panel();
            this.ItemNameLabel = new System.Windows.Forms.Label();
            this.DataGridPrintDocument = new System.Drawing.Printing.PrintDocument();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ManagerDataGridView)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SelectedItemPicture)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.BottomPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer1.Location = new System.Drawing.Point(3, 3);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.White;
            this.splitContainer1.Panel1.Controls.Add(this.ManagerDataGridView);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.White;
            this.splitContainer1.Panel2.Controls.Add(this.tableLayoutPanel1);
            this.splitContainer1.Panel2.Controls.Add(this.BottomPanel);
            this.splitContainer1.Size = new System.Drawing.Size(823, 678);
            this.splitContainer1.SplitterDistance = 337;
            this.splitContainer1.TabIndex = 0;
            // 
            // ManagerDataGridView
            // 
            this.ManagerDataGridView.AllowUserToAddRows = false;
            this.ManagerDataGridView.AllowUserToDeleteRows = false;
            this.ManagerDataGridView.AllowUserToOrderColumns = true;
            this.ManagerDataGridView.BackgroundColor = System.Drawing.Color.White;
            this.ManagerDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ManagerDataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerCellStyle.BackColor = System.Drawing.SystemColors.Control;
            headerCellStyle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headerCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ManagerDataGridView.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.ManagerDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ManagerDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ManagerDataGridView.EnableHeadersVisualStyles = false;
            this.ManagerDataGridView.Location = new System.Drawing.Point(0, 0);
            this.ManagerDataGridView.Name = "ManagerDataGridView";
            this.ManagerDataGridView.ReadOnly = true;
            this.ManagerDataGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.ManagerDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ManagerDataGridView.Size = new System.Drawing.Size(823, 337);
            this.ManagerDataGridView.SortString = null;
            this.ManagerDataGridView.TabIndex = 0;
            this.ManagerDataGridView.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.ManagerDataGridView_CellContextMenuStripNeeded);
            this.ManagerDataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ManagerDataGridView_CellDoubleClick);
            this.ManagerDataGridView.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.ManagerDataGridView_CellMouseDown);
            this.ManagerDataGridView.SelectionChanged += new System.EventHandler(this.ManagerDataGridView_SelectionChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.SelectedItemPicture, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 30);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 290F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(823, 307);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // SelectedItemPicture
            // 
            this.SelectedItemPicture.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.SelectedItemPicture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SelectedItemPicture.Location = new System.Drawing.Point(1, 1);
            this.SelectedItemPicture.Margin = new System.Windows.Forms.Padding(1);
            this.SelectedItemPicture.Name = "SelectedItemPicture";
            this.SelectedItemPicture.Size = new System.Drawing.Size(409, 305);
            this.SelectedItemPicture.TabIndex = 1;
            this.SelectedItemPicture.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.SelectedItemNotes, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.NotesLabel, 0, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(411, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(412, 307);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // SelectedItemNotes
            // 
            this.SelectedItemNotes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SelectedItemNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SelectedItemNotes.Location = new System.Drawing.Point(3, 18);
            this.SelectedItemNotes.Multiline = true;
            this.SelectedItemNotes.Name = "SelectedItemNotes";
            this.SelectedItemNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.SelectedItemNotes.Size = new System.Drawing.Size(406, 286);
            this.SelectedItemNotes.TabIndex = 0;
            this.SelectedItemNotes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectedItemNotes_KeyDown);
            this.SelectedItemNotes.Leave += new System.EventHandler(this.SelectedItemNotes_Leave);
            // 
            // NotesLabel
            // 
            this.NotesLabel.AutoSize = true;
            this.NotesLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NotesLabel.Location = new System.Drawing.Point(3, 0);
            this.NotesLabel.Name = "NotesLabel";
            this.NotesLabel.Size = new System.Drawing.Size(41, 15);
            this.NotesLabel.TabIndex = 1;
            this.NotesLabel.Text = "Notes:";
            // 
            // BottomPanel
            // 
            this.BottomPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BottomPanel.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.BottomPanel.Controls.Add(this.ItemNameLabel);
            this.BottomPanel.Location = new System.Drawing.Point(0, 0);
            this.BottomPanel.Name = "BottomPanel";
            this.BottomPanel.Size = new System.Drawing.Size(823, 27);
            this.BottomPanel.TabIndex = 2;
            // 
            // ItemNameLabel
            // 
            this.ItemNameLabel.AutoSize = true;
            this.ItemNameLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ItemNameLabel.ForeColor = System.Drawing.Color.White;
            this.ItemNameLabel.Location = new System.Drawing.Point(5, 4);
            this.ItemNameLabel.Name = "ItemNameLabel";
            this.ItemNameLabel.Size = new System.Drawing.Size(72, 17);
            this.ItemNameLabel.TabIndex = 0;
            this.ItemNameLabel.Text = "Item Name";
            // 
            // DataGridPrintDocument
            // 
            this.DataGridPrintDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.DataGridPrintDocument_PrintPage);
            // 
            // TMiQTableManagementControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.splitContainer1);
            this.Name = "TMiQTableManagementControl";
            this.Size = new System.Drawing.Size(829, 684);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ManagerDataGridView)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SelectedItemPicture)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.BottomPanel.ResumeLayout(false);
            this.BottomPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
