using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using ToolManager.Database;
using ToolManager.FileSystem;
using ToolManager.Lang;
using Tables = ToolManager.Database.Tables;

namespace ToolManager.Windows
{
    /// <summary>
    /// Editor for one fixture assembly: name, notes, the assembly's offsets and picture, and its
    /// components, the fixtures placed in it, each with its own offsets (FixtureAssemblyList
    /// rows). The components are edited in a copy and written into the data set only on OK, so
    /// Cancel leaves the assembly as it was.
    /// </summary>
    public class FixtureAssemblyDialog : Form
    {
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private Label NameLabel;
        private TextBox NameTextBox;
        private Label OffsetXLabel;
        private TextBox OffsetXTextBox;
        private Label OffsetYLabel;
        private TextBox OffsetYTextBox;
        private Label OffsetZLabel;
        private TextBox OffsetZTextBox;
        private Label NotesLabel;
        private TextBox NotesTextBox;
        private PictureBox Picture;
        private GroupBox ComponentsBox;
        private DataGridView ComponentsGrid;
        private ComboBox FixtureComboBox;
        private Button AddButton;
        private Button DeleteButton;
        private Button DialogOkButton;
        private Button DialogCancelButton;

        /// <summary>
        /// File name only, relative to the picture folder; empty means no picture.
        /// </summary>
        private string imageFilename;

        /// <summary>
        /// The assembly's components while the dialog is open: ListID (-1 for new ones), FixtureID,
        /// fixture name and the three offsets.
        /// </summary>
        private DataTable componentTable;

        /// <summary>
        /// Must be set before showing; Load reads it unless NewFixtureAssembly is true, and OK
        /// always writes into it.
        /// </summary>
        public DataRow Row { get; set; }
        public bool NewFixtureAssembly { get; set; }

        public FixtureAssemblyDialog()
        {
            InitializeComponent();
        }

        private static DataTable Table(string name)
        {
            return SQLServerConnection.Connection.MyDataSet.Tables[name];
        }

        private void FixtureAssemblyDialog_Load(object sender, EventArgs e)
        {
            Text = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Fixture_Assembly) + " - " + Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.Details);
            NameLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.Name);
            OffsetXLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.Offset_X);
            OffsetYLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.Offset_Y);
            OffsetZLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.Offset_Z);
            NotesLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TOOL, (int)Languages.ToolLabels.Notes);
            ComponentsBox.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.Components);
            AddButton.Text = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Add);
            DeleteButton.Text = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Delete);
            DialogOkButton.Text = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.OK);
            DialogCancelButton.Text = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Cancel);

            NameTextBox.Text = NewFixtureAssembly ? "" : Row["Name"].ToString();
            NotesTextBox.Text = NewFixtureAssembly ? "" : Row["Notes"].ToString();
            // Shown in the current culture, which TryReadOffset tries first when reading the text
            // back.
            OffsetXTextBox.Text = NewFixtureAssembly ? "0" : OffsetText(Row["X-Offset"]);
            OffsetYTextBox.Text = NewFixtureAssembly ? "0" : OffsetText(Row["Y-Offset"]);
            OffsetZTextBox.Text = NewFixtureAssembly ? "0" : OffsetText(Row["Z-Offset"]);

            imageFilename = NewFixtureAssembly ? "" : Row["Picture"].ToString();
            // No picture, a missing file or one that is not an image all fall back to the built-in
            // tool picture.
            Picture.BackgroundImage = (imageFilename.Length > 0 ? LoadImage(ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.PicturePath) + "\\" + imageFilename) : null)
                                      ?? bribeTix.Properties.Resources.tool;

            DataTable fixtures = Table(Tables.Fixtures.TableName);
            FixtureComboBox.DisplayMember = "Name";
            FixtureComboBox.ValueMember = Tables.Fixtures.PrimaryKey;
            // Sorted by name; CurrentRows leaves out fixtures deleted in the data set.
            FixtureComboBox.DataSource = new DataView(fixtures, "", "Name", DataViewRowState.CurrentRows);

            LoadComponents(fixtures);
        }

        /// <summary>
        /// Copies the assembly's component rows into componentTable and binds the grid to it.
        /// </summary>
        private void LoadComponents(DataTable fixtures)
        {
            componentTable = new DataTable("Components");
            componentTable.Columns.Add("ListID", typeof(int));
            componentTable.Columns.Add("FixtureID", typeof(int));
            componentTable.Columns.Add("Fixture", typeof(string));
            componentTable.Columns.Add("X-Offset", typeof(double));
            componentTable.Columns.Add("Y-Offset", typeof(double));
            componentTable.Columns.Add("Z-Offset", typeof(double));

            // A new assembly, or one whose ID is still null, starts with no components.
            if (!NewFixtureAssembly && Row["FixtureAssemblyID"] != DBNull.Value)
            {
                DataRow[] rows = Table(Tables.FixtureAssemblyList.TableName).Select("FixtureAssemblyID = " + Convert.ToInt32(Row["FixtureAssemblyID"]));
                foreach (DataRow listRow in rows)
                {
                    int fixtureId = Convert.ToInt32(listRow["FixtureID"]);
                    // FixtureName shows the ID instead of a name when the fixture is not found,
                    // e.g. "42" for a missing fixture 42.
                    componentTable.Rows.Add(listRow["FixtureAssemblyListID"], fixtureId, FixtureName(fixtures, fixtureId),
                        OffsetValue(listRow["X-Offset"]), OffsetValue(listRow["Y-Offset"]), OffsetValue(listRow["Z-Offset"]));
                }
            }
            // Marks the loaded rows Unchanged, so SaveComponents sees only what the user does
            // here: rows from Add become Added, edited offsets Modified, removed rows Deleted.
            // Without this every loaded component would be inserted again on OK.
            componentTable.AcceptChanges();

            ComponentsGrid.DataSource = componentTable;
            // Fixture is read-only because a Modified row copies only its offsets back; a changed
            // fixture would not be saved.
            ComponentsGrid.Columns["ListID"].Visible = false;
            ComponentsGrid.Columns["FixtureID"].Visible = false;
            ComponentsGrid.Columns["Fixture"].ReadOnly = true;
            ComponentsGrid.Columns["Fixture"].HeaderText = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.Fixture);
            ComponentsGrid.Columns["Fixture"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            ComponentsGrid.Columns["X-Offset"].HeaderText = OffsetXLabel.Text;
            ComponentsGrid.Columns["Y-Offset"].HeaderText = OffsetYLabel.Text;
            ComponentsGrid.Columns["Z-Offset"].HeaderText = OffsetZLabel.Text;
        }

        private static string FixtureName(DataTable fixtures, int fixtureId)
        {
            DataRow[] rows = fixtures.Select(Tables.Fixtures.PrimaryKey + " = " + fixtureId);
            return rows.Length > 0 ? rows[0]["Name"].ToString() : fixtureId.ToString();
        }

        private static double OffsetValue(object value)
        {
            return value == DBNull.Value ? 0d : Convert.ToDouble(value);
        }

        private static string OffsetText(object value)
        {
            return OffsetValue(value).ToString(CultureInfo.CurrentCulture);
        }

        private static bool TryReadOffset(TextBox box, out double value)
        {
            string text = box.Text.Trim();
            // An empty box counts as 0, not as an error.
            if (text.Length == 0)
            {
                value = 0;
                return true;
            }
            // Current culture first, then invariant. In a culture with comma decimals, "1,5" reads
            // as 1.5, and "1.5" fails there but reads as 1.5 invariantly, since NumberStyles.Float
            // allows no thousands separator.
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
                // The bytes are read into memory so the file is not left open and Picture_Click
                // can overwrite it; the Bitmap copy keeps the image usable after the stream is
                // disposed.
                using (var stream = new MemoryStream(File.ReadAllBytes(path)))
                {
                    return new Bitmap(Image.FromStream(stream));
                }
            }
            catch (ArgumentException)
            {
                // Image.FromStream throws ArgumentException for data that is not an image; that
                // case gives null.
                return null;
            }
        }

        private void AddButton_Click(object sender, EventArgs e)
        {
            if (FixtureComboBox.SelectedValue == null)
                return;
            int fixtureId = Convert.ToInt32(FixtureComboBox.SelectedValue);
            // ListID -1 marks a component that has no FixtureAssemblyList row yet. The same
            // fixture may be added more than once; each becomes its own row.
            componentTable.Rows.Add(-1, fixtureId, FixtureComboBox.Text, 0d, 0d, 0d);
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            // Deleting a row added in this session removes it outright; a loaded row stays as
            // Deleted so SaveComponents can remove its list row.
            foreach (DataGridViewRow gridRow in ComponentsGrid.SelectedRows)
            {
                ((DataRowView)gridRow.DataBoundItem).Row.Delete();
            }
        }

        private void ComponentsGrid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // A typed value that is not a number is refused and the cell keeps its old value.
            MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Err_Invalid_Number), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Warning), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            e.Cancel = true;
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            if (NameTextBox.Text.Trim() == "")
            {
                MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.War_Name_Empty), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Warning), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            double x, y, z;
            // Stops at the first box that does not parse; none of the three values is written
            // until all are valid.
            if (!TryReadOffset(OffsetXTextBox, out x) || !TryReadOffset(OffsetYTextBox, out y) || !TryReadOffset(OffsetZTextBox, out z))
            {
                MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Err_Invalid_Number), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Warning), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Commits a cell still being edited into componentTable; without it the last typed
            // offset would be missed by SaveComponents.
            ComponentsGrid.EndEdit();

            // All checks come before this point, so a refused OK changes neither Row nor the
            // component list.
            Row["Name"] = NameTextBox.Text.Trim();
            Row["Notes"] = NotesTextBox.Text;
            Row["X-Offset"] = x;
            Row["Y-Offset"] = y;
            Row["Z-Offset"] = z;
            Row["Picture"] = imageFilename;

            SaveComponents();

            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Writes the component changes into the FixtureAssemblyList table: removed components are
        /// deleted, kept ones take their new offsets, new ones are added to this assembly.
        /// </summary>
        private void SaveComponents()
        {
            DataTable list = Table(Tables.FixtureAssemblyList.TableName);

            // Rows still holds deleted rows because changes are not accepted; Unchanged rows fall
            // through the switch untouched.
            foreach (DataRow component in componentTable.Rows)
            {
                switch (component.RowState)
                {
                    case DataRowState.Deleted:
                        {
                            // The current values of a deleted row can no longer be read, so its
                            // list ID comes from the Original version.
                            int listId = Convert.ToInt32(component["ListID", DataRowVersion.Original]);
                            foreach (DataRow listRow in list.Select("FixtureAssemblyListID = " + listId))
                                listRow.Delete();
                            break;
                        }
                    case DataRowState.Modified:
                        {
                            // Only offsets are copied; the FixtureID of an existing component
                            // never changes here.
                            int listId = Convert.ToInt32(component["ListID"]);
                            foreach (DataRow listRow in list.Select("FixtureAssemblyListID = " + listId))
                            {
                                listRow["X-Offset"] = component["X-Offset"];
                                listRow["Y-Offset"] = component["Y-Offset"];
                                listRow["Z-Offset"] = component["Z-Offset"];
                            }
                            break;
                        }
                    case DataRowState.Added:
                        {
                            DataRow listRow = list.NewRow();
                            listRow["FixtureID"] = component["FixtureID"];
                            listRow["FixtureAssemblyID"] = Row["FixtureAssemblyID"];
                            listRow["X-Offset"] = component["X-Offset"];
                            listRow["Y-Offset"] = component["Y-Offset"];
                            listRow["Z-Offset"] = component["Z-Offset"];
                            list.Rows.Add(listRow);
                            break;
                        }
                }
            }
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void Picture_Click(object sender, EventArgs e)
        {
            string imagePath = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.PicturePath);
            if (!Directory.Exists(imagePath))
            {
                MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Err_Directory).Replace("$NAME", imagePath), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Error), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            OpenFileDialog openFileDialog = new OpenFileDialog
            {
                InitialDirectory = imagePath,
                Multiselect = false,
                Filter = "Image | *.bmp; *.jpeg; *.jpg; *.png| All Files (*.*)|*.*",
                FilterIndex = 1
            };
            if (openFileDialog.ShowDialog() != DialogResult.OK)
                return;

            // A picture from outside the folder is copied in under its own name; one of the same
            // name already there is replaced only on Yes.
            string fileName = Path.GetFileName(openFileDialog.FileName);
            string target = imagePath + "\\" + fileName;
            // A file picked from the picture folder itself is not copied onto itself; the paths
            // compare case-insensitively.
            if (!string.Equals(Path.GetFullPath(openFileDialog.FileName), Path.GetFullPath(target), StringComparison.OrdinalIgnoreCase))
            {
                if (!File.Exists(target))
                    File.Copy(openFileDialog.FileName, target);
                else if (MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.War_File_Replace).Replace("$NAME", target), Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Warning), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    File.Copy(openFileDialog.FileName, target, true);
            }
            // The name is stored even when replacing was refused; the file already in the folder
            // is then the one shown and saved.
            imageFilename = fileName;
            Picture.BackgroundImage = LoadImage(target) ?? bribeTix.Properties.Resources.tool;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void AddRow(Label label, string labelText, TextBox field, int row, int tabIndex)
        {
            label.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label.AutoSize = true;
            // E.g. "OffsetXTextBox" gives the label the name "OffsetXLabel". The label takes
            // tabIndex and the field tabIndex + 1, hence the steps of 2 in the calls.
            label.Name = field.Name.Replace("TextBox", "Label");
            label.TabIndex = tabIndex;
            label.Text = labelText;
            field.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            field.Dock = System.Windows.Forms.DockStyle.Fill;
            field.TabIndex = tabIndex + 1;
            this.tableLayoutPanel1.Controls.Add(label, 0, row);
            this.tableLayoutPanel1.Controls.Add(field, 1, row);
        }

        /// <summary>
        /// Rows 0 to 3 are fixed at 29 px; the fifth row, holding the notes, takes what is left of
        /// the panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.NameLabel = new System.Windows.Forms.Label();
            this.NameTextBox = new System.Windows.Forms.TextBox();
            this.OffsetXLabel = new System.Windows.Forms.Label();
            this.OffsetXTextBox = new System.Windows.Forms.TextBox();
            this.OffsetYLabel = new System.Windows.Forms.Label();
            this.OffsetYTextBox = new System.Windows.Forms.TextBox();
            this.OffsetZLabel = new System.Windows.Forms.Label();
            this.OffsetZTextBox = new System.Windows.Forms.TextBox();
            this.NotesLabel = new System.Windows.Forms.Label();
            this.NotesTextBox = new System.Windows.Forms.TextBox();
            this.Picture = new System.Windows.Forms.PictureBox();
            this.ComponentsBox = new System.Windows.Forms.GroupBox();
            this.ComponentsGrid = new System.Windows.Forms.DataGridView();
            this.FixtureComboBox = new System.Windows.Forms.ComboBox();
            this.AddButton = new System.Windows.Forms.Button();
            this.DeleteButton = new System.Windows.Forms.Button();
            this.DialogOkButton = new System.Windows.Forms.Button();
            this.DialogCancelButton = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Picture)).BeginInit();
            this.ComponentsBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ComponentsGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Location = new System.Drawing.Point(12, 12);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            for (int i = 0; i < 4; i++)
                this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(400, 180);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // fields
            // 
            this.NameTextBox.Name = "NameTextBox";
            this.AddRow(this.NameLabel, "Name:", this.NameTextBox, 0, 0);
            this.OffsetXTextBox.Name = "OffsetXTextBox";
            this.AddRow(this.OffsetXLabel, "X-Offset:", this.OffsetXTextBox, 1, 2);
            this.OffsetYTextBox.Name = "OffsetYTextBox";
            this.AddRow(this.OffsetYLabel, "Y-Offset:", this.OffsetYTextBox, 2, 4);
            this.OffsetZTextBox.Name = "OffsetZTextBox";
            this.AddRow(this.OffsetZLabel, "Z-Offset:", this.OffsetZTextBox, 3, 6);
            this.NotesTextBox.Name = "NotesTextBox";
            this.NotesTextBox.Multiline = true;
            this.NotesTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.AddRow(this.NotesLabel, "Notes:", this.NotesTextBox, 4, 8);
            this.NotesLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.NotesLabel.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            // 
            // Picture
            // 
            this.Picture.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Picture.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Picture.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Picture.Location = new System.Drawing.Point(418, 12);
            this.Picture.Name = "Picture";
            this.Picture.Size = new System.Drawing.Size(180, 180);
            this.Picture.TabIndex = 10;
            this.Picture.TabStop = false;
            this.Picture.Click += new System.EventHandler(this.Picture_Click);
            // 
            // ComponentsBox
            // 
            this.ComponentsBox.Controls.Add(this.ComponentsGrid);
            this.ComponentsBox.Controls.Add(this.FixtureComboBox);
            this.ComponentsBox.Controls.Add(this.AddButton);
            this.ComponentsBox.Controls.Add(this.DeleteButton);
            this.ComponentsBox.Location = new System.Drawing.Point(12, 200);
            this.ComponentsBox.Name = "ComponentsBox";
            this.ComponentsBox.Size = new System.Drawing.Size(586, 230);
            this.ComponentsBox.TabIndex = 11;
            this.ComponentsBox.TabStop = false;
            this.ComponentsBox.Text = "Components";
            // 
            // ComponentsGrid
            // 
            this.ComponentsGrid.AllowUserToAddRows = false;
            this.ComponentsGrid.AllowUserToDeleteRows = false;
            this.ComponentsGrid.BackgroundColor = System.Drawing.Color.White;
            this.ComponentsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ComponentsGrid.Location = new System.Drawing.Point(6, 20);
            this.ComponentsGrid.Name = "ComponentsGrid";
            this.ComponentsGrid.RowHeadersVisible = false;
            this.ComponentsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ComponentsGrid.Size = new System.Drawing.Size(574, 170);
            this.ComponentsGrid.TabIndex = 0;
            this.ComponentsGrid.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.ComponentsGrid_DataError);
            // 
            // FixtureComboBox
            // 
            this.FixtureComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FixtureComboBox.FormattingEnabled = true;
            this.FixtureComboBox.Location = new System.Drawing.Point(6, 197);
            this.FixtureComboBox.Name = "FixtureComboBox";
            this.FixtureComboBox.Size = new System.Drawing.Size(250, 23);
            this.FixtureComboBox.TabIndex = 1;
            // 
            // AddButton
            // 
            this.AddButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.AddButton.Location = new System.Drawing.Point(262, 197);
            this.AddButton.Name = "AddButton";
            this.AddButton.Size = new System.Drawing.Size(75, 23);
            this.AddButton.TabIndex = 2;
            this.AddButton.Text = "Add";
            this.AddButton.UseVisualStyleBackColor = true;
            this.AddButton.Click += new System.EventHandler(this.AddButton_Click);
            // 
            // DeleteButton
            // 
            this.DeleteButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DeleteButton.Location = new System.Drawing.Point(505, 197);
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.Size = new System.Drawing.Size(75, 23);
            this.DeleteButton.TabIndex = 3;
            this.DeleteButton.Text = "Delete";
            this.DeleteButton.UseVisualStyleBackColor = true;
            this.DeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
            // 
            // DialogOkButton
            // 
            this.DialogOkButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DialogOkButton.Location = new System.Drawing.Point(442, 440);
            this.DialogOkButton.Name = "DialogOkButton";
            this.DialogOkButton.Size = new System.Drawing.Size(75, 23);
            this.DialogOkButton.TabIndex = 12;
            this.DialogOkButton.Text = "OK";
            this.DialogOkButton.UseVisualStyleBackColor = true;
            this.DialogOkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // DialogCancelButton
            // 
            this.DialogCancelButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DialogCancelButton.Location = new System.Drawing.Point(523, 440);
            this.DialogCancelButton.Name = "DialogCancelButton";
            this.DialogCancelButton.Size = new System.Drawing.Size(75, 23);
            this.DialogCancelButton.TabIndex = 13;
            this.DialogCancelButton.Text = "Cancel";
            this.DialogCancelButton.UseVisualStyleBackColor = true;
            this.DialogCancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // FixtureAssemblyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.DialogCancelButton;
            this.ClientSize = new System.Drawing.Size(610, 473);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.Picture);
            this.Controls.Add(this.ComponentsBox);
            this.Controls.Add(this.DialogOkButton);
            this.Controls.Add(this.DialogCancelButton);
            this.Font = new System.Drawing.Font("Segoe UI", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FixtureAssemblyDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FixtureAssemblyDialog";
            this.Load += new System.EventHandler(this.FixtureAssemblyDialog_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Picture)).EndInit();
            this.ComponentsBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ComponentsGrid)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
