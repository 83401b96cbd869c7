/*
 * Asks the user where imported tools go: no group, a new favorites group or an existing one. It
 * reports the choice through ResultOption, a ToolFavoriteID that is 0 for no group, and through
 * GroupName. The groups come from the ToolFavorites table of the shared data set. That table fills
 * the combo box and also receives and saves a new group's row. The radio handlers keep
 * ResultOption in step with the selection, the new-group option opens FavoritesDialog for a name,
 * and OK resolves GroupName by ID and closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ToolManager.Database;
using ToolManager.Lang;
using System.Data;
using ToolManager.Windows;

namespace bribeTix
{
	public partial class ImportToGroupDialog : JalnoVia.ManagedUI.BalloonForm
    {
        /// <summary>
        /// Maps each ToolFavoriteID to its name as loaded; rebuilt on every load.
        /// </summary>
        private Dictionary<int, string> _toolFavorites;
        private string _newGroupName;

        public int ResultOption { get; private set; }
        public string GroupName { get; private set; }       

        /// <summary>
        /// Field initializer, so the table is taken from the shared connection before the
        /// constructor body runs; every lookup and insert below works on this same table.
        /// </summary>
        private DataTable toolFavoritesTable = SQLServerConnection.Connection.MyDataSet.Tables["ToolFavorites"];

        public ImportToGroupDialog()
        {
            InitializeComponent();
            // The method contains no await, so it runs fully before the next line. The order
            // matters: selecting item 0 there sets ResultOption to the first group's ID, and
            // checking No group next resets it to 0 through its CheckedChanged handler.
            LoadToolFavoritesAsync();
            PrepareUiInitialState();
        }

        private void PrepareUiInitialState()
        {
            comboBoxGroups.Enabled = false;
            radioBtnNoGroup.Checked = true;

            this.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.ImportTo);
            radioButtonExistingGroup.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.ExistingGroup);
            labelToolGroup.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.ToolGroupColon);
            radioBtnNewGroup.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.New_Group);
            buttonOK.Text = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.OK);
        }

        private async Task LoadToolFavoritesAsync()
        {
            comboBoxGroups.Items.Clear();

            _toolFavorites = new Dictionary<int, string>();

            foreach (DataRow row in this.toolFavoritesTable.Rows)
            {
                int id = Convert.ToInt32(row["ToolFavoriteID"]);
                string name = row["Name"].ToString();

                _toolFavorites[id] = name;

                // Items are KeyValuePair<int,string>, which the selection handlers cast back;
                // DisplayMember "Value" shows the name.
                comboBoxGroups.Items.Add(new KeyValuePair<int, string>(id, name));
            }

            comboBoxGroups.DisplayMember = "Value";
            comboBoxGroups.ValueMember = "Key";

            if (comboBoxGroups.Items.Count > 0)
            {
                comboBoxGroups.SelectedIndex = 0;
            }
        }

        private void ImportToGroupDialog_Load(object sender, EventArgs e)
        {
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            if(radioBtnNewGroup.Checked)
            {
                // _newGroupName holds only a name accepted in FavoritesDialog. On success,
                // ResultOption becomes the new ID, so the next line reads back the stored name.
                if (string.IsNullOrEmpty(_newGroupName))
                {
                    return;
                }
                if(IsGroupNameUnique(_newGroupName))
                {
                    AddNewToolFavoriteGroup(_newGroupName);
                    GroupName = GetFavoriteGroupNameById(ResultOption);
                    // Setting DialogResult closes the dialog when it is shown modally; the early
                    // returns leave it open.
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                }
                else 
                {
                    System.Windows.Forms.MessageBox.Show($"Group '{_newGroupName} is already exist. Please choose another name.'");
                    return;
                }
            }
            else if(radioBtnNoGroup.Checked)
            {
                // ResultOption is 0 here, so GroupName becomes "Unknown Group" unless a row has ID
                // 0.
                GroupName = GetFavoriteGroupNameById(ResultOption);
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            else if (radioButtonExistingGroup.Checked)
            {
                GroupName = GetFavoriteGroupNameById(ResultOption);
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        private void radioBtnNoGroup_CheckedChanged(object sender, EventArgs e)
        {
            if (radioBtnNoGroup.Checked)
            {
                ResultOption = 0;
                comboBoxGroups.Enabled = false;
                labelNewCreatedGroup.Enabled = false;
            }
        }

        private void radioBtnNewGroup_CheckedChanged(object sender, EventArgs e)
        {
            if (radioBtnNewGroup.Checked)
            {
                comboBoxGroups.Enabled = false;
                labelNewCreatedGroup.Enabled = true;
                // Opens FavoritesDialog every time this option becomes checked; cancelling keeps
                // any earlier name.
                ShowDialog();
            }
        }

        private void radioButtonExistingGroup_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonExistingGroup.Checked)
            {
                comboBoxGroups.Enabled = true;
                labelNewCreatedGroup.Enabled = false;
                // Reads the current selection because checking this option again raises no
                // SelectedIndexChanged, and No group may have reset ResultOption to 0.
                if (comboBoxGroups.SelectedItem != null)
                {
                    var selectedGroup = (KeyValuePair<int, string>)comboBoxGroups.SelectedItem;
                    ResultOption = selectedGroup.Key;
                }
            }
        }

        private int GetIdForNewToolFavorites()
        {
            // The next ID is the largest existing one plus 1, or 1 for an empty table; IDs 3 and 7
            // give 8.
            return this.toolFavoritesTable.AsEnumerable().Select(row => row.Field<int>("ToolFavoriteID")).DefaultIfEmpty(0).Max() + 1;
        }

        private bool IsGroupNameUnique(string name)
        {
            // Uses == on strings, so the match is exact and case-sensitive: "Drills" and "drills"
            // count as different names.
            var row = this.toolFavoritesTable.AsEnumerable().FirstOrDefault(r => r.Field<string>("Name") == name);
            if (row != null)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns false and leaves ResultOption unchanged when the name exists. Otherwise
        /// ResultOption takes the new ID before the row is added, and the table is then written out
        /// through InsertAll followed by UpdateAll on the shared connection.
        /// </summary>
        public bool AddNewToolFavoriteGroup(string name)
        {
            var isUnic = IsGroupNameUnique(name);
            if (isUnic == true)
            {
                DataRow row = this.toolFavoritesTable.NewRow();
                int newFavoriteId = GetIdForNewToolFavorites();
                ResultOption = newFavoriteId;

                row["ToolFavoriteID"] = newFavoriteId;
                row["Name"] = name;

                this.toolFavoritesTable.Rows.Add(row);

                SQLServerConnection.Connection.InsertAll();
                SQLServerConnection.Connection.UpdateAll();

                return true;
            }
            return false;
        }

        /// <summary>
        /// Hides Form.ShowDialog inside this class. It opens FavoritesDialog in add mode and, on
        /// OK, stores the entered name for the OK button and shows it beside the New group option.
        /// </summary>
        private void ShowDialog()
        {
            using (FavoritesDialog favoritesDialog = new FavoritesDialog())
            {
                favoritesDialog.IsAdd = true;
                if(favoritesDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    GroupName = favoritesDialog.FavoriteName;
                    _newGroupName = favoritesDialog.FavoriteName;
                    labelNewCreatedGroup.Text = GroupName;
                }
            }
        }

        private void labelNewCreatedGroup_Click(object sender, EventArgs e)
        {
            ShowDialog();
        }

        public string GetFavoriteGroupNameById(int toolFavoriteId)
        {
            var row = toolFavoritesTable.AsEnumerable().FirstOrDefault(r => r.Field<int>("ToolFavoriteID") == toolFavoriteId);
            // Falls back to "Unknown Group" when no row has that ID.
            return row?.Field<string>("Name") ?? "Unknown Group";
        }

        private void comboBoxGroups_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedItem is null when the list is empty; otherwise both results follow the
            // chosen group.
            if (comboBoxGroups.SelectedItem != null)
            {
                var selectedGroup = (KeyValuePair<int, string>)comboBoxGroups.SelectedItem;
                ResultOption = selectedGroup.Key;
                GroupName = selectedGroup.Value;
            }
        }
    }
}
