using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using ToolManager.Database;
using System;
using System.Diagnostics;
using System.Data;
using System.Linq;
using ToolManager.Lang;
using ToolManager.Windows;
using JalnoVia.ManagedUI;
using ToolManager.FileSystem;
using System.IO;
using System.Runtime.InteropServices;
using NLog;
using System.Text;
using static ToolManager.Lang.Languages;
using static ToolManager.Database.SQLServerConnection;
using static ToolManager.FileSystem.ToolManagerFolder;
using static ToolManager.FileSystem.ToolManagerFile;
using ToolManager.Database.Tables;

namespace bribeTix
{
    public partial class ToolDefForm : ManagedForm
    {
        #region Private fields
        /// <summary>
        /// Logger for this form
        /// </summary>
        private static readonly ILogger _logger = LogManager.GetCurrentClassLogger();
        #endregion

        #region Private methods
        /// <summary>
        /// Updates the tool image based on what direction is selected in the UI
        /// </summary>
        private void MillToolCrossImageUpdate()
        {
            // Directions 0 to 3 map to south, west, north and east. Any other value leaves the
            // current image in place.
            switch (ToolSelectedDirection)
            {
                case (int)ToolManager.Tools.MillToolOrientation.South:
                    MillCrossCtrl.BackgroundImage = Properties.Resources.MillCrossSouth;
                    break;
                case (int)ToolManager.Tools.MillToolOrientation.West:
                    MillCrossCtrl.BackgroundImage = Properties.Resources.MillCrossWest;
                    break;
                case (int)ToolManager.Tools.MillToolOrientation.North:
                    MillCrossCtrl.BackgroundImage = Properties.Resources.MillCrossNorth;
                    break;
                case (int)ToolManager.Tools.MillToolOrientation.East:
                    MillCrossCtrl.BackgroundImage = Properties.Resources.MillCrossEast;
                    break;
            }

        }

        private void ChkToolID_CheckedChanged(object sender, EventArgs e)
        {
            //If the check box is checked, UseGibbsToolID shall be TRUE,
            // else be FALSE.
            if (chkToolID.Checked)
                UseGibbsToolID = true;
            else
                UseGibbsToolID = false;

            // Stored at once so the row matches the check box even if the form is closed without
            // other edits.
            Row["UseGibbsToolID"] = UseGibbsToolID;

            ShowOrHideToolIDTxt();
        }

        /// <summary>
        /// Shows the text box for tool ID and enables it when the Gibbs tool ID is used.
        /// </summary>
        private void ShowOrHideToolIDTxt()
        {
            // The box is always visible. Only its enabled state follows UseGibbsToolID.
            txtToolID.Visible = true;
            txtToolID.Enabled = UseGibbsToolID;
            if (UseGibbsToolID)
                txtToolID.Enabled = true;
            else
                txtToolID.Enabled = false;

        }

        private void ChkOptions_CheckedChanged(object sender, EventArgs e)
        {
            //If the check box is checked, HasToolOptions shall be TRUE,
            // else be FALSE.
            if (chkOptions.Checked)
                HasToolOptions = true;
            else
                HasToolOptions = false;

            SetToolImageAndFields();
        }

        private void CboToolUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            //This set of code does the opposite of what you'd expect.
            //The feeds and speeds program gets the data flipped around.
            //This flips the data back around to where it should be.
            if (cboToolUnits.SelectedIndex == 0)
                ToolUnitsOption = 1;
            else
                ToolUnitsOption = 0;

            //Set the image in the inch/metric box.
            SetToolImageAndFields();

            // The row is written after SetToolImageAndFields, so the stored ToolUnitID is the
            // flipped value.
            Row["ToolUnitID"] = ToolUnitsOption;
        }

        /// <summary>
        /// Writes a feeds and speeds question and starts the lookup program.
        /// </summary>
        private void BtnFeedsAndSpeeds_Click(object sender, EventArgs e)
        {
            SubmitQuestion();
        }

        private void SubmitQuestion()
        {
            try
            {
                string strPartMaterial = txtPartMaterial.Text;
                StringBuilder builder = new StringBuilder(256);

                builder.Append(txtPartMaterial.Text);
                builder.Append(" with " + txtPartAlloy.Text);
                builder.Append(" and a hardness of " + txtPartHardness.Text);
                strPartMaterial = builder.ToString();

                // The lookup text box takes priority, and the tool material combo is used only
                // when it is empty.
                string strToolMaterial = txtFritzToolMatl.Text;

                //Fall back to the tool def material if none is set.
                if (txtFritzToolMatl.Text == "") { strToolMaterial = cboToolMatl.Text; }

                string strFritzEXE = Path.Combine(ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.InstallDir), "GaldaRio", "GaldaRio.exe");

                // FileMode.Create truncates any earlier question, so the lookup program reads only
                // this one.
                FileStream fileStream = new
                    FileStream(ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.AllUserDataPath) + @"\Question.txt",
                    FileMode.Create);

                StreamWriter streamWriter = new StreamWriter(fileStream);

                streamWriter.WriteLine($"Please suggest feeds and speeds for " +
                    $"the following based on the knowledge that you have of the" +
                    $" Sandvic Coromant Machining Calculator.");
                streamWriter.WriteLine($"The material I will be cutting is " +
                    $"{strPartMaterial}.");
                streamWriter.WriteLine($"The type of cut I will be making will " +
                    $"be {strToolMaterial}.");
                streamWriter.WriteLine($"List the tool parameters first, " +
                    $"the material next, the cut type and then the feeds and " +
                    $"speeds.");
                streamWriter.WriteLine($"Format the parameters portion of " +
                    $"your response as a list with one parameter per line.");
                streamWriter.WriteLine($"Provide the information in imperial " +
                    $"measurement.");
                streamWriter.WriteLine($"Add a note at the end \"Note: These " +
                    $"are recommendations to be used as a start point. You " +
                    $"should always consult with a qualified tooling " +
                    $"representative or " +
                    $"the documentation provided by your tooling manufacturer.\"");

                // Closing flushes the writer, so the file is complete before the lookup program
                // starts and reads it.
                streamWriter.Close();

                //Start process:
                Process.Start(strFritzEXE);
            }
            catch (Exception ex)
            {
                // Any failure, from writing the file or starting the program, is logged and not
                // shown to the user.
                _logger.Error(ex.ToString());
            }
        }

        private void BtnExport_Click(object sender, EventArgs e)
        {
            // The control is created on first export and reused afterwards. When set by
            // ImportFromGibbs, that instance is used.
            if (tmiQToolManagementControl == null)
            {
                tmiQToolManagementControl = new TMiQToolManagementControl();
            }
            tmiQToolManagementControl.GibbsMenu_Export_FromToolDef(sender, e, this.ToolId);
        }

        private void PicTool_Clicked(object sender, EventArgs e)
        {
            GetImageFile getImageFile = new GetImageFile();
            Picture = getImageFile.BrowseToImage();
            Row["Picture"] = Picture;
            LoadToolImage();
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The editor writes into the tool's rows as it loads and as boxes change, and what it
            // wrote is stored by the next save. Cancel leaves the tool as the editor opened it: a
            // new tool that OK has not stored goes with its link to All and its copied shank, as a
            // deleted tool does; any other tool's row and shank row get their values back.
            if (Mode == ToolFormMode.CreateNew && toolItems == null)
            {
                Tools.DeleteByToolID(Connection.MyDataSet, Convert.ToInt32(Row["ToolID"]));
            }
            else if (toolItems != null)
            {
                Row.Table.LoadDataRow(toolItems, LoadOption.Upsert);
                if (shankItems != null) ShankRow.Table.LoadDataRow(shankItems, LoadOption.Upsert);
            }
            // Stored at once, as a delete is: what the editor wrote may have been stored already
            // (the group and stock boxes store everything pending).
            Connection.UpdateAll();
            Close();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (Row["Diameter"] != DBNull.Value) Row["Radius"] = Convert.ToDouble(Row["Diameter"]) / 2.0;
            // In new-tool mode the rows are saved and the form stays open. In other modes the
            // listeners handle saving before the form closes.
            if (Mode == ToolFormMode.CreateNew)
            {
                Connection.InsertAll();
                Connection.UpdateAll();
                // Cancel from now on puts back the tool as stored here.
                toolItems = Row.ItemArray;
                shankItems = ShankRow?.ItemArray;
            }
            else
            {
                try
                {
                    // Raised before Close, so handlers still see the form's current values.
                    UpdateButtonClicked?.Invoke(this, EventArgs.Empty);
                    Close();
                }
                catch (Exception ex)
                {
                    _logger.Error(ex);
                }
            }
        }

        public event EventHandler<CheckboxStateChangedEventArgs> OtherCheckboxChanged;

        private void chkOther_CheckedChanged(object sender, EventArgs e)
        {
            OtherCheckboxChanged?.Invoke(this, new CheckboxStateChangedEventArgs(chkOther.Checked));
        }

        private void btnToolSetupData_Click(object sender, EventArgs e)
        {
            // A new setup form is created on each click and filled before it is shown.
            toolSetupDataForm = new ToolSetupDataForm(this);
            PopulateToolSetupData();
            toolSetupDataForm.Show();

        }

        //Populate the tool Setup Data form with the data inside the table.
        private void PopulateToolSetupData()
        {
            //Local x y z positions.
            toolSetupDataForm.txtMthSpecToolOfstX.Text = TCShiftX.ToString();
            toolSetupDataForm.txtMthSpecToolOfstY.Text = TCShiftY.ToString();
            toolSetupDataForm.txtMthSpecToolOfstZ.Text = TCShiftZ.ToString();
            //Bools
            toolSetupDataForm.radSpecifyToolOffset.Checked = UsePresetAsFull;
            // The two radio buttons are set as a complementary pair, so exactly one is checked.
            toolSetupDataForm.radCalculateToolOffset.Checked = !UsePresetAsFull;
            //Preset x y z position.
            toolSetupDataForm.txtMthCalcToolOfstH.Text = PresetX.ToString(); //Preset X
            toolSetupDataForm.txtMthCalcToolOfstV.Text = PresetY.ToString(); //Preset Y
            toolSetupDataForm.txtMthCalcToolOfstD.Text = PresetZ.ToString(); //Preset Z
        }

        /// <summary>
        /// Intended to make clone code reusable.
        /// </summary>
        public DataTable FavoriteJunctionDataSource
        {
            get { return Connection.MyDataSet.Tables[ToolsToolFavorites.TableName]; }
        }

        /// <summary>
        /// Intended to make clone code reusable.
        /// </summary>
        public string FavoritePrimaryKey
        {
            get { return ToolFavorites.PrimaryKey; }
        }

        // The favorite ID found for the current tool in the tool favorites junction table (0 if none).
        protected int CurrentFavoriteID { get; set; }

        ///<summary>
        /// btnClone method: Adds a new row to the tools table with the exact data of the base tool selected.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClone_Click(object sender, EventArgs e)
        {
            //Sort the tool and holder lists.
            DataView dvToolList = new DataView(Connection.MyDataSet.Tables[Tools.TableName]);
            DataView dvHolderList = new DataView(Connection.MyDataSet.Tables[MillToolShanks.TableName]);
            DataView dvFavorites = new DataView(Connection.MyDataSet.Tables[ToolsToolFavorites.TableName]);
            string strToolIDColumnName = "ToolID";
            dvToolList.Sort = strToolIDColumnName;
            dvHolderList.Sort = "MillToolShankID";

            //Find the current tool row index and load that into a data row.
            int rowIndex = dvToolList.Find(ToolId);
            DataRowView currentRow = dvToolList[rowIndex];

            // ToolId is an integer, so formatting it straight into the filter gives a plain
            // numeric comparison.
            dvFavorites.RowFilter = string.Format("[ToolID] = {0}", ToolId);

            if (dvFavorites.Count > 0)
            {
                // Only the first favorite row for the tool is carried over. If the tool is in
                // several groups, the clone joins only that one.
                CurrentFavoriteID = Convert.ToInt32(dvFavorites[0]["ToolFavoriteID"]);
            }
            else
                CurrentFavoriteID = 0;

            //Pull the "holder ID" from the current row.
            string strHolderID = currentRow.Row["MillToolShankID"].ToString();

            //If the string is not null, create a new row and fill it with the data of the current holder.
            if (strHolderID != "")
            {
                DataRowView holderRow = dvHolderList[dvHolderList.Find(Convert.ToInt32(strHolderID))];
                DataRow newHolderRow = Connection.MyDataSet.Tables[MillToolShanks.TableName].NewRow();
                // NewRow fills the auto-increment key, so the new ID is read here, before the
                // ItemArray copy on the next line overwrites it with the source holder's ID.
                int holderID = Convert.ToInt32(newHolderRow["MillToolShankID"].ToString());
                newHolderRow.ItemArray = holderRow.Row.ItemArray;
                // Puts the new row's own key back after the copy, so the cloned holder does not
                // collide with the source holder's primary key.
                newHolderRow["MillToolShankID"] = holderID;

                Connection.MyDataSet.Tables[MillToolShanks.TableName].Rows.Add(newHolderRow);
                // The holder is inserted before the tool row is built, so the new MillToolShankID
                // below refers to a holder that exists.
                Connection.InsertMillToolShanks();
                strHolderID = newHolderRow["MillToolShankID"].ToString();
            }

            //Create a new row and fill it with the data of the current tool.
            DataRow newToolRow = Connection.MyDataSet.Tables[Tools.TableName].NewRow();
            // As with the holder, the generated tool ID is captured before ItemArray replaces
            // every column with the source tool's values.
            int toolNextID = Convert.ToInt32(newToolRow[strToolIDColumnName].ToString());
            //Set data fields for the new tool from the row it's cloned from.
            newToolRow.ItemArray = currentRow.Row.ItemArray;
            // An empty holder ID means the source tool had no holder, so the clone gets DBNull
            // rather than a zero ID.
            if (int.TryParse(strHolderID, out int currentHolderId)) newToolRow["MillToolShankID"] = currentHolderId;
            else newToolRow["MillToolShankID"] = DBNull.Value;
            //Change the data so that this tool is unique. Give the tool it's own next ID, set clone name, created/modified.
            newToolRow[strToolIDColumnName] = toolNextID;
            // The clone's name is the source name plus a suffix, so the two tools can be told
            // apart in lists.
            newToolRow["Name"] = currentRow["Name"] + "_" + ToolManager.Lang.Languages.GetString(StringTypes.BUTTONS, (int)Buttons.Duplicate);
            newToolRow["Created"] = DateTime.Now;
            // Clearing Modified marks the clone as never edited, even though the copied row had a
            // value.
            newToolRow["Modified"] = DBNull.Value;

            //Add the new row to the Tools table.
            Connection.MyDataSet.Tables[Tools.TableName].Rows.Add(newToolRow);

            DataRow newToolFavoriteRow = FavoriteJunctionDataSource.NewRow();
            // Every clone always gets a junction row with favorite ID 0. The row for a real group
            // is added only when the source tool had one.
            newToolFavoriteRow[FavoritePrimaryKey] = Convert.ToString(0);
            newToolFavoriteRow[strToolIDColumnName] = newToolRow[strToolIDColumnName];

            FavoriteJunctionDataSource.Rows.Add(newToolFavoriteRow);

            if (CurrentFavoriteID != 0)
            {
                DataRow newToolFavoriteRowExisting = FavoriteJunctionDataSource.NewRow();
                newToolFavoriteRowExisting[FavoritePrimaryKey] = Convert.ToString(CurrentFavoriteID);
                newToolFavoriteRowExisting[strToolIDColumnName] = newToolRow[strToolIDColumnName];

                FavoriteJunctionDataSource.Rows.Add(newToolFavoriteRowExisting);
            }

        }
        #endregion
        private void chkAddAllTools_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The image must be copied first, so the Picture column holds the final file name
            // before InsertAll and UpdateAll save it.
            SaveTempImage();
            Connection.InsertAll();
            Connection.UpdateAll();
            this.Close();
        }

        private void SaveTempImage()
        {
            // Check if the image was imported from Gibbs and the file wasn't already copied.
            if (_ImageFilename == GibbsImagePath &&
                GibbsImagePath != null)
            {
                // Copy the image from the Gibbs temp folder to the TM image folder
                string itemNum = txtTMiQ_ID.Text;
                // The first candidate name is tool name plus item number, for example
                // "Drill_42.bmp".
                string strFileName = txtToolName.Text.Trim() + "_" + itemNum + ".bmp";

                // Create the new filepath.
                string newFilepath = $"{FolderPath(FolderType.PicturePath)}\\{strFileName}";

                ///Check if the file exists, and if it does create a new file name.
                int increment = 1;
                // On a clash the item number is dropped and a counter is used instead:
                // "Drill_1.bmp", "Drill_2.bmp" and so on until a free name is found.
                while (File.Exists(newFilepath))
                {
                    strFileName = txtToolName.Text.Trim() + "_" + increment.ToString() + ".bmp";
                    newFilepath = $"{FolderPath(FolderType.PicturePath)}\\{strFileName}";

                    increment++;
                }

                File.Copy(GibbsImagePath, newFilepath);

                // This updates the tool definition with the correct image path, 
                // so the GetToolImage and SetToolImageAndFields functions work properly
                GibbsImagePath = strFileName;
                Row["Picture"] = strFileName;
            }
            else // Going to use the existing image
            {
                Row["Picture"] = _ImageFilename;
            }
        }

        public void ImportFromGibbs(TMiQToolManagementControl toolManagementControl)
        {
            this.tmiQToolManagementControl = toolManagementControl;
            this.Show();

        }

        #region Edit/Delete/Leave events
        private void cboToolMatl_Leave(object sender, EventArgs e)
        {
            // The combo's selected index is stored as the material ID. It is -1 when nothing is
            // selected.
            Row["MaterialID"] = cboToolMatl.SelectedIndex;
            txtFritzToolMatl.Text = cboToolMatl.Text;
        }

        private void txtToolID_Leave(object sender, EventArgs e)
        {
            if (txtToolID.Text != "")
            {
                // Text that is not a whole number is not written to the row.
                if (int.TryParse(txtToolID.Text, out int gibbsToolID))
                    Row["GibbsToolID"] = gibbsToolID;
            }
            else
            {
                // Empty text is not written to the row. The user is warned and focus returns to
                // the box.
                EmptyTextBoxMessage(txtToolID);
            }
        }

        private void txtToolgroupPosition_Leave(object sender, EventArgs e)
        {
            if (txtToolgroupPosition.Text != "")
            {
                // Same parsing rule as the tool ID: non-numeric text is not written.
                if (int.TryParse(txtToolgroupPosition.Text, out int toolGroupPosition))
                    Row["ToolGroupPosition"] = toolGroupPosition;
            }
            else
            {
                EmptyTextBoxMessage(txtToolgroupPosition);
            }
        }

        private void cboSpindleDir_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ToolTypeID == 0)
            {
                Row["MillToolSpindleDirectionID"] =
                    cboSpindleDir.SelectedIndex;
            }
            else
            {
                Row["MillToolSpindleDirectionID"] = cboSpindleDir.SelectedIndex;
            }
        }

        private void txtToolComment_TextChanged(object sender, EventArgs e)
        {
            Row["Comment"] = txtToolComment.Text;
        }

        private void txtToolName_TextChanged(object sender, EventArgs e)
        {
            Row["Name"] = txtToolName.Text;
        }
        #endregion

        private void btnManageGroups_Click(object sender, EventArgs e)
        {
            FavoriteManagementWindow window = new FavoriteManagementWindow
            {
                FavoriteTableName = ToolFavorites.TableName,
                FavoriteIdField = ToolFavorites.PrimaryKey,
                JunctionTableName = ToolsToolFavorites.TableName,
                TableIdField = "ToolID",
                TableName = "Tools",
                NameColumnText = "Tools",
                CommentColumnText = "Notes"
            };

            window.ShowDialog();
            // The favorites list is reloaded after the dialog closes, so groups added or renamed
            // there show up.
            PopulateFavorites();
        }
        private void OnItemNumTextChanged(object sender, EventArgs e)
        {
            // The bar code always mirrors the item number text.
            UpdateItemBarCode();
            TMiQItemNumber = txtTMiQItemNum.Text;
            Row["ItemNumber"] = txtTMiQItemNum.Text;
        }

        private void UpdateItemBarCode()
        {
            txtBarCode.Text = txtTMiQItemNum.Text;
        }

        public void EmptyTextBoxMessage(TextBox field)
        {
            MessageBox.Show(Languages.GetString(StringTypes.POPUP_MESSAGES, (int)PopupMessages.FieldCannotBeEmpty));
            field.Focus();
        }

        private void txtTMiQNotes_Leave(object sender, EventArgs e)
        {
            Row["Notes"] = txtTMiQNotes.Text;
        }

        private void cboSupplier_Leave(object sender, EventArgs e)
        {
            // As with material, the supplier ID is the combo index, so the combo order must match
            // the supplier IDs.
            Row["SupplierID"] = cboSupplier.SelectedIndex;
        }

        private void chkStandardTool_Leave(object sender, EventArgs e)
        {
            Row["StandardTool"] = chkStandardTool.Checked;
        }

        private void ckLstBoxToolFavorites_Leave(object sender, EventArgs e)
        {
        }

        private void ckLstBoxToolFavorites_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // The guard stops the initial checks made while the list is filled from writing
            // junction rows back.
            if (isFormLoaded)
            {
                string itemCheckedText = ckLstBoxToolFavorites.Items[e.Index].ToString();
                // When no favorite name matches, FirstOrDefault on the dictionary yields a default
                // pair, so the key is 0. AddToFavorites ignores 0.
                int favoriteID = toolFavorites.FirstOrDefault(x => x.Value == itemCheckedText).Key;
                // CurrentValue is the state before the click. Checked here means the user is
                // unchecking, so the link is removed.
                if (e.CurrentValue == CheckState.Checked)
                {
                    RemoveFromFavorites(TMiQToolID, favoriteID);
                }
                else
                {
                    AddToFavorites(TMiQToolID, favoriteID);
                }

                // Inserts, then deletes, then saves run on every toggle, so the add or remove is
                // stored at once rather than on OK.
                Connection.InsertAll();     //Insert Junction
                Connection.DeleteAll();     //Delete in Junction
                Connection.UpdateAll();     //Save Junction

            }
        }

        private void AddToFavorites(int toolID, int favoriteID)
        {
            if (favoriteID == 0) return;

            var toolsToolFavoritesTable = Connection.MyDataSet.Tables[ToolsToolFavorites.TableName];
            // Checks for an existing pair so that checking a group twice never adds a duplicate
            // junction row.
            var favoriteExists = toolsToolFavoritesTable.Select($"ToolFavoriteID = {favoriteID} AND ToolID = {toolID}").Length != 0;

            if (favoriteExists) return;

            DataRow newFavoriteRow = toolsToolFavoritesTable.NewRow();
            newFavoriteRow["ToolFavoriteID"] = favoriteID;
            newFavoriteRow["ToolID"] = toolID;

            toolsToolFavoritesTable.Rows.Add(newFavoriteRow);
        }

        private void RemoveFromFavorites(int toolID, int favoriteID)
        {
            object[] findKeys = { favoriteID, toolID };
            _containsDataView = new DataView(Connection.MyDataSet.Tables["ToolsToolFavorites"]);
            // The sort columns must be in the same order as findKeys, favorite first and tool
            // second, or Find matches the wrong columns.
            _containsDataView.Sort = "ToolFavoriteID, ToolID";

            int rowIndex = _containsDataView.Find(findKeys);

            // A missing pair gives -1 and nothing is deleted.
            if (rowIndex >= 0)
                _containsDataView[rowIndex].Delete();
        }

        private void btnGetGibbsImage_Click(object sender, EventArgs e)
        {
            try
            {
                // Dispose of the current tool image so it can be replaced
                if (picTool.Image != null)
                {
                    picTool.Image.Dispose();
                    picTool.Image = null;
                }

                var tooling = new TMiQToolManagementControl();

                string toolImageFile = tooling.GetToolImageFromGibbs();
                string destinationFile = Path.Combine(GetConfigFileRecord(ConfigFilePath(), "PicturePath"), $"TMiQToolImage{TMiQToolID}.bmp");

                // Overwrite is allowed because the name depends only on the tool ID, so
                // re-importing replaces the previous image. The Gibbs temp file is then removed.
                File.Copy(toolImageFile, destinationFile, overwrite: true);
                File.Delete(toolImageFile);

                if (!string.IsNullOrEmpty(destinationFile))
                {
                    picTool.Image = Image.FromFile(destinationFile);
                    // The row stores the file name only, matching the rule used in SaveTempImage.
                    Row["Picture"] = Path.GetFileName(destinationFile);
                }
            }
            catch (Exception ex)
            {
                _logger.Error(ex);
            }
        }

        private void buttonManageLocations_Click(object sender, EventArgs e)
        {
            var mgmtForm = new StockManagementForm();

            mgmtForm.ShowDialog();

            // Stocks are reloaded after the management dialog closes, so changes made there are
            // picked up.
            PopulateStocks();
        }

        private void txtMthShankSize_TextChanged(object sender, EventArgs e)
        {
            if (isLoaded)
            {
                if (double.TryParse(txtMthShankSize.Text, out double shankSize))
                    Row["HolderDataShankSize"] = shankSize;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
