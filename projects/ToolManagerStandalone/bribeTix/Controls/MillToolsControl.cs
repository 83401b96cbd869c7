/*
 * Turns clicks on a grid of tool buttons into a single ButtonClick event that carries the clicked
 * button's Tag string. InitializeComponent, in the designer part, creates the buttons in a
 * six-column table. It also hooks each button's Click to the matching handler below. Every handler
 * reads the Tag of its own button field, not the sender, and passes that string to a new
 * MillButtonClickEventArgs. Subscribers therefore tell tools apart by tag alone, so changing a Tag
 * in the designer changes what they receive.
 */
namespace bribeTix.Controls
{
    using System;
    using System.Windows.Forms;

    public partial class MillToolsControl : UserControl
    {
        /// <summary>
        /// InitializeComponent must run first because it creates the buttons, assigns their tags
        /// and attaches the Click handlers; without it no ButtonClick is ever raised.
        /// </summary>
        public MillToolsControl()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Each handler invokes this with the null-conditional operator, so a click with no
        /// subscriber does nothing. The sender passed to subscribers is this control, not the
        /// button that was clicked.
        /// </summary>
        public event EventHandler<MillButtonClickEventArgs> ButtonClick;

        /// <summary>
        /// Example: clicking the button labelled Rgh EMILL, whose Tag is RoughEmill, raises
        /// ButtonClick with the string RoughEmill. Tag.ToString() throws NullReferenceException if
        /// the Tag has been set to null.
        /// </summary>
        private void btnRoughEmill_MillTool_Click(object sender, EventArgs e)
        {
            ButtonClick?.Invoke(this, new MillButtonClickEventArgs(this.btnRoughEmill_MillTool.Tag.ToString()));
        }

        private void btnFinEmill_MillTool_Click(object sender, EventArgs e)
        {
            ButtonClick?.Invoke(this, new MillButtonClickEventArgs(this.btnFinEmill_MillTool.Tag.ToString()));
        }

        private void btnBallEmill_MillTool_Click(object sender, EventArgs e)
        {
            ButtonClick?.Invoke(this, new MillButtonClickEventArgs(this.btnBallEmill_MillTool.Tag.ToString()));
        }

        private void btnConvexTipEmill_MillTool_Click(object sender, EventArgs e)
        {
            ButtonClick?.Invoke(this, new MillButtonClickEventArgs(this.btnConvexTipEmill_MillTool.Tag.ToString()));
        }

        private void btnLollipopEmill_MillTool_Click(object sender, EventArgs e)
        {
            ButtonClick?.Invoke(this, new MillButtonClickEventArgs(this.btnLollipopEmill_MillTool.Tag.ToString()));
        }

        private void btnTangentEmill_MillTool_Click(object sender, EventArgs e)
        {
            ButtonClick?.Invoke(this, new MillButtonClickEventArgs(this.btnTangentEmill_MillTool.Tag.ToString()));
        }

        private void btnBarrelEmill_MillTool_Click(object sender, EventArgs e)
        {
            ButtonClick?.Invoke(this, new MillButtonClickEventArgs(this.btnBarrelEmill_MillTool.Tag.ToString()));
        }

        private void btnTaperBarrelEmill_MillTool_Click(object sender, EventArgs e)
        {
            ButtonClick?.Invoke(this, new MillButtonClickEventArgs(this.btnTaperBarrelEmill_MillTool.Tag.ToString()));
        }

        private void btnDoveTailEmill_MillTool_Click(object sender, EventArgs e)
        {
            ButtonClick?.Invoke(this, new MillButtonClickEventArgs(this.btnDoveTailEmill_MillTool.Tag.ToString()));
        }

        private void btnShellMill_MillTool_Click(object sender, EventArgs e)
        {
            ButtonClick?.Invoke(this, new MillButtonClickEventArgs(this.btnShellMill_MillTool.Tag.ToString()));
        }

        private void btnFlyCutter_MillTool_Click(object sender, EventArgs e)
        {
            ButtonClick?.Invoke(this, new MillButtonClickEventArgs(this.btnFlyCutter_MillTool.Tag.ToString()));
        }

        private void btnFaceMill_MillTool_Click(object sender, EventArgs e)
        {
            ButtonClick?.Invoke(this, new MillButtonClickEventArgs(this.btnFaceMill_MillTool.Tag.ToString()));
        }

        private void btnKeyCutter_MillTool_Click(object sender, EventArgs e)
        {
            ButtonClick?.Invoke(this, new MillButtonClickEventArgs(this.btnKeyCutter_MillTool.Tag.ToString()));
        }

        /// <summary>
        /// The button is labelled Thread Mill and its Tag is ThreadMill, so subscribers receive
        /// ThreadMill rather than a name derived from the field.
        /// </summary>
        private void btnThdMill_MillTool_Click(object sender, EventArgs e)
        {
            ButtonClick?.Invoke(this, new MillButtonClickEventArgs(this.btnThdMill_MillTool.Tag.ToString()));
        }

        /// <summary>
        /// The Tag here is FullThreadMill, while the label reads Full Thd Mill; only the Tag
        /// reaches subscribers.
        /// </summary>
        private void btnFullThdMill_MillTool_Click(object sender, EventArgs e)
        {
            ButtonClick?.Invoke(this, new MillButtonClickEventArgs(this.btnFullThdMill_MillTool.Tag.ToString()));
        }

        private void btnDrill_MillTool_Click(object sender, EventArgs e)
        {
            ButtonClick?.Invoke(this, new MillButtonClickEventArgs(this.btnDrill_MillTool.Tag.ToString()));
        }

        private void btnSpotDrill_MillTool_Click(object sender, EventArgs e)
        {
            ButtonClick?.Invoke(this, new MillButtonClickEventArgs(this.btnSpotDrill_MillTool.Tag.ToString()));
        }

        private void btnCenterDrill_MillTool_Click(object sender, EventArgs e)
        {
            ButtonClick?.Invoke(this, new MillButtonClickEventArgs(this.btnCenterDrill_MillTool.Tag.ToString()));
        }

        private void btnBore_MillTool_Click(object sender, EventArgs e)
        {
            ButtonClick?.Invoke(this, new MillButtonClickEventArgs(this.btnBore_MillTool.Tag.ToString()));
        }

        private void btnBackBore_MillTool_Click(object sender, EventArgs e)
        {
            ButtonClick?.Invoke(this, new MillButtonClickEventArgs(this.btnBackBore_MillTool.Tag.ToString()));
        }

        private void btnTap_MillTool_Click(object sender, EventArgs e)
        {
            ButtonClick?.Invoke(this, new MillButtonClickEventArgs(this.btnTap_MillTool.Tag.ToString()));
        }

        private void btnRigidTap_MillTool_Click(object sender, EventArgs e)
        {
            ButtonClick?.Invoke(this, new MillButtonClickEventArgs(this.btnRigidTap_MillTool.Tag.ToString()));
        }

        private void btnReamer_MillTool_Click(object sender, EventArgs e)
        {
            ButtonClick?.Invoke(this, new MillButtonClickEventArgs(this.btnReamer_MillTool.Tag.ToString()));
        }

        private void btnSpotFace_MillTool_Click(object sender, EventArgs e)
        {
            ButtonClick?.Invoke(this, new MillButtonClickEventArgs(this.btnSpotFace_MillTool.Tag.ToString()));
        }

        private void btnCounterSink_MillTool_Click(object sender, EventArgs e)
        {
            ButtonClick?.Invoke(this, new MillButtonClickEventArgs(this.btnCounterSink_MillTool.Tag.ToString()));
        }

        private void btnRoundOver_MillTool_Click(object sender, EventArgs e)
        {
            ButtonClick?.Invoke(this, new MillButtonClickEventArgs(this.btnRoundOver_MillTool.Tag.ToString()));
        }

        /// <summary>
        /// This handler is public, like btn3DForm_MillTool_Click, so outside code can call it
        /// directly. Both sender and e are ignored, so any call raises the same event with the tag
        /// 2DFormMill.
        /// </summary>
        public void btn2DForm_MillTool_Click(object sender, EventArgs e)
        {
            ButtonClick?.Invoke(this, new MillButtonClickEventArgs(this.btn2DForm_MillTool.Tag.ToString()));
        }

        /// <summary>
        /// This raises ButtonClick with the tag 3DFormMill, exactly as a real click on the 3D Form
        /// button does.
        /// </summary>
        public void btn3DForm_MillTool_Click(object sender, EventArgs e)
        {
            ButtonClick?.Invoke(this, new MillButtonClickEventArgs(this.btn3DForm_MillTool.Tag.ToString()));
        }

    }
}
