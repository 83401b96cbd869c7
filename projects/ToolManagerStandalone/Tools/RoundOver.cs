/*
 * Extends MillTool with five profile values for the corner, pilot and body and copies them between
 * a DataRow and a GC_RoundOver object at a Gibbs position. Every override calls the MillTool
 * version first, then handles the five values in the same order on each side. Four values map to
 * Gibbs accessors of the matching name, while TipToCornerRadius maps to the TipToCornerRadLen
 * getter and setter.
 */
using System.Data;
using JalnoVia;
using JalnoVia.PelveTo;

namespace ToolManager.Tools
{
    public sealed class RoundOver : MillTool
    {
        #region Constructors

        public RoundOver(DataRow row)
        {
            FromDataRow(row);
        }

        public RoundOver(int gibbsPosition)
        {
            FromGibbs(gibbsPosition);
        }

        #endregion // Constructors

        #region Public Properties

        public double InnerCornerRadius { get; private set; }

        public double TipToCornerRadius { get; private set; }

        public double PilotRadius { get; private set; }

        public double BodyLength { get; private set; }

        public double BodyRadius { get; private set; }

        #endregion // Public Properties

        #region DataRow

        public override void FromDataRow(DataRow row)
        {
            base.FromDataRow(row);

            // Each column maps DBNull to 0 on its own, so a row may fill some values and leave
            // others at zero; any non-null cell must convert to double or Convert throws.
            InnerCornerRadius = row["InnerCornerRadius"] != System.DBNull.Value ? System.Convert.ToDouble(row["InnerCornerRadius"]) : 0;
            TipToCornerRadius = row["TipToCornerRadius"] != System.DBNull.Value ? System.Convert.ToDouble(row["TipToCornerRadius"]) : 0;
            PilotRadius = row["PilotRadius"] != System.DBNull.Value ? System.Convert.ToDouble(row["PilotRadius"]) : 0;
            BodyLength = row["BodyLength"] != System.DBNull.Value ? System.Convert.ToDouble(row["BodyLength"]) : 0;
            BodyRadius = row["BodyRadius"] != System.DBNull.Value ? System.Convert.ToDouble(row["BodyRadius"]) : 0;
        }

        public override DataRow ToDataRow(DataRow row)
        {
            row = base.ToDataRow(row);

            // All five pass through RoundGibbsValue, so the stored cells may differ from the
            // doubles held here.
            row["InnerCornerRadius"] = RoundGibbsValue(this.InnerCornerRadius);
            row["TipToCornerRadius"] = RoundGibbsValue(this.TipToCornerRadius);
            row["PilotRadius"] = RoundGibbsValue(this.PilotRadius);
            row["BodyLength"] = RoundGibbsValue(this.BodyLength);
            row["BodyRadius"] = RoundGibbsValue(this.BodyRadius);

            return row;
        }

        #endregion // DataRow

        #region IGibbsTool

        public override void FromGibbs(int position)
        {
            // read base class items
            base.FromGibbs(position);

            // Read after base.FromGibbs; a tool that is not a GC_RoundOver throws
            // InvalidCastException at this cast.
            GC_RoundOver gcTool = (GC_RoundOver)this.gibbsMillTool;
            this.InnerCornerRadius = gcTool.GetInnerCornerRad();
            this.TipToCornerRadius = gcTool.GetTipToCornerRadLen();
            this.PilotRadius = gcTool.GetPilotRad();
            this.BodyLength = gcTool.GetBodyLen();
            this.BodyRadius = gcTool.GetBodyRad();
        }

        public override void ToGibbs(int position)
        {
            // write base class items
            base.ToGibbs(position);

            // set gibbs settings 
            GC_RoundOver gcTool = (GC_RoundOver)this.gibbsMillTool;
            gcTool.SetInnerCornerRad(this.InnerCornerRadius);
            // The property and column keep the TipToCornerRadius name while the Gibbs side calls
            // it TipToCornerRadLen; renaming either side must keep this pairing in both FromGibbs
            // and ToGibbs.
            gcTool.SetTipToCornerRadLen(this.TipToCornerRadius);
            gcTool.SetPilotRad(this.PilotRadius);
            gcTool.SetBodyLen(this.BodyLength);
            gcTool.SetBodyRad(this.BodyRadius);
        }
        #endregion // IGibbsTool
    }
}
