using System;
using System.Windows.Forms;

namespace bribeTix
{
    public partial class AboutDialog : Form
    {
        public AboutDialog()
        {
            InitializeComponent();
        }

        private void AboutDialog_Load(object sender, EventArgs e)
        {
            // Each link spans the whole label text from index 0 (21 and 25 characters). LinkData
            // holds the string that the click handlers check by its prefix.
            WebLinkLabel.Links.Add(0, 21, "www.cam-tools.example");
            EmailLinkLabel.Links.Add(0, 25, "Support@cam-tools.example");

            lblProduct.Text = ToolManager.Application.Name;
            lblVersion.Text = ToolManager.Application.Version;
        }

        private void WebLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Determine which link was clicked within the LinkLabel.
            WebLinkLabel.Links[WebLinkLabel.Links.IndexOf(e.Link)].Visited = true;
            string url = e.Link.LinkData as string;
            // Display the appropriate link based on the value of the 
            // LinkData property of the Link object.
            if (url != null && url.StartsWith("www"))
            {
                // Only LinkData beginning with "www" is opened. Any other click just marks the
                // link visited.
                System.Diagnostics.Process.Start(url);
            }
        }

        private void EmailLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Determine which link was clicked within the LinkLabel.
            EmailLinkLabel.Links[EmailLinkLabel.Links.IndexOf(e.Link)].Visited = true;
            string url = e.Link.LinkData as string;
            // Display the appropriate link based on the value of the 
            // LinkData property of the Link object.
            if (url != null && url.StartsWith("Support"))
            {
                // The address is written out here rather than taken from LinkData. LinkData only
                // has to start with "Support".
                System.Diagnostics.Process.Start("mailto:" + "Support@cam-tools.example");
            }
        }

        private void label3_Click(object sender, EventArgs e)
        {

        }
    }
}
