using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ToolManager.Database;
using ToolManager.FileSystem;
using ToolManager.Lang;
using Tables = ToolManager.Database.Tables;

namespace ToolManager.Windows
{
    /// <summary>
    /// Editor for one holder row: name, holder class, holder file, notes and picture. Before
    /// showing it, the caller sets Row (a new row for a new or imported holder) and NewHolder or
    /// ImportedHolder. OK writes the fields into Row; adding the row to its table is the
    /// caller's job.
    /// An imported holder comes from the CAM part: its file and picture are written by the caller
    /// after OK, so the dialog shows them but lets only name, class and notes be changed. Its
    /// picture is the temporary image named in Row["Picture"] (or GibbsImagePath when set).
    /// </summary>
    public class HolderDialog : Form
    {
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private Label NameLabel;
        private TextBox NameTextBox;
        private Label HolderClassLabel;
        private ComboBox HolderClassComboBox;
        private Label FileLabel;
        private TextBox FileTextBox;
        private Button BrowseButton;
        private Label NotesLabel;
        private TextBox NotesTextBox;
        private PictureBox Picture;
        private Button DialogOkButton;
        private Button DialogCancelButton;

        private string imageFilename;

        public DataRow Row { get; set; }
        public bool NewHolder { get; set; }
        public bool ImportedHolder { get; set; }

        /// <summary>
        /// Full path of an image rendered by the CAM system for an imported holder. When empty,
        /// the temporary image named in Row["Picture"] is shown.
        /// </summary>
        public string GibbsImagePath { get; set; }

        public HolderDialog()
        {
            InitializeComponent();
        }

        private void HolderDialog_Load(object sender, EventArgs e)
        {
            string holder = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.Holder);
            Text = holder + " - " + Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.Details);
            NameLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.Name);
            HolderClassLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.Holder_class);
            FileLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.File);
            NotesLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TOOL, (int)Languages.ToolLabels.Notes);
            BrowseButton.Text = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Browse);
            DialogOkButton.Text = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.OK);
            DialogCancelButton.Text = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Cancel);

            HolderClassComboBox.DisplayMember = "Name";
            HolderClassComboBox.ValueMember = "HolderClassID";
            // Display and value members are set before DataSource so the list binds with the Name
            // and HolderClassID columns from the start.
            HolderClassComboBox.DataSource = SQLServerConnection.Connection.MyDataSet.Tables[Tables.HolderClasses.TableName];

            // A new holder starts blank in class 0, the seeded 'None' class. An imported one brings
            // its name, file and temporary picture in Row.
            NameTextBox.Text = NewHolder ? "" : Field("Name");
            FileTextBox.Text = NewHolder ? "" : Field("HolderFile");
            NotesTextBox.Text = NewHolder ? "" : Field("Notes");
            imageFilename = NewHolder ? "" : Field("Picture");

            int classId;
            // A missing or non-numeric HolderClassID, such as a DBNull read as "", also falls back
            // to class 0.
            HolderClassComboBox.SelectedValue = !NewHolder && int.TryParse(Field("HolderClassID"), out classId) ? classId : 0;

            // An imported holder's file and picture come from the caller, so both pickers are shut
            // off here and in Picture_Click.
            BrowseButton.Enabled = !ImportedHolder;
            Picture.Cursor = ImportedHolder ? Cursors.Default : Cursors.Hand;

            string imageFile;
            if (ImportedHolder)
            {
                // GetTempPath ends with a separator, so the name is appended without one.
                imageFile = !string.IsNullOrEmpty(GibbsImagePath) ? GibbsImagePath : Path.GetTempPath() + imageFilename;
            }
            else
            {
                imageFile = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.PicturePath) + "\\" + imageFilename;
            }
            // An imported holder always tries a load, since GibbsImagePath may be set while Row
            // has no picture name; a missing or unreadable image falls back to the stock tool
            // picture.
            Picture.BackgroundImage = imageFilename.Length > 0 || ImportedHolder ? LoadImage(imageFile) : null;
            if (Picture.BackgroundImage == null)
                Picture.BackgroundImage = bribeTix.Properties.Resources.tool;
        }

        /// <summary>
        /// The text of a column of Row; "" when the row's table has no such column.
        /// </summary>
        private string Field(string column)
        {
            // DBNull reads as "" through ToString, so an empty field and a missing column look the
            // same.
            return Row.Table.Columns.Contains(column) ? Row[column].ToString() : "";
        }

        private void SetField(string column, object value)
        {
            // Columns the table lacks are skipped without error.
            if (Row.Table.Columns.Contains(column))
                Row[column] = value;
        }

        /// <summary>
        /// Reads a picture without keeping its file open; null when it is missing or unreadable.
        /// </summary>
        private static Image LoadImage(string path)
        {
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
                return null;
            try
            {
                // GDI+ needs the source stream for the image's whole life; copying into a new
                // Bitmap lets the stream be dropped, and reading all bytes first leaves the file
                // unlocked for a later replace.
                using (var stream = new MemoryStream(File.ReadAllBytes(path)))
                {
                    return new Bitmap(Image.FromStream(stream));
                }
            }
            catch (ArgumentException)
            {
                // Only ArgumentException, which Image.FromStream throws for data that is not an
                // image, becomes null; I/O errors from ReadAllBytes still throw.
                return null;
            }
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            // A name of only spaces counts as empty.
            if (NameTextBox.Text.Trim() == "")
            {
                MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.War_Name_Empty), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Warning), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Fields are written only after the name check, so a refused click leaves Row
            // unchanged.
            SetField("Name", NameTextBox.Text.Trim());
            SetField("Notes", NotesTextBox.Text);
            // SelectedValue is null when no class is selected; 0 is stored then.
            SetField("HolderClassID", HolderClassComboBox.SelectedValue ?? 0);
            // An imported holder keeps Row's file and picture; the caller writes them after OK.
            if (!ImportedHolder)
            {
                SetField("HolderFile", FileTextBox.Text);
                SetField("Picture", imageFilename);
            }

            DialogResult = DialogResult.OK;
            Close();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Picks the holder's solid file. A file from outside the holder folder is copied in under
        /// its own name; the row stores the name only.
        /// </summary>
        private void BrowseButton_Click(object sender, EventArgs e)
        {
            string holderPath = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.HolderPath);
            string fileName = CopyIntoFolder(holderPath, "Parasolid (*.x_t)|*.x_t|All Files (*.*)|*.*");
            if (fileName != null)
                FileTextBox.Text = fileName;
        }

        private void Picture_Click(object sender, EventArgs e)
        {
            if (ImportedHolder)
                return;
            string imagePath = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.PicturePath);
            string fileName = CopyIntoFolder(imagePath, "Image | *.bmp; *.jpeg; *.jpg; *.png| All Files (*.*)|*.*");
            if (fileName != null)
            {
                imageFilename = fileName;
                // An unreadable picture still sets imageFilename; only the display falls back to
                // the stock image.
                Picture.BackgroundImage = LoadImage(imagePath + "\\" + fileName) ?? bribeTix.Properties.Resources.tool;
            }
        }

        /// <summary>
        /// Lets the user pick a file and copies it into the folder unless it is already there.
        /// Returns the file name, or null when cancelled or when the folder does not exist.
        /// </summary>
        private static string CopyIntoFolder(string folder, string filter)
        {
            // Checked before the file dialog opens, since the picked file is copied into this
            // folder and the row stores only its name.
            if (!Directory.Exists(folder))
            {
                MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Err_Directory).Replace("$NAME", folder), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Error), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }

            OpenFileDialog openFileDialog = new OpenFileDialog
            {
                InitialDirectory = folder,
                Multiselect = false,
                Filter = filter,
                FilterIndex = 1
            };
            if (openFileDialog.ShowDialog() != DialogResult.OK)
                return null;

            string fileName = Path.GetFileName(openFileDialog.FileName);
            string target = folder + "\\" + fileName;
            // Full paths are compared ignoring case so a file picked from inside the folder, e.g.
            // C:\Holders\a.x_t against c:\holders\A.X_T, is not copied onto itself.
            if (!string.Equals(Path.GetFullPath(openFileDialog.FileName), Path.GetFullPath(target), StringComparison.OrdinalIgnoreCase))
            {
                // An existing file of the same name is replaced only on Yes; otherwise the row
                // still takes the name of the file already there.
                if (!File.Exists(target))
                    File.Copy(openFileDialog.FileName, target);
                else if (MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.War_File_Replace).Replace("$NAME", target), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Warning), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    File.Copy(openFileDialog.FileName, target, true);
            }
            return fileName;
        }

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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.NameLabel = new System.Windows.Forms.Label();
            this.NameTextBox = new System.Windows.Forms.TextBox();
            this.HolderClassLabel = new System.Windows.Forms.Label();
            this.HolderClassComboBox = new System.Windows.Forms.ComboBox();
            this.FileLabel = new System.Windows.Forms.Label();
            this.FileTextBox = new System.Windows.Forms.TextBox();
            this.BrowseButton = new System.Windows.Forms.Button();
            this.NotesLabel = new System.Windows.Forms.Label();
            this.NotesTextBox = new System.Windows.Forms.TextBox();
            this.Picture = new System.Windows.Forms.PictureBox();
            this.DialogOkButton = new System.Windows.Forms.Button();
            this.DialogCancelButton = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Picture)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel1.Controls.Add(this.NameLabel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.NameTextBox, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.HolderClassLabel, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.HolderClassComboBox, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.FileLabel, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.FileTextBox, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.BrowseButton, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.NotesLabel, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.NotesTextBox, 1, 3);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(12, 12);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(400, 200);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // NameLabel
            // 
            this.NameLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.NameLabel.AutoSize = true;
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.TabIndex = 0;
            this.NameLabel.Text = "Name:";
            // 
            // NameTextBox
            // 
            this.NameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel1.SetColumnSpan(this.NameTextBox, 2);
            this.NameTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NameTextBox.Name = "NameTextBox";
            this.NameTextBox.TabIndex = 1;
            // 
            // HolderClassLabel
            // 
            this.HolderClassLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.HolderClassLabel.AutoSize = true;
            this.HolderClassLabel.Name = "HolderClassLabel";
            this.HolderClassLabel.TabIndex = 2;
            this.HolderClassLabel.Text = "Holder class:";
            // 
            // HolderClassComboBox
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.HolderClassComboBox, 2);
            this.HolderClassComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HolderClassComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HolderClassComboBox.FormattingEnabled = true;
            this.HolderClassComboBox.Name = "HolderClassComboBox";
            this.HolderClassComboBox.TabIndex = 3;
            // 
            // FileLabel
            // 
            this.FileLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.FileLabel.AutoSize = true;
            this.FileLabel.Name = "FileLabel";
            this.FileLabel.TabIndex = 4;
            this.FileLabel.Text = "File:";
            // 
            // FileTextBox
            // 
            this.FileTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FileTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FileTextBox.Name = "FileTextBox";
            this.FileTextBox.ReadOnly = true;
            this.FileTextBox.TabIndex = 5;
            // 
            // BrowseButton
            // 
            this.BrowseButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BrowseButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BrowseButton.Name = "BrowseButton";
            this.BrowseButton.TabIndex = 6;
            this.BrowseButton.Text = "Browse";
            this.BrowseButton.UseVisualStyleBackColor = true;
            this.BrowseButton.Click += new System.EventHandler(this.BrowseButton_Click);
            // 
            // NotesLabel
            // 
            this.NotesLabel.AutoSize = true;
            this.NotesLabel.Name = "NotesLabel";
            this.NotesLabel.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.NotesLabel.TabIndex = 7;
            this.NotesLabel.Text = "Notes:";
            // 
            // NotesTextBox
            // 
            this.NotesTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel1.SetColumnSpan(this.NotesTextBox, 2);
            this.NotesTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NotesTextBox.Multiline = true;
            this.NotesTextBox.Name = "NotesTextBox";
            this.NotesTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.NotesTextBox.TabIndex = 8;
            // 
            // Picture
            // 
            this.Picture.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Picture.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Picture.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Picture.Location = new System.Drawing.Point(418, 12);
            this.Picture.Name = "Picture";
            this.Picture.Size = new System.Drawing.Size(200, 200);
            this.Picture.TabIndex = 9;
            this.Picture.TabStop = false;
            this.Picture.Click += new System.EventHandler(this.Picture_Click);
            // 
            // DialogOkButton
            // 
            this.DialogOkButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DialogOkButton.Location = new System.Drawing.Point(462, 223);
            this.DialogOkButton.Name = "DialogOkButton";
            this.DialogOkButton.Size = new System.Drawing.Size(75, 23);
            this.DialogOkButton.TabIndex = 10;
            this.DialogOkButton.Text = "OK";
            this.DialogOkButton.UseVisualStyleBackColor = true;
            this.DialogOkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // DialogCancelButton
            // 
            this.DialogCancelButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DialogCancelButton.Location = new System.Drawing.Point(543, 223);
            this.DialogCancelButton.Name = "DialogCancelButton";
            this.DialogCancelButton.Size = new System.Drawing.Size(75, 23);
            this.DialogCancelButton.TabIndex = 11;
            this.DialogCancelButton.Text = "Cancel";
            this.DialogCancelButton.UseVisualStyleBackColor = true;
            this.DialogCancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // HolderDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.DialogCancelButton;
            this.ClientSize = new System.Drawing.Size(630, 256);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.Picture);
            this.Controls.Add(this.DialogOkButton);
            this.Controls.Add(this.DialogCancelButton);
            this.Font = new System.Drawing.Font("Segoe UI", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HolderDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "HolderDialog";
            this.Load += new System.EventHandler(this.HolderDialog_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Picture)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
