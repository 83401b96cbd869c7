/*
 * Adds NonCuttingLength to MillTool and is extended by BackBore, which layers CuttingLength on
 * top. Loads and saves run base first and then this class's column or GC_Bore accessor, so a
 * derived override that calls base gets both levels filled in order.
 */
using System.Data;
using JalnoVia;
using JalnoVia.PelveTo;

namespace ToolManager.Tools
{
    public class Bore : MillTool
    {
        #region Constructors

        /// <summary>
        /// Does nothing; a derived constructor such as BackBore's chains here implicitly and then
        /// runs the virtual load itself, which dispatches to the most derived override.
        /// </summary>
        public Bore()
        {
        }

        public Bore(DataRow row)
        {
            FromDataRow(row);
        }

        public Bore(int gibbsPosition)
        {
            FromGibbs(gibbsPosition);
        }

        #endregion // Constructors

        #region Public Properties

        public double NonCuttingLength { get; private set; }

        #endregion // Public Properties

        #region IGibbsTool

        public override void FromDataRow(DataRow row)
        {
            base.FromDataRow(row);

            // DBNull yields 0; the column must exist in the row's table or the indexer throws.
            NonCuttingLength = row["NonCuttingLength"] != System.DBNull.Value ? System.Convert.ToDouble(row["NonCuttingLength"]) : 0;
        }

        public override DataRow ToDataRow(DataRow row)
        {
            row = base.ToDataRow(row);

            row["NonCuttingLength"] = RoundGibbsValue(NonCuttingLength);

            return row;
        }

        public override void FromGibbs(int position)
        {
            // read base class items
            base.FromGibbs(position);

            // For a BackBore, this same object is cast again to GC_BackBore once this method
            // returns, so it must satisfy both casts.
            GC_Bore gcTool = (GC_Bore)this.gibbsMillTool;
            this.NonCuttingLength = gcTool.GetNonCuttingLen();
        }

        public override void ToGibbs(int position)
        {
            // write base class items
            base.ToGibbs(position);

            // set gibbs settings 
            GC_Bore gcTool = (GC_Bore)this.gibbsMillTool;
            gcTool.SetNonCuttingLen(NonCuttingLength);
        }
        #endregion // IGibbsTool
    }
}
