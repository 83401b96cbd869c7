using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using ToolManager.FileSystem;
using ToolManager.Lang;

namespace ToolManager.Windows
{
    /// <summary>
    /// Editor for one fixture row: name, solid file, offsets, notes and picture. Before showing
    /// it, the caller sets Row (a new row for a new or imported fixture) and NewFixture or
    /// ImportedFixture. OK writes the fields into Row; adding the row to its table is the
    /// caller's job.
    /// An imported fixture is the solid selected in the CAM part: the caller fills name and file
    /// into Row and passes the rendered image as ImportedPicture (a temporary file, or ""). On OK
    /// that image is copied into the picture folder and becomes the fixture's picture.
    /// </summary>
    public class FixtureDialog : Form
    {
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private Label NameLabel;
        private TextBox NameTextBox;
        private Label FileLabel;
        private TextBox FileTextBox;
        private Button BrowseButton;
        private Label OffsetXLabel;
        private TextBox OffsetXTextBox;
        private Label OffsetYLabel;
        private TextBox OffsetYTextBox;
        private Label OffsetZLabel;
        private TextBox OffsetZTextBox;
        private Label NotesLabel;
        private TextBox NotesTextBox;
        private PictureBox Picture;
        private Button DialogOkButton;
        private Button DialogCancelButton;

        /// <summary>
        /// File name of the picture relative to the picture folder; "" means no picture. For an
        /// imported fixture it stays "" until OK has copied the rendered image in.
        /// </summary>
        private string imageFilename;

        public DataRow Row { get; set; }
        public bool NewFixture { get; set; }
        public bool ImportedFixture { get; set; }

        /// <summary>
        /// Full path of the image rendered from the imported solid, or "" when there is none.
        /// </summary>
        public string ImportedPicture { get; set; }

        public FixtureDialog()
        {
            InitializeComponent();
        }

        private void FixtureDialog_Load(object sender, EventArgs e)
        {
            // Designer texts are placeholders; every caption is replaced from the language tables
            // each time the form loads.
            Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.Fixture) + " - " + Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.Details);
            NameLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.Name);
            FileLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.File);
            OffsetXLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.Offset_X);
            OffsetYLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.Offset_Y);
            OffsetZLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.Offset_Z);
            NotesLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TOOL, (int)Languages.ToolLabels.Notes);
            BrowseButton.Text = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Browse);
            DialogOkButton.Text = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.OK);
            DialogCancelButton.Text = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Cancel);

            // A new fixture starts blank with zero offsets, so Row is not read at all in that
            // case.
            NameTextBox.Text = NewFixture ? "" : Row["Name"].ToString();
            FileTextBox.Text = NewFixture ? "" : Row["File"].ToString();
            NotesTextBox.Text = NewFixture ? "" : Row["Notes"].ToString();
            OffsetXTextBox.Text = NewFixture ? "0" : OffsetText(Row["X-Offset"]);
            OffsetYTextBox.Text = NewFixture ? "0" : OffsetText(Row["Y-Offset"]);
            OffsetZTextBox.Text = NewFixture ? "0" : OffsetText(Row["Z-Offset"]);

            // The file of an imported fixture is named after its solid, so it is not chosen here.
            BrowseButton.Enabled = !ImportedFixture;
            // The hand cursor marks the picture as clickable; imported fixtures keep the rendered
            // image, so Picture_Click ignores them.
            Picture.Cursor = ImportedFixture ? Cursors.Default : Cursors.Hand;

            if (ImportedFixture)
            {
                imageFilename = "";
                Picture.BackgroundImage = LoadImage(ImportedPicture);
            }
            else
            {
                imageFilename = NewFixture ? "" : Row["Picture"].ToString();
                Picture.BackgroundImage = imageFilename.Length > 0 ? LoadImage(ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.PicturePath) + "\\" + imageFilename) : null;
            }
            // Covers both "no picture set" and a file that is missing or unreadable.
            if (Picture.BackgroundImage == null)
                Picture.BackgroundImage = bribeTix.Properties.Resources.tool;
        }

        /// <summary>
        /// DBNull shows as "0". The value is written in the current culture, so 1.5 reads "1,5"
        /// where the comma is the decimal separator.
        /// </summary>
        private static string OffsetText(object value)
        {
            return value == DBNull.Value ? "0" : Convert.ToDouble(value).ToString(CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Empty input counts as 0. The current culture is tried first, then the invariant one.
        /// Float allows no group separators, so in a comma culture "1.5" fails the first parse and
        /// the second reads it as 1.5. In a dot culture "1,5" fails both parses.
        /// </summary>
        private static bool TryReadOffset(TextBox box, out double value)
        {
            string text = box.Text.Trim();
            if (text.Length == 0)
            {
                value = 0;
                return true;
            }
            return double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out value)
                   || double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value);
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
                // The bytes are read into memory first so the file is not left locked. The Bitmap
                // copy is needed because an image from Image.FromStream needs its stream for its
                // whole life, and this stream is disposed on return.
                using (var stream = new MemoryStream(File.ReadAllBytes(path)))
                {
                    return new Bitmap(Image.FromStream(stream));
                }
            }
            catch (ArgumentException)
            {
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

            double x, y, z;
            // The boxes are read in order and the first bad one stops the click, so Row keeps its
            // old values.
            if (!TryReadOffset(OffsetXTextBox, out x) || !TryReadOffset(OffsetYTextBox, out y) || !TryReadOffset(OffsetZTextBox, out z))
            {
                MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Err_Invalid_Number), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Warning), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (ImportedFixture && !string.IsNullOrEmpty(ImportedPicture) && File.Exists(ImportedPicture))
            {
                // The rendered image is kept under the fixture's name, numbered when that name is
                // taken: "Clamp.bmp", "Clamp_1.bmp", ...
                string imagePath = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.PicturePath);
                // Without the picture folder nothing is copied and the row gets an empty picture
                // name.
                if (Directory.Exists(imagePath))
                {
                    // Each invalid file-name character becomes "_", e.g. "A:B?" gives "A_B_".
                    string name = string.Join("_", NameTextBox.Text.Trim().Split(Path.GetInvalidFileNameChars()));
                    imageFilename = name + ".bmp";
                    for (int n = 1; File.Exists(imagePath + "\\" + imageFilename); n++)
                        imageFilename = name + "_" + n + ".bmp";
                    // No overwrite flag is needed: the loop above only stops at a name that is not
                    // taken.
                    File.Copy(ImportedPicture, imagePath + "\\" + imageFilename);
                }
            }

            // Fields are written only after the checks, so a refused click leaves Row unchanged.
            Row["Name"] = NameTextBox.Text.Trim();
            Row["File"] = FileTextBox.Text;
            Row["Notes"] = NotesTextBox.Text;
            Row["X-Offset"] = x;
            Row["Y-Offset"] = y;
            Row["Z-Offset"] = z;
            Row["Picture"] = imageFilename;

            // Setting DialogResult before Close is what lets the caller's ShowDialog see OK.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Picks the fixture's solid file. A file from outside the fixture folder is copied in
        /// under its own name; the row stores the name only.
        /// </summary>
        private void BrowseButton_Click(object sender, EventArgs e)
        {
            string fileName = CopyIntoFolder(ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.FixturePath), "Parasolid (*.x_t)|*.x_t|All Files (*.*)|*.*");
            if (fileName != null)
                FileTextBox.Text = fileName;
        }

        private void Picture_Click(object sender, EventArgs e)
        {
            if (ImportedFixture)
                return;
            string imagePath = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.PicturePath);
            string fileName = CopyIntoFolder(imagePath, "Image | *.bmp; *.jpeg; *.jpg; *.png| All Files (*.*)|*.*");
            if (fileName != null)
            {
                imageFilename = fileName;
                Picture.BackgroundImage = LoadImage(imagePath + "\\" + fileName) ?? bribeTix.Properties.Resources.tool;
            }
        }

        /// <summary>
        /// Lets the user pick a file and copies it into the folder unless it is already there.
        /// Returns the file name, or null when cancelled or when the folder does not exist.
        /// </summary>
        private static string CopyIntoFolder(string folder, string filter)
        {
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
            // If the picked file already is the target, it is not copied onto itself. The
            // comparison ignores case, as Windows paths do.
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

        /// <summary>
        /// Puts label and field in columns 0 and 1 of the given row. The label is named after the
        /// field ("NameTextBox" gives "NameLabel"). The label takes tabIndex and the field tabIndex
        /// + 1; callers skip 4 for the Browse button.
        /// </summary>
        private void AddRow(Label label, string labelText, Control field, int row, int tabIndex)
        {
            label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label.AutoSize = true;
            label.Name = field.Name.Replace("TextBox", "Label");
            label.TabIndex = tabIndex;
            label.Text = labelText;
            field.Dock = System.Windows.Forms.DockStyle.Fill;
            field.TabIndex = tabIndex + 1;
            this.tableLayoutPanel1.Controls.Add(label, 0, row);
            this.tableLayoutPanel1.Controls.Add(field, 1, row);
        }

        /// <summary>
        /// Five fixed 29 px rows hold name, file and offsets; the sixth row, Notes, takes the
        /// remaining height. The third, 80 px column holds Browse, so Name and Notes span two
        /// columns.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.NameLabel = new System.Windows.Forms.Label();
            this.NameTextBox = new System.Windows.Forms.TextBox();
            this.FileLabel = new System.Windows.Forms.Label();
            this.FileTextBox = new System.Windows.Forms.TextBox();
            this.BrowseButton = new System.Windows.Forms.Button();
            this.OffsetXLabel = new System.Windows.Forms.Label();
            this.OffsetXTextBox = new System.Windows.Forms.TextBox();
            this.OffsetYLabel = new System.Windows.Forms.Label();
            this.OffsetYTextBox = new System.Windows.Forms.TextBox();
            this.OffsetZLabel = new System.Windows.Forms.Label();
            this.OffsetZTextBox = new System.Windows.Forms.TextBox();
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
            this.tableLayoutPanel1.Location = new System.Drawing.Point(12, 12);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            for (int i = 0; i < 5; i++)
                this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(400, 230);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // fields
            // 
            this.NameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NameTextBox.Name = "NameTextBox";
            this.AddRow(this.NameLabel, "Name:", this.NameTextBox, 0, 0);
            this.tableLayoutPanel1.SetColumnSpan(this.NameTextBox, 2);
            this.FileTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FileTextBox.Name = "FileTextBox";
            this.FileTextBox.ReadOnly = true;
            this.AddRow(this.FileLabel, "File:", this.FileTextBox, 1, 2);
            this.BrowseButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BrowseButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BrowseButton.Name = "BrowseButton";
            this.BrowseButton.TabIndex = 4;
            this.BrowseButton.Text = "Browse";
            this.BrowseButton.UseVisualStyleBackColor = true;
            this.BrowseButton.Click += new System.EventHandler(this.BrowseButton_Click);
            this.tableLayoutPanel1.Controls.Add(this.BrowseButton, 2, 1);
            this.OffsetXTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.OffsetXTextBox.Name = "OffsetXTextBox";
            this.AddRow(this.OffsetXLabel, "X-Offset:", this.OffsetXTextBox, 2, 5);
            this.OffsetYTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.OffsetYTextBox.Name = "OffsetYTextBox";
            this.AddRow(this.OffsetYLabel, "Y-Offset:", this.OffsetYTextBox, 3, 7);
            this.OffsetZTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.OffsetZTextBox.Name = "OffsetZTextBox";
            this.AddRow(this.OffsetZLabel, "Z-Offset:", this.OffsetZTextBox, 4, 9);
            this.NotesTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NotesTextBox.Multiline = true;
            this.NotesTextBox.Name = "NotesTextBox";
            this.NotesTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.AddRow(this.NotesLabel, "Notes:", this.NotesTextBox, 5, 11);
            this.NotesLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.NotesLabel.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.tableLayoutPanel1.SetColumnSpan(this.NotesTextBox, 2);
            // 
            // Picture
            // 
            this.Picture.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Picture.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Picture.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Picture.Location = new System.Drawing.Point(418, 12);
            this.Picture.Name = "Picture";
            this.Picture.Size = new System.Drawing.Size(230, 230);
            this.Picture.TabIndex = 13;
            this.Picture.TabStop = false;
            this.Picture.Click += new System.EventHandler(this.Picture_Click);
            // 
            // DialogOkButton
            // 
            this.DialogOkButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DialogOkButton.Location = new System.Drawing.Point(492, 253);
            this.DialogOkButton.Name = "DialogOkButton";
            this.DialogOkButton.Size = new System.Drawing.Size(75, 23);
            this.DialogOkButton.TabIndex = 14;
            this.DialogOkButton.Text = "OK";
            this.DialogOkButton.UseVisualStyleBackColor = true;
            this.DialogOkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // DialogCancelButton
            // 
            this.DialogCancelButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DialogCancelButton.Location = new System.Drawing.Point(573, 253);
            this.DialogCancelButton.Name = "DialogCancelButton";
            this.DialogCancelButton.Size = new System.Drawing.Size(75, 23);
            this.DialogCancelButton.TabIndex = 15;
            this.DialogCancelButton.Text = "Cancel";
            this.DialogCancelButton.UseVisualStyleBackColor = true;
            this.DialogCancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // FixtureDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.DialogCancelButton;
            this.ClientSize = new System.Drawing.Size(660, 286);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.Picture);
            this.Controls.Add(this.DialogOkButton);
            this.Controls.Add(this.DialogCancelButton);
            this.Font = new System.Drawing.Font("Segoe UI", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FixtureDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FixtureDialog";
            this.Load += new System.EventHandler(this.FixtureDialog_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Picture)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
