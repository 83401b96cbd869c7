using System;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;
using ToolManager.Lang;

namespace ToolManager.Windows
{
    public partial class DeleteDialog : Form
    {
        public Image ItemImage { get; set; }
        public string Type { get; set; }
        public object[] Info { get; set; }
        /// <summary>
        /// The checkbox's visibility is the only storage for this flag. Set it before showing the
        /// dialog so the "apply to all" option appears.
        /// </summary>
        public bool MultipleDelete { get { return DeleteAllCheckBox.Visible; } set { DeleteAllCheckBox.Visible = value; } }
        public bool DeleteAll { get; set; }

        public DeleteDialog()
        {
            InitializeComponent();
        }

        private void DeleteDialog_Load(Object sender, EventArgs e)
        {
            // A null Type makes Replace drop the $TYPE placeholder from the title.
            Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.Delete_Type).Replace("$TYPE", Type);
            DeleteAllCheckBox.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.DETAILS, Languages.DetailsLabels.Delete_All);
            DeleteButton.Text = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Delete);
            SkipButton.Text = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Skip);
            DialogCancelButton.Text = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Cancel);

            // Info must be set before the dialog loads, because AddRange throws on a null array.
            InfoListBox.Items.AddRange(Info);

            if (ItemImage != null)
            { Picture.BackgroundImage = ItemImage; }

            // Any DeleteAll value the caller set beforehand is replaced by the checkbox state
            // here.
            DeleteAll = DeleteAllCheckBox.Checked;
        }

        /// <summary>
        /// The buttons map to OK for delete, Ignore for skip and Cancel for cancel. DeleteAll is
        /// kept apart so it can be paired with any of these results.
        /// </summary>
        private void DeleteButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void SkipButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Ignore;
            Close();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void DeleteAllCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            DeleteAll = DeleteAllCheckBox.Checked;
        }
    }
}
