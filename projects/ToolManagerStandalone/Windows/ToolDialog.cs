/*
 * Runs a dialog that edits one tool record held in a DataRow from the shared in-memory data set.
 * On load it sets localized texts, binds the class, material, unit, holder-type, holder and
 * favorites lists to data-set tables, copies Row's values into the fields, and builds the
 * class-specific, detailed and logistic sub-controls on their tabs. Choosing a tool class rebuilds
 * the class tab and refilters the tool-type list by ID range. OK checks fields tab by tab, writes
 * them back into Row, has each sub-control save, copies broaching fields into their own table for
 * class ID 2, and stores the picture name before closing. Row must be set before loading, even for
 * a new tool, because both branches read it.
 */
using Tables = ToolManager.Database.Tables;
namespace ToolManager.Windows
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using ToolManager.Lang;
    using ToolManager.Tools;
    using ToolManager.Database;
    using ToolManager.FileSystem;
    using ToolManager.Windows.Controls;

    public partial class ToolDialog : System.Windows.Forms.Form
    {
        #region Construction

        /// <summary>
        /// Shank combo index taken from the last MillDataControl or ProbeDataControl that
        /// SetMillLatheData built. ToolTypeComboBox_SelectedIndexChanged falls back to it when the
        /// current class control is not a MillDataControl.
        /// </summary>
        public int MillShankType;

        public ToolDialog()
        {
            InitializeComponent();

            // Load uses this as a list index into FavoritesComboBox, so 0 selects the first
            // favorite group for a new or imported tool unless the caller sets another index
            // before showing.
            FavoriteID = 0;
        }

        #endregion Construction

        #region Properties

        /// <summary>
        /// When true, load puts default texts in the fields and selects the first entry of each
        /// list, with no holder selected. OK resets it to false after saving, so any later load
        /// treats Row as an existing record.
        /// </summary>
        public bool NewTool { get; set; }
        /// <summary>
        /// When true, load finishes by moving focus through the tool ID box to the Use Tool ID
        /// check box.
        /// </summary>
        public bool GoToToolID { get; set; }
        /// <summary>
        /// Controls whether the Add All check box is visible; AddAll reports its state to the
        /// caller after the dialog closes.
        /// </summary>
        public bool MultipleToolsAdded { get; set; }
        public bool AddAll => AddAllCheckBox.Checked;
        /// <summary>
        /// After OK this holds the selected ToolFavoriteID for a new or imported tool, or -1
        /// otherwise. The value can differ from the list index that load reads from it.
        /// </summary>
        public int FavoriteID { get; set; }
        /// <summary>
        /// Like NewTool, it makes the favorites list visible. On OK for a mill or form tool, it
        /// also reloads the detailed data before checking it and keeps the current tab. OK resets
        /// it to false.
        /// </summary>
        public bool ImportedTool { get; set; }
        /// <summary>
        /// The tool record being edited. Load reads it in both branches, the sub-controls receive
        /// the same instance, and OK writes into it directly, so any early return in OK can leave
        /// some of its columns already changed.
        /// </summary>
        public DataRow Row { get; set; }
        /// <summary>
        /// Full path of an image to show instead of the stored picture. If it is still the chosen
        /// image when OK is pressed, OK copies it into the picture folder and replaces this
        /// property with the new bare file name.
        /// </summary>
        public string GibbsImagePath { get; set; }

        public string ToolName => NameTextBox.Text;

        #endregion Properties

        #region Methods

        /// <summary>
        /// Returns the selected list position of the tool type, or -1 when nothing is selected; it
        /// is not the ToolTypeID value.
        /// </summary>
        public int ToolTypeIdx()
        {
            return ToolTypeComboBox.SelectedIndex;
        }

        /// <summary>
        /// Moves focus to the tool ID box and shows the invalid-number error. The caller uses this
        /// to point the user at a missing ID.
        /// </summary>
        public void SetToolID()
        {
            ToolIdTextBox.Focus();
            InvalidNumberMessage();
        }

        /// <summary>
        /// Runs the load and OK logic without the form being shown, so Row is filled and checked
        /// exactly as on a real OK. Any failed check still shows its message box and returns,
        /// leaving Row partly written and DialogResult unset.
        /// </summary>
        public void PopulateRow()
        {
            ToolDialog_Load(null, null);
            OkButton_Click(null, null);
        }

        #endregion Methods

        /// <summary>
        /// Whichever class control SetMillLatheData last built: a MillDataControl, ProbeDataControl
        /// or LatheDataControl, or null for any other class. OK and the handlers cast it according
        /// to the class index.
        /// </summary>
        private UserControl _millLatheControl;
        private DetailedToolDataControl _detailedToolDataControl;
        private LogisticDataControl _logisticDataControl;
        /// <summary>
        /// False while load fills the controls. This keeps the unit-change message, the unit
        /// tooltip and the detailed-data reloads from reacting to values set in code.
        /// </summary>
        private bool _loaded;
        /// <summary>
        /// A favorite group row added by NewFavoriteGroupButton_Click during this session. Cancel
        /// removes it, and a second new group replaces it.
        /// </summary>
        private DataRow _favoriteRow;
        /// <summary>
        /// Picture name stored into Row on OK. It is a file name relative to the picture folder, or
        /// the full GibbsImagePath while that image is still the one shown.
        /// </summary>
        private string _imageFilename;

        /// <summary>
        /// Order matters here. Setting a class selection raises
        /// ToolClassComboBox_SelectedIndexChanged, which builds the class tab and supplies
        /// ToolTypeComboBox's list. The type selection is only applied after that list exists, and
        /// the field texts must be filled before SetMillLatheData rebuilds the class tab.
        /// </summary>
        private void ToolDialog_Load(object sender, EventArgs e)
        {
            _loaded = false;

            // The caption is the localized word for a tool type followed by the localized Details
            // label, joined by one space.
            Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TYPES, (int)Languages.TypesLabels.Tool) +
                   " " + Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.Details);
            NameLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.Name);
            OffsetLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.Offset);
            PositionLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.Pos);
            PresetLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.Preset);
            UseToolIdCheckBox.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.UseToolId);
            TCShiftLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.Tool_Shift);
            CommentLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.Comment);
            NotesLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.Notes);
            StandardToolCheckBox.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.Std_Tool);
            DialogOkButton.Text = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.OK);
            DialogCancelButton.Text = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Cancel);
            AddAllCheckBox.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.Add_All);
            ToolDataPage.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.ToolData);
            // Left blank here; ToolClassComboBox_SelectedIndexChanged gives this tab a
            // class-specific title.
            MillLathePage.Text = string.Empty;
            SpecToolPage.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.DetailedData);
            LogisticPage.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.Logistics);
            ToolIdTextBox.Validating += ToolIdTextBox_Validating;
            // Cancel is pressed without the tool ID check, so an ID of 0 does not hold the dialog
            // (Mono checks unless its panel, too, causes no validation).
            DialogCancelButton.CausesValidation = false;
            tableLayoutPanel4.CausesValidation = false;

            // Favorite groups only matter when a tool is being added. For editing, the list and
            // its button are hidden and OK stores -1 as FavoriteID.
            if (NewTool || ImportedTool)
            {
                FavoritesComboBox.DisplayMember = "Name";
                FavoritesComboBox.ValueMember = "ToolFavoriteID";
                FavoritesComboBox.DataSource = SQLServerConnection.Connection.MyDataSet.Tables[Tables.ToolFavorites.TableName];
                // FavoriteID is used as a position in the list, so it must be below Items.Count;
                // an empty table leaves the list unselected.
                if (FavoritesComboBox.Items.Count > 0)
                    FavoritesComboBox.SelectedIndex = FavoriteID;
            }
            else
            {
                FavoritesComboBox.Visible = false;
                NewFavoriteGroupButton.Visible = false;
            }

            // The DataSource is set before DisplayMember and ValueMember, and a failure here is
            // only written to the console, so the designer's placeholder items can remain in the
            // list.
            try
            {
                ToolClassComboBox.DataSource = SQLServerConnection.Connection.MyDataSet.Tables[Tables.ToolClasses.TableName];                
            }
            catch (Exception e3)
            {
                Console.WriteLine(e3.Message);
            }
            ToolClassComboBox.DisplayMember = "Name";
            ToolClassComboBox.ValueMember = "ToolClassID";
            // A new tool takes the first class; an existing one selects the item whose ToolClassID
            // matches Row. Either change raises the class handler, which refilters the tool types.
            if (NewTool)
                ToolClassComboBox.SelectedIndex = 0;
            else
                ToolClassComboBox.SelectedValue = Row["ToolClassID"];

            // No DataSource is set here because ToolTypeComboBox's list comes from the class
            // handler. The selection below works only after that filtered table is bound.
            ToolTypeComboBox.DisplayMember = "Name";
            ToolTypeComboBox.ValueMember = "ToolTypeID";
            if (NewTool)
                ToolTypeComboBox.SelectedIndex = 0;
            else
                ToolTypeComboBox.SelectedValue = Convert.ToInt32(Row["ToolTypeID"]);

            ToolMaterialComboBox.DisplayMember = "Name";
            ToolMaterialComboBox.ValueMember = "ToolMaterialID";
            ToolMaterialComboBox.DataSource = SQLServerConnection.Connection.MyDataSet.Tables[Tables.ToolMaterials.TableName];
            if (NewTool)
                ToolMaterialComboBox.SelectedIndex = 0;
            else
                ToolMaterialComboBox.SelectedValue = Row["MaterialID"];

            ToolUnitComboBox.DisplayMember = "Name";
            ToolUnitComboBox.ValueMember = "ToolUnitID";
            ToolUnitComboBox.DataSource = SQLServerConnection.Connection.MyDataSet.Tables[Tables.ToolUnits.TableName];
            if (NewTool)
                ToolUnitComboBox.SelectedIndex = 0;
            else
                ToolUnitComboBox.SelectedValue = Row["ToolUnitID"];

            ToolHolderTypeComboBox.DisplayMember = "Name";
            ToolHolderTypeComboBox.ValueMember = "ToolHolderTypeID";
            ToolHolderTypeComboBox.DataSource = SQLServerConnection.Connection.MyDataSet.Tables[Tables.ToolHolderTypes.TableName];
            if (NewTool)
                ToolHolderTypeComboBox.SelectedIndex = 0;
            else
                ToolHolderTypeComboBox.SelectedValue = Row["ToolHolderTypeID"];

            ToolHolderComboBox.DisplayMember = "Name";
            ToolHolderComboBox.ValueMember = "HolderID";
            ToolHolderComboBox.DataSource = SQLServerConnection.Connection.MyDataSet.Tables[Tables.Holders.TableName];
            // A new tool starts with no holder, so OK writes DBNull into HolderID unless the user
            // picks one.
            if (NewTool)
                ToolHolderComboBox.SelectedIndex = -1;
            else
                ToolHolderComboBox.SelectedValue = Row["HolderID"];

            if (!NewTool)
            {
                NameTextBox.Text = Row["Name"].ToString();
                // DBNull.ToString() returns an empty string, so a missing value is shown as "0".
                // For example, a LengthOffset of DBNull shows as 0, while 12.5 shows as 12.5.
                OffsetTextBox.Text = Row["LengthOffset"].ToString() == "" ? "0" : Row["LengthOffset"].ToString();
                PositionTextBox.Text = Row["ToolGroupPosition"].ToString() == "" ? "0" : Row["ToolGroupPosition"].ToString();
                PresetXTextBox.Text = Row["PresetX"].ToString() == "" ? "0" : Row["PresetX"].ToString();
                PresetYTextBox.Text = Row["PresetY"].ToString() == "" ? "0" : Row["PresetY"].ToString();
                PresetZTextBox.Text = Row["PresetZ"].ToString() == "" ? "0" : Row["PresetZ"].ToString();
                ToolIdTextBox.Text = Row["GibbsToolID"].ToString() == "" ? "0" : Row["GibbsToolID"].ToString();
                TCShiftXTextBox.Text = Row["TCShiftX"].ToString() == "" ? "0" : Row["TCShiftX"].ToString();
                TCShiftYTextBox.Text = Row["TCShiftY"].ToString() == "" ? "0" : Row["TCShiftY"].ToString();
                TCShiftZTextBox.Text = Row["TCShiftZ"].ToString() == "" ? "0" : Row["TCShiftZ"].ToString();
                CommentTextBox.Text = Row["Comment"].ToString();
                NotesTextBox.Text = Row["Notes"].ToString();
            }
            else
            {
                // Defaults for a new record. Every numeric box starts at "0", so the tool ID check
                // on OK fails until the user enters an ID.
                NameTextBox.Text = "New Tool";
                OffsetTextBox.Text = "0";
                PositionTextBox.Text = "0";
                PresetXTextBox.Text = "0";
                PresetYTextBox.Text = "0";
                PresetZTextBox.Text = "0";
                ToolIdTextBox.Text = "0";
                TCShiftXTextBox.Text = "0";
                TCShiftYTextBox.Text = "0";
                TCShiftZTextBox.Text = "0";
                CommentTextBox.Text = "";
                NotesTextBox.Text = "";
            }

            // Rebuilds the class tab now that the class is selected and the fields are filled,
            // whatever the class handler already built during the selection.
            SetMillLatheData();

            // The detailed and logistic controls share the same Row and the same NewTool flag.
            // Each load adds a new instance to its tab, including when PopulateRow calls this
            // method.
            _detailedToolDataControl = new DetailedToolDataControl { NewTool = NewTool, Row = Row, Dock = DockStyle.Fill };
            SpecToolPage.Controls.Add(_detailedToolDataControl);

            _logisticDataControl = new LogisticDataControl { NewTool = NewTool , Row = Row, Dock = DockStyle.Fill };
            LogisticPage.Controls.Add(_logisticDataControl);

            // Add All is offered only when the caller is adding several tools at once.
            AddAllCheckBox.Visible = MultipleToolsAdded;

            // A DBNull column leaves the box unchecked; any other value goes through
            // Convert.ToBoolean. These lines read Row even for a new tool.
            UseToolIdCheckBox.Checked = Row["UseGibbsToolID"] != DBNull.Value && Convert.ToBoolean(Row["UseGibbsToolID"]);
            StandardToolCheckBox.Checked = Row["StandardTool"] != DBNull.Value && Convert.ToBoolean(Row["StandardTool"]);

            // A supplied GibbsImagePath takes priority, and its full path becomes _imageFilename,
            // which OK compares against to decide whether to copy it.
            if (!string.IsNullOrEmpty(GibbsImagePath))
            {
                _imageFilename = GibbsImagePath;
                Picture.BackgroundImage = Image.FromFile(GibbsImagePath);
            }
            else
            {
                _imageFilename = NewTool ? "" : Row["Picture"].ToString();
                // The stored name is joined to the picture folder with a backslash. For a new tool
                // the name is empty, so the path names the folder itself; File.Exists returns
                // false for a directory, and the built-in tool image is shown.
                string s = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.PicturePath) + @"\" + _imageFilename;
                Picture.BackgroundImage = File.Exists(s) ? Image.FromFile(s) : bribeTix.Properties.Resources.tool;
            }

            // From here on, the unit, tooltip and tool-type handlers react to user changes.
            _loaded = true;

            // The two Focus calls leave focus on the Use Tool ID check box, next to the ID box.
            if (GoToToolID)
            {
                ToolIdTextBox.Focus();
                UseToolIdCheckBox.Focus();
            }
        }

        /// <summary>
        /// Runs when focus leaves the tool ID box with validation enabled. A value that converts to
        /// 0 brings focus back and shows the error, but e.Cancel is not set, so the focus change
        /// itself is not blocked.
        /// </summary>
        private void ToolIdTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Convert.ToInt32(ToolIdTextBox.Value) == 0)
            {
                ToolIdTextBox.Focus();
                InvalidNumberMessage();
            }        
               
        }

        /// <summary>
        /// Lets the user choose a picture. Files outside the picture folder are copied into it
        /// under their own name, so Row only ever stores a bare file name resolved against that
        /// folder. If the folder does not exist, only an error naming it is shown.
        /// </summary>
        private void Picture_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();

            var toolImagesPath = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.PicturePath);

            if (Directory.Exists(toolImagesPath))
            {
                openFileDialog.InitialDirectory = toolImagesPath;
                openFileDialog.Multiselect = false;                
                // The first filter lists bmp, jpeg, jpg and png files; the second lists all files.
                // FilterIndex 1 opens on the image filter.
                openFileDialog.Filter = "Image | *.bmp; *.jpeg; *.jpg; *.png" +
                                   "| All Files (*.*)|*.*";
                openFileDialog.FilterIndex = 1;
               
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    string fileName;
                    // A substring test on the full path. For example, with picture folder P,
                    // choosing D:\img\drill.png stores "drill.png" and targets P\drill.png, while
                    // any path containing P goes to the else branch unchanged.
                    if (!openFileDialog.FileName.Contains(toolImagesPath))
                    {
                        _imageFilename = Path.GetFileName(openFileDialog.FileName);
                        fileName = toolImagesPath + @"\" + _imageFilename;
                        // Copies only when source and target differ. A file not yet in the folder
                        // is copied in, and an existing one needs the user's Yes to be
                        // overwritten.
                        if(openFileDialog.FileName != fileName)
                        {
                            if(!File.Exists(fileName))
                                File.Copy(openFileDialog.FileName, fileName);
                            else
                            {
                                // The $NAME placeholder in the warning is replaced with the folder
                                // path, not the file name.
                                DialogResult dlgRes = MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.War_File_Replace).Replace("$NAME", toolImagesPath),
                                    Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Warning),
                                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                                // On No or Cancel the existing file is kept. Because fileName
                                // still points to it, the picture then shows the folder's copy,
                                // not the file just chosen.
                                if (dlgRes == DialogResult.Yes)
                                    File.Copy(openFileDialog.FileName, fileName, true);
                            }
                        }
                    }
                    else
                    {
                        // The file is already under the folder, so only its name is stored and it
                        // is loaded in place.
                        _imageFilename = Path.GetFileName(openFileDialog.FileName);
                        fileName = openFileDialog.FileName;
                    }
                    // Whatever the branch, the picture shown is loaded from fileName, which is the
                    // file inside the picture folder.
                    Picture.BackgroundImage = Image.FromFile(fileName);
                }
            }
            else
                MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Err_Directory).Replace("$NAME", toolImagesPath),
                    Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Error),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// A single error box used by every check. It does not move focus; callers switch tab and
        /// focus the field first.
        /// </summary>
        private void InvalidNumberMessage()
        {
            MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Err_Invalid_Number),
                Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Error),
                MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void _dataGridView1_CellEndEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            MessageBox.Show("Here it is");
        }

        /// <summary>
        /// Checks run in order, and the first failure switches to the offending tab, focuses the
        /// field, shows the error and returns with the dialog still open. Only a full pass sets
        /// DialogResult.OK and closes. PopulateRow also calls this method with null arguments.
        /// </summary>
        private void OkButton_Click(object sender, EventArgs e)
        {
            // These three calls run first, on every press, before any field is checked. They
            // therefore also happen on presses that later return early.
            SQLServerConnection.Connection.DeleteToolFavorites();

            SQLServerConnection.Connection.InsertToolFavorites();
            SQLServerConnection.Connection.UpdateToolFavorites();


            ToolTypeIdx();

            if (OffsetTextBox.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                OffsetTextBox.Focus();
                InvalidNumberMessage();
                return;
            }

            // The same zero-ID rule as the Validating handler, repeated here because PopulateRow
            // reaches this method without any focus change.
            if (Convert.ToInt32(ToolIdTextBox.Value) == 0)
            {
                ToolIdTextBox.Focus();
                InvalidNumberMessage();
                return;
            }

            // Reads SelectedValue, the ToolFavoriteID, instead of the list index that load used.
            FavoriteID = NewTool || ImportedTool ? (int)FavoritesComboBox.SelectedValue: -1;
            // An unselected list gives a null SelectedValue, which is stored as DBNull instead of
            // null.
            Row["ToolClassID"] = ToolClassComboBox.SelectedValue ?? DBNull.Value;
            Row["ToolTypeID"] = ToolTypeComboBox.SelectedValue ?? DBNull.Value;
            Row["MaterialID"] = ToolMaterialComboBox.SelectedValue ?? DBNull.Value;
            Row["ToolUnitID"] = ToolUnitComboBox.SelectedValue ?? DBNull.Value;
            Row["ToolHolderTypeID"] = ToolHolderTypeComboBox.SelectedValue ?? DBNull.Value;
            Row["HolderID"] = ToolHolderComboBox.SelectedValue ?? DBNull.Value;
            Row["Name"] = NameTextBox.Text;
            Row["LengthOffset"] = OffsetTextBox.Text;
            // The group is always stored as "1"; only the position comes from the form.
            Row["ToolGroup"] = "1";
            Row["ToolGroupPosition"] = PositionTextBox.Text;
            // Each preset and tool-change shift is written on its own. If the column rejects the
            // text, the exception is swallowed and that column keeps its previous value, while the
            // other columns are still written.
            try
            {
                Row["PresetX"] = PresetXTextBox.Text;
            }
            catch
            {
            }
            try
            {
                Row["PresetY"] = PresetYTextBox.Text;
            }
            catch
            {
            }
            try
            {
                Row["PresetZ"] = PresetZTextBox.Text;
            }
            catch
            {
            }
            // The ID text is stored as typed; the check above only refused a zero value.
            Row["UseGibbsToolID"] = UseToolIdCheckBox.Checked;
            Row["GibbsToolID"] = ToolIdTextBox.Text;
            try
            {
                Row["TCShiftX"] = TCShiftXTextBox.Text;
            }
            catch
            {
            }
            try
            {
                Row["TCShiftY"] = TCShiftYTextBox.Text;
            }
            catch
            {
            }
            try
            {
                Row["TCShiftZ"] = TCShiftZTextBox.Text;
            }
            catch
            {
            }
            Row["Comment"] = CommentTextBox.Text;
            Row["Notes"] = NotesTextBox.Text;
            Row["StandardTool"] = StandardToolCheckBox.Checked;


            // An as-cast, so it is null for lathe and probe controls. It is used only in the
            // branch for indices 0 and 2, where SetMillLatheData builds a MillDataControl.
            MillDataControl millControl = _millLatheControl as MillDataControl;
            // Class positions in the list decide which checks run: 0 and 2 use the mill control, 1
            // the lathe control and 3 the probe control. Any other index skips straight to the
            // shared saves below.
            if (ToolClassComboBox.SelectedIndex == 0 || ToolClassComboBox.SelectedIndex == 2)           // Mill or Form
            {
                // Tool diameter is compared as text and must be neither empty nor "0".
                if (millControl.ToolDiam == "" || millControl.ToolDiam == "0")
                {
                    tabControl1.SelectedIndex = 1;
                    millControl.SetToolDiamFocus();
                    InvalidNumberMessage();
                    return;
                }
                // Shank indices 2 and above need shank and neck diameters plus a neck length. The
                // length may be 0 but not negative, while the diameters may not be "0".
                if (millControl.ShankComboBoxIndex >= 2)
                {
                    if (millControl.ShankDiam == "" || millControl.ShankDiam == "0")
                    {
                        tabControl1.SelectedIndex = 1;
                        millControl.SetShankDiamFocus();
                        InvalidNumberMessage();
                        return;
                    }
                    if (millControl.ShankNeckDiam == "" || millControl.ShankNeckDiam == "0")
                    {
                        tabControl1.SelectedIndex = 1;
                        millControl.SetShankNeckDiamFocus();
                        InvalidNumberMessage();
                        return;
                    }
                    if (millControl.ShankNeckLen == "" || Convert.ToDouble(millControl.ShankNeckLen) < 0)
                    {
                        tabControl1.SelectedIndex = 1;
                        millControl.SetShankNeckLenFocus();
                        InvalidNumberMessage();
                        return;
                    }
                }
                // Index 2 alone also needs a taper length and angle, both non-empty and not "0".
                if (millControl.ShankComboBoxIndex == 2)
                {
                    if (millControl.ShankTaperLen == "" || millControl.ShankTaperLen == "0")
                    {
                        tabControl1.SelectedIndex = 1;
                        millControl.SetShankTaperLenFocus();
                        InvalidNumberMessage();
                        return;
                    }

                    if (millControl.ShankTaperAng == "" || millControl.ShankTaperAng == "0")
                    {
                        tabControl1.SelectedIndex = 1;
                        millControl.SetShankTaperAngFocus();
                        InvalidNumberMessage();
                        return;
                    }
                }


                // LoadControl runs only if the control has not loaded yet, so Save works from
                // filled values without reloading ones already loaded.
                if (millControl != null && !millControl.IsLoaded)
                    millControl.LoadControl();
                
                millControl?.Save();

                // For an imported tool, the detailed data is reloaded for the current type and
                // shank before its cells are checked.
                if (ImportedTool == true) RefreshData();
                
                // Switches to the detailed-data tab before its checks run, unless the tool is
                // imported.
                if (!ImportedTool) tabControl1.SelectedIndex = 2;

                //CHECKS ON TOOL DATA DB

                if (_detailedToolDataControl.DataCellValue(0) == "" || Convert.ToDouble(_detailedToolDataControl.DataCellValue(0)) < 0)
                {
                    tabControl1.SelectedIndex = 2;
                    _detailedToolDataControl.DataSetFocus(0);
                    InvalidNumberMessage();
                    return;
                }
                // Optional cells get defaults instead of errors. Cells 1, 2, 8, 9, 14 and 15
                // become 0.0, and cells 7 and 10 become false.
                if (_detailedToolDataControl.DataCellValue(1) == "") _detailedToolDataControl.SetDataCellValue(1, 0.0);
                if (_detailedToolDataControl.DataCellValue(2) == "") _detailedToolDataControl.SetDataCellValue(2, 0.0);
                // Cell 3 defaults to 2.0, not 0.0.
                if (_detailedToolDataControl.DataCellValue(3) == "") _detailedToolDataControl.SetDataCellValue(3, 2.0);
                // Cells 4 and 5 are required and may not be negative.
                if (_detailedToolDataControl.DataCellValue(4) == "" || Convert.ToDouble(_detailedToolDataControl.DataCellValue(4)) < 0)
                {
                    tabControl1.SelectedIndex = 2;
                    _detailedToolDataControl.DataSetFocus(4);
                    InvalidNumberMessage();
                    return;
                }
                if (_detailedToolDataControl.DataCellValue(5) == "" || Convert.ToDouble(_detailedToolDataControl.DataCellValue(5)) < 0)
                {
                    tabControl1.SelectedIndex = 2;
                    _detailedToolDataControl.DataSetFocus(5);
                    InvalidNumberMessage();
                    return;
                }
                // Cell 6 is required but is not parsed, so any non-empty text passes.
                if (_detailedToolDataControl.DataCellValue(6) == "")
                {
                    tabControl1.SelectedIndex = 2;
                    _detailedToolDataControl.DataSetFocus(6);
                    InvalidNumberMessage();
                    return;
                }
                if (_detailedToolDataControl.DataCellValue(7) == "") _detailedToolDataControl.SetDataCellValue(7, false);
                if (_detailedToolDataControl.DataCellValue(8) == "") _detailedToolDataControl.SetDataCellValue(8, 0.0);
                if (_detailedToolDataControl.DataCellValue(9) == "") _detailedToolDataControl.SetDataCellValue(9, 0.0);
                if (_detailedToolDataControl.DataCellValue(10) == "") _detailedToolDataControl.SetDataCellValue(10, false);
                // A blank cell 11 takes the tool's length offset. For example, an offset of "1.5"
                // fills cell 11 with 1.5.
                if (_detailedToolDataControl.DataCellValue(11) == "") _detailedToolDataControl.SetDataCellValue(11, Convert.ToDouble(OffsetTextBox.Text));
                // Cells 12 and 13 are required only for the type names Tap, Rigid Tap and Thread
                // Mill Full Profile, matched against the displayed text. For other types, a blank
                // or negative value is replaced with 0.0.
                if (_detailedToolDataControl.DataCellValue(12) == "" || Convert.ToDouble(_detailedToolDataControl.DataCellValue(12)) < 0)
                {
                    if(ToolTypeComboBox.Text == "Tap" ||  ToolTypeComboBox.Text == "Rigid Tap" || ToolTypeComboBox.Text == "Thread Mill Full Profile")
                    {
                        tabControl1.SelectedIndex = 2;
                        _detailedToolDataControl.DataSetFocus(12);
                        InvalidNumberMessage();
                        return;
                    }
                    else
                        _detailedToolDataControl.SetDataCellValue(12, 0.0);
                }
                if (_detailedToolDataControl.DataCellValue(13) == "" || Convert.ToDouble(_detailedToolDataControl.DataCellValue(13)) < 0)
                {
                    if (ToolTypeComboBox.Text == "Tap" || ToolTypeComboBox.Text == "Rigid Tap" || ToolTypeComboBox.Text == "Thread Mill Full Profile")
                    {
                        tabControl1.SelectedIndex = 2;
                        _detailedToolDataControl.DataSetFocus(13);
                        InvalidNumberMessage();
                        return;
                    }
                    else
                        _detailedToolDataControl.SetDataCellValue(13, 0.0);
                }
                if (_detailedToolDataControl.DataCellValue(14) == "") _detailedToolDataControl.SetDataCellValue(14, 0.0);
                if (_detailedToolDataControl.DataCellValue(15) == "") _detailedToolDataControl.SetDataCellValue(15, 0.0);
            }
            else if (ToolClassComboBox.SelectedIndex == 1)      //Lathe tool: no checks for now
            {
                // Lathe tools are saved without checks, after making sure the control has loaded.
                LatheDataControl latheControl = _millLatheControl as LatheDataControl;
                if (latheControl != null && !latheControl.IsLoaded)
                    latheControl.LoadControl();
                
                latheControl?.Save();
            }
            else if (ToolClassComboBox.SelectedIndex == 3)      //Probe Tools
            {
                // Probes follow the same shank rules as mills but have no tool-diameter check.
                ProbeDataControl probeControl = _millLatheControl as ProbeDataControl;
                if (probeControl.ShankComboBoxIndex >= 2)
                {
                    if (probeControl.ShankDiam == "" || probeControl.ShankDiam == "0")
                    {
                        tabControl1.SelectedIndex = 1;
                        probeControl.SetShankDiamFocus();
                        InvalidNumberMessage();
                        return;
                    }
                    if (probeControl.ShankNeckDiam == "" || probeControl.ShankNeckDiam == "0")
                    {
                        tabControl1.SelectedIndex = 1;
                        probeControl.SetShankNeckDiamFocus();
                        InvalidNumberMessage();
                        return;
                    }
                    if (probeControl.ShankNeckLen == "" || Convert.ToDouble(probeControl.ShankNeckLen) < 0)
                    {
                        tabControl1.SelectedIndex = 1;
                        probeControl.SetShankNeckLenFocus();
                        InvalidNumberMessage();
                        return;
                    }
                }
                if (probeControl.ShankComboBoxIndex == 2)
                {
                    if (probeControl.ShankTaperLen == "" || probeControl.ShankTaperLen == "0")
                    {
                        tabControl1.SelectedIndex = 1;
                        probeControl.SetShankTaperLenFocus();
                        InvalidNumberMessage();
                        return;
                    }

                    if (probeControl.ShankTaperAng == "" || probeControl.ShankTaperAng == "0")
                    {
                        tabControl1.SelectedIndex = 1;
                        probeControl.SetShankTaperAngFocus();
                        InvalidNumberMessage();
                        return;
                    }
                }

                if (probeControl != null && !probeControl.IsLoaded)
                    probeControl.LoadControl();

                probeControl?.Save();               
                
            }
            // Runs for every class that reaches this point, including class indices with no
            // class-specific branch.
            _detailedToolDataControl.Save();

            // The logistic control is loaded first if needed, so Save always has filled values.
            if (!_logisticDataControl.IsLoaded)
                _logisticDataControl.LoadControl();
            _logisticDataControl.Save();

            // Reads the stored class ID value, which came from ToolClassComboBox.SelectedValue,
            // not the list index used above.
            if (int.Parse(Row["ToolClassId"].ToString()) == 2)
            {
                // The broaching row is found by primary key through BroachingToolId in the tool
                // row.
                var id = int.Parse(Row["BroachingToolId"].ToString());
                var rBr = SQLServerConnection.Connection.MyDataSet.Tables[Tables.BroachingTools.TableName].Rows.Find(id);
                // Each broaching column is copied from the same-named column of Row; a DBNull
                // becomes false, 0 or 0.0 to match the column's type.
                rBr["IsLinear"] = Row["IsLinear"] != DBNull.Value ? Convert.ToBoolean(Row["IsLinear"]) : false;
                rBr["SelectedOrientation"] = Row["SelectedOrientation"] != DBNull.Value ? Convert.ToInt32(Row["SelectedOrientation"]) : 0;
                rBr["BroachToolHolderTypeID"] = Row["BroachToolHolderTypeID"] != DBNull.Value ? Convert.ToInt32(Row["BroachToolHolderTypeID"]) : 0;
                rBr["TotalLenght"] = Row["TotalLenght"] != DBNull.Value ? Convert.ToDouble(Row["TotalLenght"]) : 0.0;
                rBr["CutLenght"] = Row["CutLenght"] != DBNull.Value ? Convert.ToDouble(Row["CutLenght"]) : 0.0;
                rBr["ShankDiameter"] = Row["ShankDiameter"] != DBNull.Value ? Convert.ToDouble(Row["ShankDiameter"]) : 0.0;
                rBr["Height"] = Row["Height"] != DBNull.Value ? Convert.ToDouble(Row["Height"]) : 0.0;
                rBr["BroachingWidth"] = Row["BroachingWidth"] != DBNull.Value ? Convert.ToDouble(Row["BroachingWidth"]) : 0.0;
                rBr["BroachingDiameter"] = Row["BroachingDiameter"] != DBNull.Value ? Convert.ToDouble(Row["BroachingDiameter"]) : 0.0;
                rBr["BroachingTipOffset"] = Row["BroachingTipOffset"] != DBNull.Value ? Convert.ToDouble(Row["BroachingTipOffset"]) : 0.0;
                rBr["MaxDiameter"] = Row["MaxDiameter"] != DBNull.Value ? Convert.ToDouble(Row["MaxDiameter"]) : 0.0;
                rBr["ChamferSize"] = Row["ChamferSize"] != DBNull.Value ? Convert.ToDouble(Row["ChamferSize"]) : 0.0;
                rBr["AcrossFlats"] = Row["AcrossFlats"] != DBNull.Value ? Convert.ToDouble(Row["AcrossFlats"]) : 0.0;
                rBr["AcrossCorners"] = Row["AcrossCorners"] != DBNull.Value ? Convert.ToDouble(Row["AcrossCorners"]) : 0.0;
                rBr["SideLenght"] = Row["SideLenght"] != DBNull.Value ? Convert.ToDouble(Row["SideLenght"]) : 0.0;
                rBr["IncAngle"] = Row["IncAngle"] != DBNull.Value ? Convert.ToDouble(Row["IncAngle"]) : 0.0;
                rBr["TipDist"] = Row["TipDist"] != DBNull.Value ? Convert.ToDouble(Row["TipDist"]) : 0.0;
                rBr["BroachingSetupAngle"] = Row["BroachingSetupAngle"] != DBNull.Value ? Convert.ToDouble(Row["BroachingSetupAngle"]) : 0.0;
                rBr["SetupAngleDeg"] = Row["SetupAngleDeg"] != DBNull.Value ? Convert.ToDouble(Row["SetupAngleDeg"]) : 0.0;
                rBr["SetupAngleCW"] = Row["SetupAngleCW"] != DBNull.Value ? Convert.ToBoolean(Row["SetupAngleCW"]) : false;
                rBr["CornerRadiusVal"] = Row["CornerRadiusVal"] != DBNull.Value ? Convert.ToDouble(Row["CornerRadiusVal"]) : 0.0;
                rBr["UseCornerRadius"] = Row["UseCornerRadius"] != DBNull.Value ? Convert.ToInt32(Row["UseCornerRadius"]) : 0;
                rBr["BroachingSize"] = Row["BroachingSize"] != DBNull.Value ? Convert.ToInt32(Row["BroachingSize"]) : 0;
                rBr["SolidRef"] = Row["SolidRef"] != DBNull.Value ? Convert.ToInt32(Row["SolidRef"]) : 0;
                rBr["SolidTopZ"] = Row["SolidTopZ"] != DBNull.Value ? Convert.ToDouble(Row["SolidTopZ"]) : 0.0;
                rBr["ToolShapeDefined"] = Row["ToolShapeDefined"] != DBNull.Value ? Convert.ToBoolean(Row["ToolShapeDefined"]) : false;
                rBr["ToolShapeValid"] = Row["ToolShapeValid"] != DBNull.Value ? Convert.ToBoolean(Row["ToolShapeValid"]) : false;
                rBr["SuportsDuplication"] = Row["SuportsDuplication"] != DBNull.Value ? Convert.ToBoolean(Row["SuportsDuplication"]) : false;
                rBr["DuplicateType"] = Row["DuplicateType"] != DBNull.Value ? Convert.ToInt32(Row["DuplicateType"]) : 0;
                rBr["DuplicateCount"] = Row["DuplicateCount"] != DBNull.Value ? Convert.ToInt32(Row["DuplicateCount"]) : 0;
                rBr["DuplicateAngle"] = Row["DuplicateAngle"] != DBNull.Value ? Convert.ToDouble(Row["DuplicateAngle"]) : 0.0;
                rBr["DuplicateAngleDeg"] = Row["DuplicateAngleDeg"] != DBNull.Value ? Convert.ToDouble(Row["DuplicateAngleDeg"]) : 0.0;
                rBr["DuplicateAngleCW"] = Row["DuplicateAngleCW"] != DBNull.Value ? Convert.ToBoolean(Row["DuplicateAngleCW"]) : false;
                // Saves the changed broaching row once all its columns have been copied.
                SQLServerConnection.Connection.UpdateBroachingTools();
            }

            // The image still comes from GibbsImagePath only when Picture_Click has not replaced
            // _imageFilename. In that case the file is copied into the picture folder under a name
            // built from the tool name.
            if (_imageFilename == GibbsImagePath && GibbsImagePath != null)
            {
                string imageName = NameTextBox.Text.Trim() + ".bmp";
                string fileName = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.PicturePath) + @"\" + imageName;
                // Adds a counter until the name is free. For example, with "Drill.bmp" and
                // "Drill_1.bmp" already present, the copy is named "Drill_2.bmp".
                int i = 1;
                while(File.Exists(fileName))
                {                    
                    imageName = NameTextBox.Text.Trim() + "_" + i + ".bmp";
                    fileName = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.PicturePath) + @"\" + imageName;
                    i++;
                }
                // The target always gets a .bmp name, whatever the source file's format.
                // GibbsImagePath then holds the bare name, so a second OK compares against the
                // stored name.
                File.Copy(GibbsImagePath, fileName);
                GibbsImagePath = imageName;
                Row["Picture"] = imageName;

            }
            else
                Row["Picture"] = _imageFilename;

            // Clearing both flags makes any later load or OK treat Row as an existing record.
            ImportedTool = false;
            NewTool = false;

            // DialogResult is set before Close so the caller reads OK.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Leaves Row's already-written columns as they are. It only drops the favorite group added
        /// in this session, so the shared table does not keep it.
        /// </summary>
        private void CancelButton_Click(object sender, EventArgs e)
        {
            if (_favoriteRow != null)
                SQLServerConnection.Connection.MyDataSet.Tables[Tables.ToolFavorites.TableName].Rows.Remove(_favoriteRow);

            // Nor does closing check it (Mono validates every control when a form closes).
            ToolIdTextBox.CausesValidation = false;
            // This is set explicitly as well as on the button, because Close is also called here.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// The information message appears only for the user's own changes; selections made during
        /// load are silent.
        /// </summary>
        private void ToolUnitComboBox_IdxChange(object sender, EventArgs e)
        {
            if (_loaded)
                MessageBox.Show(Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Inf_Units_Message),
                    Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Head_Info),
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Sets up a balloon tooltip with the units message as its title and the units hint as its
        /// text, after a 1000 ms initial delay.
        /// </summary>
        private void ToolUnitComboBox_MouseHover(object sender, EventArgs e)
        {
            if (_loaded)
            {
                var tt = new ToolTip
                {
                    ToolTipTitle = Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.Inf_Units_Message),
                    UseFading = true,
                    UseAnimation = true,
                    IsBalloon = true,
                    ShowAlways = true,
                    AutomaticDelay = 5000,
                    InitialDelay = 1000,
                    ReshowDelay = 0
                };
                tt.SetToolTip(ToolUnitComboBox, Languages.GetString(Languages.StringTypes.POPUP_MESSAGES, (int)Languages.PopupMessages.TTip_Units));
            }
                // Runs whether or not the tooltip was set, so this handler runs at most once per
                // dialog. The tooltip stays attached to the combo box for later hovers.
                ToolUnitComboBox.MouseHover -= ToolUnitComboBox_MouseHover;
        }

        /// <summary>
        /// Also runs during load whenever the class selection changes. It rebuilds the class tab
        /// first, then gives the type list a table holding only that class's ToolTypeID range.
        /// </summary>
        private void ToolClassComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetMillLatheData();

            // Clone copies only the schema, so temp starts empty with the same columns. It stays
            // empty for any class index other than 0 to 3.
            DataTable temp = SQLServerConnection.Connection.MyDataSet.Tables[Tables.ToolTypes.TableName].Clone();
            if (ToolClassComboBox.SelectedIndex == 0)     // Mill
            {
                MillLathePage.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.MillData);

                temp.Clear();
                // Mill types are IDs below 200, lathe types 200 to 699, form types 700 and up, and
                // probe types 550 to 599. The probe range lies inside the lathe range. Rows that
                // fail to import are skipped without notice.
                foreach (DataRow r in SQLServerConnection.Connection.MyDataSet.Tables[Tables.ToolTypes.TableName].Select("ToolTypeID < 200"))
                {
                    try
                    {
                        temp.ImportRow(r);
                    }
                    catch (Exception)
                    { }
                }
            }
            else if (ToolClassComboBox.SelectedIndex == 1) // Lathe
            {
                MillLathePage.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.LatheData);

                temp.Clear();
                foreach (DataRow r in SQLServerConnection.Connection.MyDataSet.Tables[Tables.ToolTypes.TableName].Select("ToolTypeID >= 200 AND ToolTypeID < 700"))
                {
                    try
                    {
                        temp.ImportRow(r);
                    }
                    catch (Exception)
                    { }
                }
            }
            else if (ToolClassComboBox.SelectedIndex == 2) // Form
            {
                MillLathePage.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.BroachingData);

                temp.Clear();
                foreach (DataRow r in SQLServerConnection.Connection.MyDataSet.Tables[Tables.ToolTypes.TableName].Select("ToolTypeID >= 700"))
                {
                    try
                    {
                        temp.ImportRow(r);
                    }
                    catch (Exception)
                    { }
                }
            }
            else if (ToolClassComboBox.SelectedIndex == 3) // Probe
            {
                MillLathePage.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.ProbeData);

                temp.Clear();
                foreach (DataRow r in SQLServerConnection.Connection.MyDataSet.Tables[Tables.ToolTypes.TableName].Select("ToolTypeID >= 550 AND ToolTypeID < 600"))
                {
                    try
                    {
                        temp.ImportRow(r);
                    }
                    catch (Exception)
                    { }
                }
            }
            // Binding a new table replaces the previous type list, so the user must choose a type
            // again after a class change.
            ToolTypeComboBox.DataSource = temp;
        }

        /// <summary>
        /// Removes the current class control from its tab and builds a new one for the selected
        /// class. For any class index other than 0 to 3, the tab is left empty and
        /// _millLatheControl stays null.
        /// </summary>
        private void SetMillLatheData()
        {
            if (_millLatheControl != null)
            {
                MillLathePage.Controls.Remove(_millLatheControl);
                _millLatheControl = null;
            }

            if (ToolClassComboBox.SelectedIndex == 0 || ToolClassComboBox.SelectedIndex == 2) // Mill
            {
                // Mill and form tools share MillDataControl. An existing tool finds its shank row
                // by MillToolShankID, while a new tool gets a fresh row that is not yet in the
                // table.
                var millControl = new MillDataControl
                {
                    NewTool = NewTool,
                    Row = Row,
                    ShankRow = NewTool == false ? SQLServerConnection.Connection.MyDataSet.Tables[Tables.MillToolShanks.TableName].Rows.Find(Row["MillToolShankID"])
                            : SQLServerConnection.Connection.MyDataSet.Tables[Tables.MillToolShanks.TableName].NewRow(),
                    Dock = DockStyle.Fill
                };
                // Loaded at once so its shank index is available below; OK checks IsLoaded again
                // before saving.
                millControl.LoadControl();
                _millLatheControl = millControl;
                MillLathePage.Controls.Add(_millLatheControl);
                // Recorded so that tool-type reloads have a shank index even after the class
                // changes to one without a MillDataControl.
                MillShankType = millControl.ShankComboBoxIndex;
            }
            else if (ToolClassComboBox.SelectedIndex == 3) // Probe
            {
                // Probes use the same MillToolShanks table, but their row is found through
                // ProbeToolShankID.
                var probeControl = new ProbeDataControl
                {
                    NewTool = NewTool,
                    Row = Row,
                    ShankRow = NewTool == false ? SQLServerConnection.Connection.MyDataSet.Tables[Tables.MillToolShanks.TableName].Rows.Find(Row["ProbeToolShankID"])
                            : SQLServerConnection.Connection.MyDataSet.Tables[Tables.MillToolShanks.TableName].NewRow(),
                    Dock = DockStyle.Fill
                };
                probeControl.LoadControl();
                _millLatheControl = probeControl;
                MillLathePage.Controls.Add(_millLatheControl);
                MillShankType = probeControl.ShankComboBoxIndex;
            }
            else if (ToolClassComboBox.SelectedIndex == 1)
            {
                // Lathe tools have no shank row, and MillShankType keeps its earlier value.
                var latheControl = new ToolManager.Windows.Controls.LatheDataControl
                {
                    NewTool = NewTool,
                    Row = Row,
                    Dock = DockStyle.Fill
                };
                latheControl.LoadControl();
                _millLatheControl = latheControl;
                MillLathePage.Controls.Add(_millLatheControl);
            }
        }

        /// <summary>
        /// Creates a named favorite group in the shared table and selects it in the list. The row
        /// remains a pending addition that Cancel removes.
        /// </summary>
        private void NewFavoriteGroupButton_Click(object sender, EventArgs e)
        {
            FavoritesDialog favoritesDialog = new FavoritesDialog();
            favoritesDialog.IsAdd = true;
            favoritesDialog.FavoriteName = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.New_Group);
            if(favoritesDialog.ShowDialog() == DialogResult.OK)
            {
                // Only one new group is kept per session; an earlier one is removed before the new
                // row is added.
                if (_favoriteRow != null)
                    SQLServerConnection.Connection.MyDataSet.Tables[Tables.ToolFavorites.TableName].Rows.Remove(_favoriteRow);
                _favoriteRow = SQLServerConnection.Connection.MyDataSet.Tables[Tables.ToolFavorites.TableName].NewRow();
                _favoriteRow["Name"] = favoritesDialog.FavoriteName;
                SQLServerConnection.Connection.MyDataSet.Tables[Tables.ToolFavorites.TableName].Rows.Add(_favoriteRow);
                // Selects the last item on the basis that the newly added row appears at the end
                // of the bound list.
                FavoritesComboBox.SelectedIndex = FavoritesComboBox.Items.Count - 1;                
            }
        }

        /// <summary>
        /// The fifth holder type, at index 4, shows the holder list and sets the holder type on the
        /// mill or lathe control. Any other index hides the list without clearing its selection,
        /// which OK still writes to HolderID.
        /// </summary>
        private void ToolHolderTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ToolHolderTypeComboBox.SelectedIndex == 4)
            {
                ToolHolderComboBox.Visible = true;

                if (ToolClassComboBox.SelectedIndex == 0)//Mill
                    ((MillDataControl)_millLatheControl).HolderType = Convert.ToInt32(MillToolHolderType.MToolHolder);
                else if (ToolClassComboBox.SelectedIndex == 1)//Lathe
                    ((LatheDataControl)_millLatheControl).HolderType = Convert.ToInt32(LatheToolHolderType.TlHolder);
            }
            else
                ToolHolderComboBox.Visible = false;
        }

        /// <summary>
        /// Reloads the detailed data for the selected ToolTypeID and the mill control's shank
        /// index. It reloads only after load has finished; OK calls it only in the mill and form
        /// branch, where the class control is a MillDataControl.
        /// </summary>
        private void RefreshData() 
        {
            int millShankType = (_millLatheControl as MillDataControl).ShankComboBoxIndex;
            if (_loaded)
                _detailedToolDataControl.LoadControl(Convert.ToInt32(ToolTypeComboBox.SelectedValue), millShankType);
        }

        /// <summary>
        /// Same reload as RefreshData; without a MillDataControl it uses MillShankType.
        /// </summary>
        private void ToolTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // For example, when the class control is a lathe control, the index comes from
            // MillShankType, recorded from the last mill or probe control built.
            int millShankType = (_millLatheControl as MillDataControl)?.ShankComboBoxIndex ?? MillShankType;
            if (_loaded)
                _detailedToolDataControl.LoadControl(Convert.ToInt32(ToolTypeComboBox.SelectedValue), millShankType);
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }      
    }
}
