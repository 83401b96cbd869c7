using System.Windows.Forms;

namespace ToolManager.GTC
{
    public partial class ImportOptions : Form
    {
        /// <summary>
        /// Fields are filled by the caller before ShowDialog.
        /// </summary>
        public ImportOptions()
        {
            InitializeComponent();
        }
    }
}
