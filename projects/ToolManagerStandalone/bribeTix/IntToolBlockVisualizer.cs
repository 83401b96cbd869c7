/*
 * Builds a read-only grid of bitmap thumbnails found under a folder path supplied by the host. The
 * constructor lays out the grid, then PopulateIntToolLibList gets the folder from
 * GetIntToolFolderPath and walks each sub-folder of its Toolblocks directory. For each .bmp file
 * it adds one row holding the sub-folder name, the file name without extension and a scaled
 * thumbnail. The folder paths live in instance fields that the path helpers overwrite before the
 * scan reads them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using LORLEVEX.Controls.Library;
using JalnoVia;
using JalnoVia.ManagedUI;
using NLog;


namespace bribeTix
{
    /// <summary>
    /// Window listing every intermediate tool-block bitmap, one grid row per image, grouped by the
    /// library sub-folder it was found in.
    /// </summary>
    public class IntToolBlockVisualizer : ManagedForm
    {
        /// <summary>
        /// The grid is filled synchronously during construction, so all directory reads and bitmap
        /// loads finish before the form can be shown.
        /// </summary>
        public IntToolBlockVisualizer()
        {
            InitializeComponent();
            // Must run after InitializeComponent, since it writes straight into dgvIntToolList
            // rows.
            PopulateIntToolLibList();
        }

        private System.ComponentModel.IContainer components;
        DataGridView dgvIntToolList;
        /// <summary>
        /// The Name values given to these three columns in InitializeComponent are the keys used in
        /// Cells[...] when rows are filled, so the two must match.
        /// </summary>
        DataGridViewTextBoxColumn LibraryName;
        DataGridViewTextBoxColumn ToolBlockName;
        DataGridViewImageColumn ToolBlockImage;

        /// <summary>
        /// Both start empty, and each is overwritten by its own host query helper on every call.
        /// </summary>
        string _MDDFolderPath = String.Empty;
        string _IntToolFolderPath = String.Empty;
        List<Tuple<string, string>> _MDDPathList = new List<Tuple<string, string>>();
        /// <summary>
        /// Holds (full sub-folder path, sub-folder name) pairs, one per library the scan finds.
        /// </summary>
        List<Tuple<string, string>> _IntToolFolderPathList = new List<Tuple<string, string>>();

        private static readonly NLog.ILogger _logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Fills _MDDFolderPath from the host; the buffer and the length passed must stay equal at
        /// 1200 characters.
        /// </summary>
        private void GetMDDList()
        {
            StringBuilder PathStringBuilder = new StringBuilder(1200);
            int PathStrLen = 1200;
            GCAPI.gc_GetFolderPath( GCAPI.teFolderPaths.gc_eMDDPath, PathStringBuilder, PathStrLen);
            // ToString returns only what the host wrote, so if nothing is written the field ends
            // up empty.
            _MDDFolderPath = PathStringBuilder.ToString();
        }

        void PopulateIntToolLibList()
        {
            List<Tuple<string, string>> ImagePathList = new List<Tuple<string, string>>();

            // Collects the sub-folder names in scan order; the list is local and is dropped when
            // the method returns.
            List<string> LibNameList = new List<string>();

            int Y = 0;

            // Sets _IntToolFolderPath first; the scan below reads it, and a path the host leaves
            // empty fails Directory.Exists, so the grid stays empty.
            GetIntToolFolderPath();

            try
            {

                /// enumerate libraries
                if (Directory.Exists(_IntToolFolderPath))
                {
                    // Plain concatenation, so the host path has to end with a separator for this
                    // to reach the Toolblocks sub-folder.
                    string[] LibPathArr = Directory.GetDirectories(_IntToolFolderPath + @"Toolblocks");

                    // Each entry is a full path, and GetFileName returns its last segment, e.g.
                    // "...\Toolblocks\LibA" gives "LibA".
                    foreach (string Path in LibPathArr)
                    {
                        string LibName = System.IO.Path.GetFileName(Path);

                        LibNameList.Add(LibName);

                        // Appended on every call and never cleared, so a second call adds
                        // duplicate entries.
                        _IntToolFolderPathList.Add(Tuple.Create(Path, LibName));

                        DirectoryInfo LibInfo = new DirectoryInfo(Path);

                        //List all .bmp files in library folder
                        List<string> ImgFile_List = LibInfo.GetFiles()
                         .Where(file => file.Extension
                         .Equals(".bmp",
                         StringComparison.OrdinalIgnoreCase))
                         .Select(file => file.FullName)
                         .ToList();


                        // Rows follow the order GetFiles returns, which is not sorted, so row
                        // order within a library is not fixed.
                        foreach (var imgFile in ImgFile_List)
                        {
                            string LibImgFileName = System.IO.Path.GetFileName(imgFile);

                            // Loaded at full size only so the thumbnail below can be drawn from
                            // it.
                            Bitmap Bmp = new Bitmap(imgFile);

                            string ImgTitle = System.IO.Path.GetFileNameWithoutExtension(LibImgFileName);

                            // Rows.Add() with no arguments appends an empty row and returns its
                            // index, which the following lines use to fill it.
                            int Idx = dgvIntToolList.Rows.Add();

                            // Thumbnails are 30% of the source, truncated to whole pixels, e.g.
                            // 400x250 becomes 120x75.
                            float scaleFactor = 0.3f;
                            // A source side under 4 pixels truncates to 0, e.g. 3 * 0.3 = 0.9
                            // becomes 0, and Bitmap throws for a zero size.
                            Bitmap thumbnail = new Bitmap(Bmp, new Size((int)(Bmp.Width*scaleFactor), (int)(Bmp.Height * scaleFactor)));

                            // Row height follows the thumbnail so the whole image shows in its
                            // cell.
                            dgvIntToolList.Rows[Idx].Height = thumbnail.Height;
                            // Cells are addressed by column Name, not by position.
                            dgvIntToolList.Rows[Idx].Cells["LibraryName"].Value = LibName;
                            dgvIntToolList.Rows[Idx].Cells["ToolBlockName"].Value = ImgTitle;
                            dgvIntToolList.Rows[Idx].Cells["ToolBlockImage"].Value = thumbnail;

                            Y = Y + this.Height;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure (missing Toolblocks folder, unreadable bitmap) ends the scan at that
                // point; rows already added stay in the grid.
                _logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Same host query as GetMDDList but with a different folder id, and it replaces
        /// _IntToolFolderPath on each call.
        /// </summary>
        void GetIntToolFolderPath()
        {
            StringBuilder PathStringBuilder = new StringBuilder(1200);
            int PathStrLen = 1200;

            GCAPI.gc_GetFolderPath( GCAPI.teFolderPaths.gc_eIntermediateTooling_PD_Path, PathStringBuilder, PathStrLen );
            _IntToolFolderPath = PathStringBuilder.ToString();

        }

        /// <summary>
        /// components is disposed only when it was set; the grid goes through base.Dispose as a
        /// child control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up a grid docked to fill the 775x554 client area, with three read-only columns and
        /// no user adding or deleting of rows.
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
            // IntToolingVisualizer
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
    }
}
