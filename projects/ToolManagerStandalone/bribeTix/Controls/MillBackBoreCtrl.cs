/*
 * Edits the dimensions of a milling back-bore tool in a panel and writes each value into the host
 * form's tool record (Row) and shank record (ShankRow) as it is typed. The control is built with
 * one of two host form types and keeps only that reference, so every handler tests both and writes
 * to whichever is set. Each text box's TextChanged handler parses its text into a public property
 * and copies it to a record field. SetFieldsAndImages shows the boxes and picture for the chosen
 * shank type and then copies the properties back into the boxes, which runs those same handlers
 * again. Picking a shank type stores its index, redoes the layout and saves the index as
 * ShankTypeID.
 */
using System;
using System.Windows.Forms;

namespace bribeTix.Controls
{
    public partial class MillBackBoreCtrl : UserControl
    {
        #region Member variables
        /// <summary>
        /// Set only by the first constructor, as the other field is only by the second, so at most
        /// one of them is non-null.
        /// </summary>
        ToolDefForm _ToolDefForm;
        ToolDefFormStandalone _ToolDefStandalone;
        #endregion


        #region Properties

        /// <summary>
        /// Last parsed value of each box. The handlers overwrite these from the text, and
        /// SetFieldValues writes them back out as formatted text.
        /// </summary>
        public double BoreDia { get; set; }
        public double TipDist { get; set; }
        public double FluteLen { get; set; }
        public double OverallLengthVal { get; set; }
        public int ToolShankSelectionIdx { get; set; }
        public double OptLargeShankDiaVal { get; set; }
        public double ShankDiaVal { get; set; }
        public double OptShankTaperAngleVal { get; set; }
        public double OptShankTaperLengthVal { get; set; }
        public double OptShankDistToTransitionVal { get; set; }
        /// <summary>
        /// Picks the number format: 0 uses the millimetre format resource, and any other value uses
        /// the inch format.
        /// </summary>
        public int InchUnits { get; set; }

        public bool HasToolOptions { get; set; }

        #endregion

        public MillBackBoreCtrl(ToolDefForm toolDefForm)
        {
            InitializeComponent();
            _ToolDefForm = toolDefForm;
        }

        public MillBackBoreCtrl(ToolDefFormStandalone toolDefForm)
        {
            InitializeComponent();
            _ToolDefStandalone = toolDefForm;
        }

        private void MillBackBoreCtrl_Load(object sender, EventArgs e)
        {
            // Replaces the three combo items set in the designer with the list from
            // ComboBoxValues. Binding a data source can change the selected index and so run
            // cboToolShankSelection_SelectedIndexChanged.
            cboToolShankSelection.DataSource = UtilityClasses.ComboBoxValues.ShankTypeList();
        }

        private void txtMthOverAllLength_TextChanged(object sender, EventArgs e)
        {
            try
            {
                OverallLengthVal = Convert.ToDouble(txtMthOverAllLength.Text);
            }
            catch
            {
                OverallLengthVal = 0.0;
            }

            // Only one host reference is ever set, so at most one of these two blocks runs.
            if (_ToolDefForm != null)
            {
                _ToolDefForm.Row["Length"] = OverallLengthVal;
            }

            if (_ToolDefStandalone != null)
            {
                _ToolDefStandalone.Row["Length"] = OverallLengthVal;
            }
        }

        private void txtMthBoreDia_TextChanged(object sender, EventArgs e)
        {
            try
            {
                BoreDia = Convert.ToDouble(txtMthBoreDia.Text);
            }
            catch
            {
                BoreDia = 0.0;
            }

            // This check also needs the record to exist, so nothing is written before the host has
            // a Row.
            if (_ToolDefForm?.Row != null)
            {
                _ToolDefForm.Row["Diameter"] = BoreDia;
            }

            if (_ToolDefStandalone?.Row != null)
            {
                _ToolDefStandalone.Row["Diameter"] = BoreDia;
            }
        }

        private void txtMthShankDia_TextChanged(object sender, EventArgs e)
        {
            try
            {
                ShankDiaVal = Convert.ToDouble(txtMthShankDia.Text);
            }
            catch
            {
                ShankDiaVal = 0.0;
            }

            if (_ToolDefForm?.ShankRow != null)
            {
                // The panel takes a diameter but the shank record stores a radius, so a 12.0 shank
                // diameter is written as NeckRadius 6.0. A straight shank has one diameter, and
                // the forms read it back from Radius.
                _ToolDefForm.ShankRow["NeckRadius"] = ShankDiaVal / 2;
                // Index 0 is the straight shank in SetFieldsAndImages. For the other types, Radius
                // comes from the large-diameter box instead.
                if (ToolShankSelectionIdx == 0)
                    _ToolDefForm.ShankRow["Radius"] = ShankDiaVal / 2;
            }

            if (_ToolDefStandalone?.ShankRow != null)
            {
                _ToolDefStandalone.ShankRow["NeckRadius"] = ShankDiaVal / 2;
                if (ToolShankSelectionIdx == 0)
                    _ToolDefStandalone.ShankRow["Radius"] = ShankDiaVal / 2;
            }
        }

        private void txtMthTipDist_TextChanged(object sender, EventArgs e)
        {
            try
            {
                TipDist = Convert.ToDouble(txtMthTipDist.Text);
            }
            catch
            {
                TipDist = 0.0;
            }

            if (_ToolDefForm != null)
            {
                _ToolDefForm.Row["NonCuttingLength"] = TipDist;
            }

            if (_ToolDefStandalone != null)
            {
                _ToolDefStandalone.Row["NonCuttingLength"] = TipDist;
            }
        }

        private void txtMthShankLargeDia_TextChanged(object sender, EventArgs e)
        {
            try
            {
                OptLargeShankDiaVal = Convert.ToDouble(txtMthShankLargeDia.Text);
            }
            catch
            {
                OptLargeShankDiaVal = 0.0;
            }

            if (_ToolDefForm?.ShankRow != null)
            {
                // The large diameter is halved into a radius like the shank diameter: an entry of
                // 20.0 stores Radius 10.0.
                _ToolDefForm.ShankRow["Radius"] = OptLargeShankDiaVal / 2;
            }

            if (_ToolDefStandalone?.ShankRow != null)
            {
                _ToolDefStandalone.ShankRow["Radius"] = OptLargeShankDiaVal / 2;
            }
        }

        private void txtMthShankTaperLength_TextChanged(object sender, EventArgs e)
        {
            try
            {
                OptShankTaperLengthVal = Convert.ToDouble(txtMthShankTaperLength.Text);
            }
            catch
            {
                OptShankTaperLengthVal = 0.0;
            }

            if (_ToolDefForm?.ShankRow != null)
            {
                // Taper length and angle are stored as typed, with no halving or unit change.
                _ToolDefForm.ShankRow["TaperLength"] = OptShankTaperLengthVal;
            }

            if (_ToolDefStandalone?.ShankRow != null)
            {
                _ToolDefStandalone.ShankRow["TaperLength"] = OptShankTaperLengthVal;
            }
        }

        private void txtMthShankTaperAngle_TextChanged(object sender, EventArgs e)
        {
            try
            {
                OptShankTaperAngleVal = Convert.ToDouble(txtMthShankTaperAngle.Text);
            }
            catch
            {
                OptShankTaperAngleVal = 0.0;
            }

            if (_ToolDefForm?.ShankRow != null)
            {
                _ToolDefForm.ShankRow["TaperAngle"] = OptShankTaperAngleVal;
            }

            if (_ToolDefStandalone?.ShankRow != null)
            {
                _ToolDefStandalone.ShankRow["TaperAngle"] = OptShankTaperAngleVal;
            }
        }


        private void txtMthDistToTransition_TextChanged(object sender, EventArgs e)
        {
            try
            {
                OptShankDistToTransitionVal = Convert.ToDouble(txtMthDistToTransition.Text);
            }
            catch
            {
                OptShankDistToTransitionVal = 0.0;
            }

            if (_ToolDefForm?.ShankRow != null)
            {
                // The distance to the transition is stored as the shank's NeckLength.
                _ToolDefForm.ShankRow["NeckLength"] = OptShankDistToTransitionVal;
            }

            if (_ToolDefStandalone?.ShankRow != null)
            {
                _ToolDefStandalone.ShankRow["NeckLength"] = OptShankDistToTransitionVal;
            }
        }

        private void txtMthFluteLength_TextChanged(object sender, EventArgs e)
        {
            try
            {
                FluteLen = Convert.ToDouble(txtMthFluteLength.Text);
            }
            catch
            {
                FluteLen = 0.0;
            }

            if (_ToolDefForm?.Row != null)
            {
                _ToolDefForm.Row["FluteLength"] = FluteLen;
            }

            if (_ToolDefStandalone?.Row != null)
            {
                _ToolDefStandalone.Row["FluteLength"] = FluteLen;
            }
        }

        #region Methods
        /// <summary>
        /// Shows only the boxes that apply to the selected shank type, swaps the dimension picture,
        /// then refills every box. An index outside 0 to 2, such as -1 with nothing selected,
        /// leaves visibility and picture as they were but still refills the boxes.
        /// </summary>
        public void SetFieldsAndImages()
        {
            switch (cboToolShankSelection.SelectedIndex)
            {
                // For index 0, only the shank diameter stays among the shank boxes: taper angle,
                // taper length, transition distance and large diameter are hidden.
                case 0:
                    txtMthShankTaperAngle.Visible = false;
                    txtMthShankTaperLength.Visible = false;
                    txtMthDistToTransition.Visible = false;
                    txtMthShankLargeDia.Visible = false;
                    picToolDimImage.Visible = true;
                    picToolDimImage.Image = Properties.Resources.BackBoreStraightShank;
                    break;

                case 1:
                    txtMthShankTaperAngle.Visible = true;
                    txtMthShankTaperLength.Visible = true;
                    txtMthDistToTransition.Visible = true;
                    txtMthShankLargeDia.Visible = true;
                    picToolDimImage.Visible = true;
                    picToolDimImage.Image = Properties.Resources.BackBoreTaperShank;
                    break;

                // Index 2 keeps the transition distance and large diameter but hides the taper
                // angle and length.
                case 2:
                    txtMthShankTaperAngle.Visible = false;
                    txtMthShankTaperLength.Visible = false;
                    txtMthDistToTransition.Visible = true;
                    txtMthShankLargeDia.Visible = true;
                    picToolDimImage.Visible = true;
                    picToolDimImage.Image = Properties.Resources.BackBoreStepShank;
                    break;

                default:
                    break;
            }
            SetFieldValues();
        }

        /// <summary>
        /// Each Text assignment that changes a box raises its TextChanged handler. That handler
        /// parses the formatted text back into the property and writes it to the records, so stored
        /// values are rounded to the format. The shank diameter is assigned before the large
        /// diameter, so when both change at index 0, the Radius written by the large-diameter
        /// handler is the one that stays.
        /// </summary>
        private void SetFieldValues()
        {
            string format = Properties.Resources.InchNumFmt;

            if (InchUnits == 0)
            {
                format = Properties.Resources.MMNumFmt;
            }

            txtMthShankDia.Text = ShankDiaVal.ToString(format);
            txtMthTipDist.Text = TipDist.ToString(format);
            txtMthFluteLength.Text = FluteLen.ToString(format);
            txtMthOverAllLength.Text = OverallLengthVal.ToString(format);
            txtMthShankLargeDia.Text = OptLargeShankDiaVal.ToString(format);
            txtMthShankTaperAngle.Text = OptShankTaperAngleVal.ToString(format);
            txtMthShankTaperLength.Text = OptShankTaperLengthVal.ToString(format);
            txtMthDistToTransition.Text = OptShankDistToTransitionVal.ToString(format);
            txtMthBoreDia.Text = BoreDia.ToString(format);
            // Assigned after the boxes are filled. If this index differs from the current
            // selection, the combo handler runs and refills once more with the same index. That
            // second assignment raises no event, so the cycle stops there.
            cboToolShankSelection.SelectedIndex = ToolShankSelectionIdx;
        }


        #endregion

        private void cboToolShankSelection_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stored before the layout call because SetFieldValues writes ToolShankSelectionIdx
            // back to the combo box. Storing it first makes that write a no-op, with no second
            // change event.
            ToolShankSelectionIdx = cboToolShankSelection.SelectedIndex;
            SetFieldsAndImages();
            if (_ToolDefForm?.ShankRow != null)
            {
                // ShankTypeID receives the raw combo index, so its meaning follows the order of
                // the bound list.
                _ToolDefForm.ShankRow["ShankTypeID"] = ToolShankSelectionIdx;
            }
            if (_ToolDefStandalone?.ShankRow != null)
            {
                _ToolDefStandalone.ShankRow["ShankTypeID"] = ToolShankSelectionIdx;
            }
        }
        
    }
}
