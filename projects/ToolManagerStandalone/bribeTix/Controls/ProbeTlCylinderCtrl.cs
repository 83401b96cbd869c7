/*
 * Shows a cylinder probe's dimensions as formatted text beside a dimension picture. Callers set
 * the numeric properties and then call SetFieldsAndImages, which copies each value into its public
 * MathTextBox. Setting a property alone changes no text box.
 */
using System.Windows.Forms;
using bribeTix.Properties;

namespace bribeTix.Controls
{
    public partial class ProbeTlCylinderCtrl : UserControl
    {
        #region Props
        public double TipDia { get; set; }
        public double TipLength { get; set; }
        public double OverallLength { get; set; }
        public double ShankDia { get; set; }
        public double NeckDia { get; set; }
        public double ShankTaperAngle { get; set; }
        public double ShankTaperLength { get; set; }
        public double NeckLength { get; set; }
        public double MaxDeflection { get; set; }
        /// <summary>
        /// 0 selects the millimetre format resource; any other value selects the inch format.
        /// </summary>
        public int InchUnits { get; set; }
        #endregion Props

        #region Constructor
        public ProbeTlCylinderCtrl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Call this after assigning the properties. Calling it again rewrites every box from the
        /// current property values, replacing any text typed in since.
        /// </summary>
        public void SetFieldsAndImages()
        {
            SetFieldValues();
        }
        #endregion Constructor

        #region Methods

        private void SetFieldValues()
        {           
            // Every value, the taper angle included, is formatted with this one format string.
            string numFmt = (InchUnits == 0 ? Resources.MMNumFmt : Resources.InchNumFmt);

            this.txtMthTipDia.Text = TipDia.ToString(numFmt);
            this.txtMthProbeTipLength.Text = TipLength.ToString(numFmt);
            this.txtMthOverAllLength.Text = OverallLength.ToString(numFmt);
            this.txtMthShankDia.Text = ShankDia.ToString(numFmt);
            this.txtMthShankNeckDia.Text = NeckDia.ToString(numFmt);
            this.txtMthShankTaperAngle.Text = ShankTaperAngle.ToString(numFmt);
            this.txtMthShankTaperLength.Text = ShankTaperLength.ToString(numFmt);
            this.txtMthShankNeckLength.Text = NeckLength.ToString(numFmt);
            this.txtMthMaxDeflection.Text = MaxDeflection.ToString(numFmt);

        }

        #endregion Methods
    }
}
