/*
 * Edits a broach's shank diameter, cut length, overall length and size over an end-view or
 * side-view picture. The host fills the properties and calls SetFieldsAndImages, which writes them
 * into the fields and shows the controls for the current view. Each view radio handler first runs
 * ReadFieldValues, so the rewrite that follows keeps what the user typed instead of restoring the
 * old property values.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Media;

using LORLEVEX.Controls.Library;

namespace bribeTix.Controls
{
    public partial class BroachL6LobeControl : UserControl
    {
        #region Properties
        public double CutLength { get; set; }

        public double BroachHeight { get; set; }

        public double OverallLength { get; set; }

        public double ShankDia { get; set; }

        public int BroachSize { get; set; }

        /// <summary>
        /// Zero selects the metric number format in SetFieldValues; any other value selects the
        /// inch format.
        /// </summary>
        public int InchUnits { get; set; }
        public bool EndView { get; set; } = true;
        #endregion
        /// <summary>
        /// Builds a new list on each call; Item1 is the label the combo box shows and Item2 is the
        /// integer stored in BroachSize.
        /// </summary>
        public List<Tuple<string, int>> Sizes()
        {
            List<Tuple<string, int>> sizes = new List<Tuple<string, int>>()
                                    {
                                        Tuple.Create("T15",15),
                                        Tuple.Create("T20",20),
                                        Tuple.Create("T25",25),
                                        Tuple.Create("T30",30),
                                        Tuple.Create("T40",40),
                                        Tuple.Create("T50",50),
                                        Tuple.Create("T55",55),
                                        Tuple.Create("T60",60)
                                    };
            return sizes;
        }
        #region Constructors
        public BroachL6LobeControl()
        {
            InitializeComponent();
            cboSize.DataSource = Sizes();
            cboSize.DisplayMember = "Item1";
            cboSize.ValueMember = "Item2";
        }

        #endregion

        #region Helpers
        public void SetFieldsAndImages()
        {
            SetFieldValues();
            // Side view shows the side picture and all three dimension boxes; end view shows only
            // the end picture, and the size combo box stays visible in both.
            txtMthShankDia.Visible = EndView == false;
            txtMthCutLen.Visible = EndView == false;
            txtMthOverallLength.Visible = EndView == false;
            picBroachEnd.Visible = EndView == true;
            picBroachLKeySide.Visible = EndView == false;
        }

        private void SetFieldValues()
        {
            string numFmt = Properties.Resources.InchNumFmt;
            if (InchUnits == 0)
            {
                numFmt = Properties.Resources.MMNumFmt;
            }
            txtMthOverallLength.Text = OverallLength.ToString(numFmt);
            txtMthCutLen.Text = CutLength.ToString(numFmt);
            txtMthShankDia.Text = ShankDia.ToString(numFmt);
            int sizeIdx = ToolSizeCboIdx();
            // ToolSizeCboIdx returns the list length when BroachSize has no match, so an unknown
            // size clears the selection instead of going out of range.
            cboSize.SelectedIndex = sizeIdx < cboSize.Items.Count ? sizeIdx : -1;
        }

        private void radEndView_CheckedChanged(object sender, EventArgs e)
        {
            ReadFieldValues();
            EndView = true;
            SetFieldsAndImages();
        }

        /// <summary>
        /// Linear search for BroachSize in Sizes(); for example 30 gives index 3, while 0 runs past
        /// all eight entries and returns 8.
        /// </summary>
        private int ToolSizeCboIdx()
        {
            int idx = 0;
            foreach (var item in Sizes())
            {
                if (item.Item2 == BroachSize)
                {
                    break;
                }
                idx++;
            }
            return idx;
        }
        #endregion

        private void radSideView_CheckedChanged(object sender, EventArgs e)
        {
            ReadFieldValues();
            EndView = false;
            SetFieldsAndImages();
        }

        /// <summary>
        /// Copies typed values and the size picked back into their properties before a view switch
        /// rewrites the fields; text that does not parse, or no size picked, keeps the old value.
        /// </summary>
        private void ReadFieldValues()
        {
            double value;
            if (double.TryParse(txtMthShankDia.Text, out value)) ShankDia = value;
            if (double.TryParse(txtMthCutLen.Text, out value)) CutLength = value;
            if (double.TryParse(txtMthOverallLength.Text, out value)) OverallLength = value;
            // SelectedValue holds the Item2 integer because the constructor set ValueMember to it.
            if (cboSize.SelectedIndex >= 0) BroachSize = (int)cboSize.SelectedValue;
        }
    }
}
