/*
 * Provides a small panel of four milling-tool fields (flute count, length out of holder, tool
 * length offset number and cutter compensation offset number) bound to whichever owner form
 * constructed it. On Load it sets localized label text and copies the owner's current values into
 * the text boxes. When focus leaves a box, its handler trims and parses the text, then writes the
 * result both to the owner's property and to the matching column of the owner's Row, so the two
 * stay in step.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using ToolManager.Lang;

namespace bribeTix.Controls
{
    public partial class MillingToolsOffsetDetailsCtrl : UserControl
    {
        /// <summary>
        /// Each constructor sets just one of these two owner references and leaves the other null,
        /// which is why every handler null-checks both before writing.
        /// </summary>
        ToolDefForm toolDefForm;
        ToolDefFormStandalone toolDefStandalone;
        public MillingToolsOffsetDetailsCtrl(ToolDefForm _toolDefForm)
        {
            InitializeComponent();
            toolDefForm = _toolDefForm;
        }

        public MillingToolsOffsetDetailsCtrl(ToolDefFormStandalone _toolDefForm)
        {
            InitializeComponent();
            toolDefStandalone = _toolDefForm;
        }

        public int numOfFlutes { get; set; }
        public int lengthOffsetNum { get; set; }
        public int crcOffsetNum { get; set; }
        public double lengthOutOfHolder { get; set; }

        /// <summary>
        /// If neither owner is set, the designer defaults ("4", "1.5", "1", "1") stay in the boxes;
        /// otherwise the owner's values replace them.
        /// </summary>
        private void MillingToolsOffsetDetailsCtrl_Load(object sender, EventArgs e)
        {
            lblNumOfFlutes.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TOOL, (int)Languages.ToolLabels.NumberOfFlutes);
            lblLengthOutOfHolder.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TOOL, (int)Languages.ToolLabels.LengthOutOfHolder);
            lblToolLengthOfstNum.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TOOL, (int)Languages.ToolLabels.ToolLengthOffset);
            lblCutterCompOfstNum.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TOOL, (int)Languages.ToolLabels.CutterCompOffset);
            
            if (toolDefForm != null)
            {
                txtNumOfFlutes.Text = toolDefForm.NumOfFlutes.ToString();
                txtToolLengthOffset.Text = toolDefForm.ToolLengthOffsetNum.ToString();
                txtCutterCompOffset.Text = toolDefForm.CutterCompOffsetNum.ToString();
                txtLengthOutOfHolder.Text = toolDefForm.LengthOutOfHolder.ToString();
            }
            else if (toolDefStandalone != null)
            {
                txtNumOfFlutes.Text = toolDefStandalone.NumOfFlutes.ToString();
                txtToolLengthOffset.Text = toolDefStandalone.ToolLengthOffsetNum.ToString();
                txtCutterCompOffset.Text = toolDefStandalone.CutterCompOffsetNum.ToString();
                txtLengthOutOfHolder.Text = toolDefStandalone.LengthOutOfHolder.ToString();
            }
        }

        private void txtNumOfFlutes_Leave(object sender, EventArgs e)
        {
            // Empty or whitespace text shows a message only through the ToolDefForm owner; a
            // standalone owner gets none, and nothing is stored either way.
            string raw = txtNumOfFlutes.Text?.Trim();
            if (string.IsNullOrWhiteSpace(raw))
            {
                toolDefForm?.EmptyTextBoxMessage(txtNumOfFlutes);
                return;
            }

            // double.TryParse uses the current culture, so decimal separators follow the user's
            // locale; unparseable text is ignored here and the box keeps what was typed.
            if (double.TryParse(raw, out double value))
            {
                // Away-from-zero rounding turns "2.5" into 3 and "-2.5" into -3 (banker's rounding
                // would give 2 and -2); the box is then rewritten with "3" so it shows the stored
                // integer.
                int intValue = (int)Math.Round(value, MidpointRounding.AwayFromZero);
                txtNumOfFlutes.Text = intValue.ToString();

                if (toolDefForm != null)
                {
                    toolDefForm.NumOfFlutes = intValue;
                    toolDefForm.Row["NumberOfFlutes"] = intValue;
                }

                if (toolDefStandalone != null)
                {
                    toolDefStandalone.NumOfFlutes = intValue;
                    toolDefStandalone.Row["NumberOfFlutes"] = intValue;
                }
            }
        }
        /// <summary>
        /// Unlike the other three handlers, this one keeps the parsed double unrounded and never
        /// rewrites the box, so "1.25" is stored as 1.25 and shown as typed.
        /// </summary>
        private void txtLengthOutOfHolder_Leave(object sender, EventArgs e)
        {
            string text = txtLengthOutOfHolder.Text?.Trim();
            if (string.IsNullOrWhiteSpace(text))
            {
                toolDefForm?.EmptyTextBoxMessage(txtLengthOutOfHolder);
                return;
            }
            bool valueResult = double.TryParse(text, out double value);
            if (valueResult)
            {
                if (toolDefForm != null)
                {
                    toolDefForm.LengthOutOfHolder = value;
                    // The property is LengthOutOfHolder, but the row column it writes is
                    // "StickOutLength".
                    toolDefForm.Row["StickOutLength"] = value;
                }
                if (toolDefStandalone != null)
                {
                    toolDefStandalone.LengthOutOfHolder = value;
                    toolDefStandalone.Row["StickOutLength"] = value;
                }
            }
        }

        /// <summary>
        /// Same parse-and-round flow as the flute count, writing to the "LengthOffset" column.
        /// </summary>
        private void txtToolLengthOffset_Leave(object sender, EventArgs e)
        {
            string raw = txtToolLengthOffset.Text?.Trim();
            if (string.IsNullOrWhiteSpace(raw))
            {
                toolDefForm?.EmptyTextBoxMessage(txtToolLengthOffset);
                return;
            }

            if (double.TryParse(raw, out double value))
            {
                int intValue = (int)Math.Round(value, MidpointRounding.AwayFromZero);
                txtToolLengthOffset.Text = intValue.ToString();

                if (toolDefForm != null)
                {
                    toolDefForm.ToolLengthOffsetNum = intValue;
                    toolDefForm.Row["LengthOffset"] = intValue;
                }
                if (toolDefStandalone != null)
                {
                    toolDefStandalone.ToolLengthOffsetNum = intValue;
                    toolDefStandalone.Row["LengthOffset"] = intValue;
                }
            }
            else
            {
                toolDefForm?.EmptyTextBoxMessage(txtToolLengthOffset);
                return;
            }
        }

        /// <summary>
        /// Same parse-and-round flow as the tool length offset, writing CutterCompOffsetNum and the
        /// "CRCOffset" column; for example, "7.4" is stored and shown as 7.
        /// </summary>
        private void txtCutterCompOffset_Leave(object sender, EventArgs e)
        {
            string raw = txtCutterCompOffset.Text?.Trim();
            if (string.IsNullOrWhiteSpace(raw))
            {
                toolDefForm?.EmptyTextBoxMessage(txtCutterCompOffset);
                return;
            }

            if (double.TryParse(raw, out double value))
            {
                int intValue = (int)Math.Round(value, MidpointRounding.AwayFromZero);
                txtCutterCompOffset.Text = intValue.ToString();

                if (toolDefForm != null)
                {
                    toolDefForm.CutterCompOffsetNum = intValue;
                    toolDefForm.Row["CRCOffset"] = intValue;
                }
                if (toolDefStandalone != null)
                {
                    toolDefStandalone.CutterCompOffsetNum = intValue;
                    toolDefStandalone.Row["CRCOffset"] = intValue;
                }
            }
            else
            {
                toolDefForm?.EmptyTextBoxMessage(txtCutterCompOffset);
                return;
            }
        }
    }
}
