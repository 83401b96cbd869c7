/*
 * A WinForms user control that edits a broaching tool's offset settings and writes each edit
 * straight into the owning tool-definition form, mostly into its Row columns. Each constructor
 * binds it to either a ToolDefForm or a ToolDefFormStandalone, and every handler writes to
 * whichever reference is non-null. The text boxes are parsed as the user types, and the integer
 * fields reject non-integers with a message box. The setup angle is stored negated when CW is
 * selected, and the Load handler replaces three label texts with localized strings.
 */
using LORLEVEX.Controls.Library;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace bribeTix.Controls
{
    public partial class BroachToolsOffsetDetailsCtrl : UserControl
    {
        private static readonly NLog.ILogger _logger = NLog.LogManager.GetCurrentClassLogger();
        ToolDefForm _ToolDefForm;
        ToolDefFormStandalone _ToolDefStandalone;

        /// <summary>
        /// The combo is filled only after InitializeComponent has created it, and the owner field
        /// is set last. Any event raised before that finds both owner references null and writes
        /// nothing.
        /// </summary>
        public BroachToolsOffsetDetailsCtrl(ToolDefForm toolDefForm)
        {
            InitializeComponent();
            cboDuplicateType.DataSource = DuplicationType();
            _ToolDefForm = toolDefForm;
        }

        public BroachToolsOffsetDetailsCtrl(ToolDefFormStandalone toolDefForm)
        {
            InitializeComponent();
            cboDuplicateType.DataSource = DuplicationType();
            _ToolDefStandalone = toolDefForm;
        }

        /// <summary>
        /// The order matters because the handler stores SelectedIndex, not the text: 0 is None, 1
        /// Full Circle and 2 Partial Circle. Reordering this list changes the meaning of values
        /// already stored in DuplicateType.
        /// </summary>
        private List<string> DuplicationType()
        {
            return new List<string>() { "None", "Full Circle", "Partial Circle" };
        }

        private void txtMthToolLengthOffset_TextChanged(object sender, EventArgs e)
        {
            // Empty text and a lone minus sign are skipped, so starting to type a negative number
            // does not raise the error box.
            if (string.IsNullOrEmpty(txtMthToolLengthOffset.Text) || txtMthToolLengthOffset.Text == "-")
            {
                return;
            }
            // For example "3.5" fails the check: the box is refocused with its text selected, and
            // nothing is written to the owner.
            if (!IsInteger(txtMthToolLengthOffset.Text))
            {
                MessageBox.Show("Please enter an integer", "Error");
                txtMthToolLengthOffset.Focus();
                txtMthToolLengthOffset.SelectAll();
                return;
            }
            // If conversion still throws, the error is logged and 0 is written.
            int ofstNum = 0;
            try
            {
                ofstNum = Convert.ToInt32(txtMthToolLengthOffset.Text);

            }
            catch (Exception ex) { _logger.Error(ex); }

            if (_ToolDefForm != null)
            {
                _ToolDefForm.ToolLengthOffsetNum = ofstNum;
            }

            if (_ToolDefStandalone != null)
            {
                _ToolDefStandalone.ToolLengthOffsetNum = ofstNum;
            }
        }

        /// <summary>
        /// Same validation as the tool length offset, but the result goes to the DuplicateCount
        /// column rather than to a form property.
        /// </summary>
        private void txtMthTotalCount_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtMthTotalCount.Text) || txtMthTotalCount.Text == "-")
            {
                return;
            }
            if (!IsInteger(txtMthTotalCount.Text))
            {
                MessageBox.Show("Please enter an integer", "Error");
                txtMthTotalCount.Focus();
                txtMthTotalCount.SelectAll();
                return;
            }
            int ofstNum = 0;
            try
            {
                ofstNum = Convert.ToInt32(txtMthTotalCount.Text);

            }
            catch (Exception ex) { _logger.Error(ex); }

            if (_ToolDefForm != null)
            {
                _ToolDefForm.Row["DuplicateCount"] = ofstNum;
            }

            if (_ToolDefStandalone != null)
            {
                _ToolDefStandalone.Row["DuplicateCount"] = ofstNum;
            }
        }


        bool IsInteger(string input)
        {
            int ofstNum;
            return int.TryParse(input, out ofstNum);
        }

        /// <summary>
        /// CheckedChanged fires on CW both when it is checked and when it is unchecked, so choosing
        /// CCW also runs this handler. Re-running the angle handler keeps the sign of the stored
        /// angle in step with the direction.
        /// </summary>
        private void radBtnCW_CheckedChanged(object sender, EventArgs e)
        {
            if (_ToolDefForm != null)
            {
                _ToolDefForm.Row["SetupAngleCW"] = radBtnCW.Checked;
                _ToolDefForm.BroachSetupAngleCW = radBtnCW.Checked;
            }

            if (_ToolDefStandalone != null)
            {
                _ToolDefStandalone.Row["SetupAngleCW"] = radBtnCW.Checked;
                _ToolDefStandalone.BroachSetupAngleCW = radBtnCW.Checked;
            }

            txtMthSetupOrientAng_TextChanged(sender, e);
        }

        /// <summary>
        /// Example: text "30" with CW checked stores -30, with CCW checked stores 30, and
        /// non-numeric text stores 0 whatever the direction.
        /// </summary>
        private void txtMthSetupOrientAng_TextChanged(object sender, EventArgs e)
        {
            double setupOrientAng = 0;
            try
            {
                setupOrientAng = Convert.ToDouble(txtMthSetupOrientAng.Text);
                if (radBtnCW.Checked)
                {
                    setupOrientAng = -setupOrientAng;
                }
            }
            catch (Exception)
            {
                setupOrientAng = 0;
            }

            if (_ToolDefForm != null)
            {
                _ToolDefForm.Row["BroachingSetupAngle"] = setupOrientAng;
            }

            if (_ToolDefStandalone != null)
            {
                _ToolDefStandalone.Row["BroachingSetupAngle"] = setupOrientAng;
            }
        }

        /// <summary>
        /// Text that is not numeric stores 0 rather than keeping the previous length.
        /// </summary>
        private void txtMthLengthOutOfHolder_TextChanged(object sender, EventArgs e)
        {
            double lenOutOfHolder = 0;
            try
            {
                lenOutOfHolder = Convert.ToDouble(txtMthLengthOutOfHolder.Text);
            }
            catch
            {
                // just ignore. text is not numeric.
            }

            if (_ToolDefForm != null)
            {
                _ToolDefForm.Row["StickOutLength"] = lenOutOfHolder;
            }

            if (_ToolDefStandalone != null)
            {
                _ToolDefStandalone.Row["StickOutLength"] = lenOutOfHolder;
            }
        }

        /// <summary>
        /// SelectedIndex is -1 when nothing is selected, and that value is written as it is.
        /// </summary>
        private void cboDuplicateType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_ToolDefForm != null)
            {
                _ToolDefForm.Row["DuplicateType"] = cboDuplicateType.SelectedIndex;
            }

            if (_ToolDefStandalone != null)
            {
                _ToolDefStandalone.Row["DuplicateType"] = cboDuplicateType.SelectedIndex;
            }
        }

        /// <summary>
        /// The Duplication Type and Total Count labels are not replaced here and keep their
        /// designer text.
        /// </summary>
        private void BroachToolsOffsetDetailsCtrl_Load(object sender, EventArgs e)
        {
            lblSetupOrientationAngle.Text = ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.TOOL, (int)ToolManager.Lang.Languages.ToolLabels.SetupOrientationAngle);
            lblToolLengthOfstNum.Text = ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.TOOL, (int)ToolManager.Lang.Languages.ToolLabels.ToolLengthOffset);
            lblLengthOutOfHolder.Text = ToolManager.Lang.Languages.GetString(ToolManager.Lang.Languages.StringTypes.LABELS, ToolManager.Lang.Languages.LabelTypes.TOOL, (int)ToolManager.Lang.Languages.ToolLabels.LengthOutOfHolder);
        }
    }
}
