/*
 * Extends MillTool with a ProfileRadius and moves it between a DataRow and a GC_TangentMill object
 * at a Gibbs position, calling the MillTool version first in each override. The shape mirrors
 * BarrelMill but uses its own Gibbs type.
 */
using System.Data;
using JalnoVia;
using JalnoVia.PelveTo;

namespace ToolManager.Tools
{
    public sealed class TangentMill : MillTool
    {
        #region Constructors

        public TangentMill(DataRow row)
        {
            FromDataRow(row);
        }

        public TangentMill(int gibbsPosition)
        {
            FromGibbs(gibbsPosition);
        }

        #endregion // Constructors

        #region Public Properties

        public double ProfileRadius { get; private set; }

        #endregion // Public Properties

        #region DataRow

        public override void FromDataRow(DataRow row)
        {
            base.FromDataRow(row);

            // DBNull gives 0; a missing ProfileRadius column makes the indexer throw.
            ProfileRadius = row["ProfileRadius"] != System.DBNull.Value ? System.Convert.ToDouble(row["ProfileRadius"]) : 0;
        }

        public override DataRow ToDataRow(DataRow row)
        {
            row = base.ToDataRow(row);

            // Passed through RoundGibbsValue before it is stored in the row.
            row["ProfileRadius"] = RoundGibbsValue(ProfileRadius);

            return row;
        }

        #endregion // DataRow

        #region IGibbsTool

        public override void FromGibbs(int position)
        {
            // read base class items
            base.FromGibbs(position);

            // Cast after base.FromGibbs; a tool that is not a GC_TangentMill throws
            // InvalidCastException.
            GC_TangentMill gcTool = (GC_TangentMill)this.gibbsMillTool;
            this.ProfileRadius = gcTool.GetProfileRad();
        }

        public override void ToGibbs(int position)
        {
            // write base class items
            base.ToGibbs(position);

            // set gibbs settings 
            GC_TangentMill gcTool = (GC_TangentMill)this.gibbsMillTool;
            gcTool.SetProfileRad(this.ProfileRadius);
        }
        #endregion // IGibbsTool
    }
}
