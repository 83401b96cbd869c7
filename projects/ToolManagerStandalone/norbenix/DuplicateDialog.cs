/*
 * A notice form about a duplicate. The caller sets the title in the constructor, fills the text
 * through Info and Details, and shows the "Do this for all" box through MultipleRows. After the
 * form closes, the caller reads ApplyForAll. The details box starts hidden with the form
 * collapsed, and a button toggles it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace norbenix
{
    public partial class DuplicateDialog : Form
    {
        private CheckBox cbApplyForAll;

        private Button btnDetails;

        private Button btnOk;

        private Label lblInfo;

        private RichTextBox rtbDetails;

        private PictureBox pictureBox1;

        private Container components;

        private bool showDetails;

        public DuplicateDialog(string header)
        {
            try
            {
                InitializeComponent();
                base.Text = header;
                showDetails = false;
                rtbDetails.Visible = false;
                btnDetails.Text = "Show Details";
                // 166 is the collapsed height that btnDetails_Click restores when details are
                // hidden.
                base.Height = 166;
            }
            catch
            {
                // If setup fails, the partly built form is disposed before the exception is
                // rethrown.
                Dispose(true);
                throw;
            }
        }

        public string Details
        {
            set
            {
                rtbDetails.Text = value;
            }
        }

        public string Info
        {
            set
            {
                lblInfo.Text = value;
            }
        }

        public bool ApplyForAll
        {
            get
            {
                return cbApplyForAll.Checked;
            }
        }

        public bool MultipleRows
        {
            set
            {
                cbApplyForAll.Visible = value;
            }
        }

        private void btnDetails_Click(object sender, EventArgs e)
        {
            showDetails = !showDetails;
            rtbDetails.Visible = showDetails;
            if (showDetails)
            {
                btnDetails.Text = "Hide Details";
                // The form grows to 300 so the details box below the buttons becomes visible.
                base.Height = 300;
            }
            else
            {
                btnDetails.Text = "Show Details";
                base.Height = 166;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Setting DialogResult before Close lets a ShowDialog caller see OK.
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }
    }
}
