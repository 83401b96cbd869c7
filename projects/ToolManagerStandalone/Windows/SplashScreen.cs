using System.Windows.Forms;

namespace ToolManager.Windows
{
    /// <summary>
    /// The start window: logo, product name and version, and a line telling which start step is
    /// running.
    /// </summary>
    public class SplashScreen : Form
    {
        private PictureBox pbxLogo;
        private Label lblProduct;
        private Label lblLoading;

        public SplashScreen()
        {
            InitializeComponent();
            lblProduct.Text = ToolManager.Application.Name + " " + ToolManager.Application.Version + "\r\n" + ToolManager.Application.Copyright;
        }

        /// <summary>
        /// The start step shown under the logo; the window repaints at once, as the start steps
        /// run before any message loop.
        /// </summary>
        public string LoadingText
        {
            get { return lblLoading.Text; }
            set
            {
                lblLoading.Text = value;
                System.Windows.Forms.Application.DoEvents();
            }
        }

        /// <summary>
        /// Controls sit at x 12 and are 376 wide, leaving 12 on each side: 12 + 376 + 12 = 400.
        /// </summary>
        private void InitializeComponent()
        {
            this.pbxLogo = new System.Windows.Forms.PictureBox();
            this.lblProduct = new System.Windows.Forms.Label();
            this.lblLoading = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // pbxLogo
            // 
            this.pbxLogo.Image = global::bribeTix.Properties.Resources.Logo;
            this.pbxLogo.Location = new System.Drawing.Point(12, 12);
            this.pbxLogo.Name = "pbxLogo";
            this.pbxLogo.Size = new System.Drawing.Size(376, 120);
            this.pbxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbxLogo.TabIndex = 0;
            this.pbxLogo.TabStop = false;
            // 
            // lblProduct
            // 
            this.lblProduct.Location = new System.Drawing.Point(12, 140);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new System.Drawing.Size(376, 36);
            this.lblProduct.TabIndex = 1;
            this.lblProduct.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLoading
            // 
            this.lblLoading.Location = new System.Drawing.Point(12, 184);
            this.lblLoading.Name = "lblLoading";
            this.lblLoading.Size = new System.Drawing.Size(376, 20);
            this.lblLoading.TabIndex = 2;
            this.lblLoading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SplashScreen
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(400, 216);
            this.Controls.Add(this.lblLoading);
            this.Controls.Add(this.lblProduct);
            this.Controls.Add(this.pbxLogo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SplashScreen";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SplashScreen";
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogo)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
