/*
 * A user control that shows a ball probe's dimensions: callers set the numeric properties, then
 * call SetFieldsAndImages, which writes each value into its matching designer text box. Values are
 * formatted with an inch or millimetre format string from resources, chosen by InchUnits. Nothing
 * here copies edited text back into the properties.
 */
using System;
using System.Windows.Forms;
using LORLEVEX.Controls.Library;
using bribeTix.Properties;

namespace bribeTix.Controls
{
    /// <summary>
    /// Carries the name passed to the constructor as the read-only ButtonTag.
    /// </summary>
    public class MillButtonClickEventArgs : EventArgs
    {
        public MillButtonClickEventArgs(string buttonName)
        {
            ButtonTag = buttonName;
        }

        public string ButtonTag { get; }
    }

    public partial class ProbeTlBallCtrl : UserControl
    {
        #region Constructor

        public ProbeTlBallCtrl()
        {
            InitializeComponent();
        }

        #endregion

        #region Data members

        public double TipDia { get; set; }
        public double TipLength { get; set; }
        public double OverallLength { get; set; }
        public double ShankDia { get; set; }
        public double NeckDia { get; set; }
        public double ShankTaperAngle { get; set; }
        public double ShankTaperLength { get; set; }
        public double NeckLength { get; set; }
        public double MaxDeflection { get; set; }
        public int InchUnits { get; set; }
        #endregion

        #region Public methods

        /// <summary>
        /// Reads the properties' current values, so set every property and InchUnits before
        /// calling.
        /// </summary>
        public void SetFieldsAndImages()
        {
            SetFieldValues();
        }

        #endregion

        #region Private methods

        private void SetFieldValues()
        {
            var numFmt = Resources.InchNumFmt;
            // Only 0 selects the millimetre format; any other value, negative included, keeps the
            // inch format.
            if (InchUnits == 0)
            {
                numFmt = Resources.MMNumFmt;
            }
            txtMthTipDia.Text = TipDia.ToString(numFmt);
            txtMthProbeTipLength.Text = TipLength.ToString(numFmt);
            txtMthOverAllLength.Text = OverallLength.ToString(numFmt);
            txtMthShankDia.Text = ShankDia.ToString(numFmt);
            txtMthShankNeckDia.Text = NeckDia.ToString(numFmt);
            txtMthShankTaperAngle.Text = ShankTaperAngle.ToString(numFmt);
            txtMthShankTaperLength.Text = ShankTaperLength.ToString(numFmt);
            txtMthShankNeckLength.Text = NeckLength.ToString(numFmt);
            txtMthMaxDeflection.Text = MaxDeflection.ToString(numFmt);
        }

        /// <summary>
        /// Disposes the designer's components container only on explicit disposal, then lets the
        /// base class release the control and its children.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion 
    }
}
