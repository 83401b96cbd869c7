/*
 * A user control for entering broach dimensions, where the double properties hold the values and
 * the math text boxes only display and edit them. SetFieldsAndImages writes every property into
 * its box, then shows either the end-view or the side-view picture and boxes. Each view radio
 * button copies typed text back into the properties before redrawing, so edits carry across view
 * switches. The constructor does not fill the boxes, so callers set the properties and then call
 * SetFieldsAndImages.
 */
using System;

namespace bribeTix.Controls
{
    public partial class BroachLCornerControl : System.Windows.Forms.UserControl
    {
        #region Properties
        public double IncludedAngle { get; set; } = 0;
        public double LengthOfEdge { get; set; } = 0;
        public double CutLength { get; set; } = 0;
        public double TipOffsetDist { get; set; } = 0;
        public double BroachHeight { get; set; } = 0;
        public double OverallLength { get; set; } = 0;
        public double ShankDia { get; set; } = 0;
        /// <summary>
        /// Zero selects the millimetre number format; any other value keeps the inch format.
        /// </summary>
        public int InchUnits { get; set; } = 0;
        public bool EndView { get; set; } = true;

        #endregion

        #region Constructor
        public BroachLCornerControl()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods
        /// <summary>
        /// Text is written to hidden boxes too, so a value typed in one view remains stored when
        /// the other view is shown. The end view shows tip offset, height, edge length, angle and
        /// the end picture; the side view shows shank diameter, cut length, overall length and the
        /// side picture.
        /// </summary>
        public void SetFieldsAndImages()
        {
            SetFieldValues();

            this.txtMthTipOffsetDist.Visible = this.EndView;
            this.txtMthHeight.Visible = this.EndView;
            this.txtMthLengthOfEdge.Visible = this.EndView;
            this.txtMthIncludedAngle.Visible = this.EndView;
            this.txtMthTipOffsetDist.Visible = this.EndView;
            this.pnlTipTofstDistLbl.Visible = this.EndView;

            this.txtMthShankDia.Visible = !this.EndView;
            this.txtMthCutLen.Visible = !this.EndView;
            this.txtMthOverallLength.Visible = !this.EndView;

            this.picBroachEnd.Visible = this.EndView;
            this.picBroachLKeySide.Visible = !EndView;
        }
        /// <summary>
        /// Overwrites every field's text from the properties; the view switches copy typed values
        /// back into them first.
        /// </summary>
        private void SetFieldValues()
        {
            string outFormat = bribeTix.Properties.Resources.InchNumFmt;
            if (this.InchUnits == 0)
            { outFormat = bribeTix.Properties.Resources.MMNumFmt; }

            this.txtMthShankDia.Text = this.ShankDia.ToString(outFormat);
            this.txtMthHeight.Text = this.BroachHeight.ToString(outFormat);

            this.txtMthOverallLength.Text = this.OverallLength.ToString(outFormat);
            this.txtMthTipOffsetDist.Text = this.TipOffsetDist.ToString(outFormat);
            this.txtMthLengthOfEdge.Text = this.LengthOfEdge.ToString(outFormat);
            this.txtMthCutLen.Text = this.CutLength.ToString(outFormat);
            this.txtMthTipOffsetDist.Text = this.TipOffsetDist.ToString(outFormat);
            this.txtMthIncludedAngle.Text = this.IncludedAngle.ToString(outFormat);
        }


        private void radEndView_CheckedChanged(object sender, EventArgs e)
        {
            // This read must come first because SetFieldValues overwrites every box from the
            // properties, which would discard unsaved typing.
            this.ReadFieldValues();
            this.EndView = true;
            this.SetFieldsAndImages();
        }

        private void radSideView_CheckedChanged(object sender, EventArgs e)
        {
            this.ReadFieldValues();
            this.EndView = false;
            this.SetFieldsAndImages();
        }

        /// <summary>
        /// Copies each field's text back into its property; text that does not parse keeps the old value.
        /// </summary>
        private void ReadFieldValues()
        {
            this.ShankDia = ReadField(this.txtMthShankDia.Text, this.ShankDia);
            this.BroachHeight = ReadField(this.txtMthHeight.Text, this.BroachHeight);
            this.OverallLength = ReadField(this.txtMthOverallLength.Text, this.OverallLength);
            this.TipOffsetDist = ReadField(this.txtMthTipOffsetDist.Text, this.TipOffsetDist);
            this.LengthOfEdge = ReadField(this.txtMthLengthOfEdge.Text, this.LengthOfEdge);
            this.CutLength = ReadField(this.txtMthCutLen.Text, this.CutLength);
            this.IncludedAngle = ReadField(this.txtMthIncludedAngle.Text, this.IncludedAngle);
        }

        /// <summary>
        /// Returns the parsed number, or the current value when the text is empty or unparsable, so
        /// "abc" with current 1.5 gives 1.5 and "2.25" gives 2.25.
        /// </summary>
        private static double ReadField(string text, double current)
        {
            double value;
            return double.TryParse(text, out value) ? value : current;
        }

        #endregion

    }
}
