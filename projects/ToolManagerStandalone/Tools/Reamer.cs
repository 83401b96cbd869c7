/*
 * Extends MillTool with a non-cutting length and radius and copies both between a DataRow and a
 * GC_Reamer object at a Gibbs position. It derives from MillTool, not Bore, so it keeps its own
 * NonCuttingLength rather than sharing Bore's, though the column name is the same.
 */
using System.Data;
using JalnoVia;
using JalnoVia.PelveTo;

namespace ToolManager.Tools
{
    public sealed class Reamer : MillTool
    {
        #region Constructors

        public Reamer(DataRow row)
        {
            FromDataRow(row);
        }

        public Reamer(int gibbsPosition)
        {
            FromGibbs(gibbsPosition);
        }

        #endregion // Constructors

        #region Public Properties

        public double NonCuttingLength { get; private set; }

        public double NonCuttingRadius { get; private set; }

        #endregion // Public Properties

        #region DataRow

        public override void FromDataRow(DataRow row)
        {
            base.FromDataRow(row);

            // Both columns map DBNull to 0 independently; a missing column throws before the
            // following property is set.
            NonCuttingLength = row["NonCuttingLength"] != System.DBNull.Value ? System.Convert.ToDouble(row["NonCuttingLength"]) : 0;
            NonCuttingRadius = row["NonCuttingRadius"] != System.DBNull.Value ? System.Convert.ToDouble(row["NonCuttingRadius"]) : 0;
        }

        public override DataRow ToDataRow(DataRow row)
        {
            row = base.ToDataRow(row);

            // Values go through RoundGibbsValue, so a reload from this row yields those results
            // rather than the exact doubles.
            row["NonCuttingLength"] = RoundGibbsValue(NonCuttingLength);
            row["NonCuttingRadius"] = RoundGibbsValue(NonCuttingRadius);

            return row;
        }

        #endregion // DataRow

        #region IGibbsTool

        public override void FromGibbs(int position)
        {
            // read base class items
            base.FromGibbs(position);

            // Cast after base.FromGibbs; another tool type throws InvalidCastException.
            GC_Reamer gcTool = (GC_Reamer)this.gibbsMillTool;
            this.NonCuttingLength = gcTool.GetNonCuttingLen();
            this.NonCuttingRadius = gcTool.GetNonCuttingRad();
        }

        public override void ToGibbs(int position)
        {
            // write base class items
            base.ToGibbs(position);

            // set gibbs settings 
            GC_Reamer gcTool = (GC_Reamer)this.gibbsMillTool;
            gcTool.SetNonCuttingLen(NonCuttingLength);
            gcTool.SetNonCuttingRad(NonCuttingRadius);
        }

        #endregion // IGibbsTool
    }
}
