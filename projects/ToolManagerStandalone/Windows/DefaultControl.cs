using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ToolManager.Windows
{
    public partial class DefaultControl : UserControl
    {
        public DefaultControl()
        {
            InitializeComponent();
        }

        [Category("DefaultControl")]
        [Description("HomeButtonClick")]
        public event EventHandler<EventArgs> HomeButtonClick;

        /// <summary>
        /// Re-raises the top panel's home button click with this control as sender, so subscribers
        /// never see the inner panel.
        /// </summary>
        private void TopPanel_HomeButtonClick(object sender, EventArgs e)
        {
            OnHomeButtonClick(e);
        }

        protected virtual void OnHomeButtonClick(EventArgs e)
        {
            HomeButtonClick?.Invoke(this, e);
        }
    }
}
