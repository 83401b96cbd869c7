/*
 * Prompts for a single name: the text box content is exposed through FavoriteName, and the Save
 * and Cancel buttons close the form with DialogResult OK or Cancel. IsAdd must be set before the
 * form is shown, because the Load handler reads it once to choose the localized caption and label
 * text (a new group or renaming a group); changing it later has no effect.
 */
using System;
using System.Windows.Forms;

using ToolManager.Lang;

namespace ToolManager.Windows
{
    public partial class FavoritesDialog : Form
    {
        /// <summary>
        /// Reads and writes the text box directly, so a value assigned before the form is shown
        /// pre-fills the field.
        /// </summary>
        public string FavoriteName
        {
            get { return NameTextBox.Text; }
            set { NameTextBox.Text = value; }
        }
        public bool IsAdd { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="FavoritesDialog"/> class.
        /// </summary>
        public FavoritesDialog()
        {
            InitializeComponent();
        }

        private void FavoritesDialog_Load(object sender, EventArgs e)
        {
            // Replaces the fixed designer captions with localized strings.
            if (IsAdd)
            {
                Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, (int)Languages.DetailsLabels.New_Group);
                NameLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, (int)Languages.DetailsLabels.Enter_Name_Grp);
            }
            else
            {
                Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, (int)Languages.DetailsLabels.Change_Name_Grp);
                NameLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, (int)Languages.DetailsLabels.New_Name_Grp);
            }

            SaveButton.Text = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Save);
            DialogCancelButton.Text = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Cancel);
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            // Setting DialogResult is what lets a ShowDialog caller tell Save from Cancel; the
            // text is not checked, so an empty name still returns OK.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
