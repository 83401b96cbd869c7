/*
 * Extends MillTool with a flat radius and a convex radius and moves both between a DataRow and a
 * GC_ConvexTipMill object at a Gibbs position. Each override calls the MillTool version first and
 * then handles the two values in the same order, flat before convex.
 */
using System.Data;
using JalnoVia;
using JalnoVia.PelveTo;

namespace ToolManager.Tools
{
    public sealed class ConvexTipMill : MillTool
    {
        #region Constructors

        public ConvexTipMill(DataRow row)
        {
            FromDataRow(row);
        }

        public ConvexTipMill(int gibbsPosition)
        {
            FromGibbs(gibbsPosition);
        }

        #endregion // Constructors

        #region Public Properties

        public double FlatRadius { get; private set; }

        public double ConvexRadius { get; private set; }

        #endregion // Public Properties

        #region DataRow

        public override void FromDataRow(DataRow row)
        {
            base.FromDataRow(row);

            // DBNull in either column gives 0; the two columns are read independently, so one can
            // be null while the other holds a value.
            FlatRadius = row["FlatRadius"] != System.DBNull.Value ? System.Convert.ToDouble(row["FlatRadius"]) : 0;
            ConvexRadius = row["ConvexRadius"] != System.DBNull.Value ? System.Convert.ToDouble(row["ConvexRadius"]) : 0;
        }

        public override DataRow ToDataRow(DataRow row)
        {
            row = base.ToDataRow(row);

            // Both values pass through RoundGibbsValue before storage, so the row may differ from
            // the in-memory doubles.
            row["FlatRadius"] = RoundGibbsValue(FlatRadius);
            row["ConvexRadius"] = RoundGibbsValue(ConvexRadius);

            return row;
        }

        #endregion // DataRow

        #region IGibbsTool

        public override void FromGibbs(int position)
        {
            // read base class items
            base.FromGibbs(position);

            // Cast only after base.FromGibbs returns; a tool of another type throws
            // InvalidCastException.
            GC_ConvexTipMill gcTool = (GC_ConvexTipMill)this.gibbsMillTool;
            FlatRadius = gcTool.GetFlatRad();
            ConvexRadius = gcTool.GetConvexRad();

        }

        public override void ToGibbs(int position)
        {
            // write base class items
            base.ToGibbs(position);

            // set gibbs settings 
            GC_ConvexTipMill gcTool = (GC_ConvexTipMill)this.gibbsMillTool;
            gcTool.SetFlatRad(FlatRadius);
            gcTool.SetConvexRad(ConvexRadius);
        }
        #endregion // IGibbsTool
    }
}
