/*
 * Declares Tap, which extends Drill with a NonCuttingLength, and RigidTap, which adds nothing to
 * Tap. Tap copies its value between a DataRow and a GC_Tap object after the Drill chain has run.
 * RigidTap's constructors reuse those overrides unchanged, so both classes load and save the same
 * columns and Gibbs values.
 */
using System.Data;
using JalnoVia;
using JalnoVia.PelveTo;

namespace ToolManager.Tools
{
    public class Tap : Drill
    {
        #region Constructors

        /// <summary>
        /// Does nothing, so RigidTap's constructors can chain here implicitly and then call the
        /// virtual load once themselves.
        /// </summary>
        public Tap()
        {
        }

        public Tap(DataRow row)
        {
            FromDataRow(row);
        }

        public Tap(int gibbsPosition)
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

            this.NonCuttingLength = row["NonCuttingLength"] != System.DBNull.Value ? System.Convert.ToDouble(row["NonCuttingLength"]) : 0;
        }

        public override DataRow ToDataRow(DataRow row)
        {
            row = base.ToDataRow(row);

            row["NonCuttingLength"] = RoundGibbsValue(this.NonCuttingLength);

            return row;
        }

        public override void FromGibbs(int position)
        {
            // read base class items
            base.FromGibbs(position);
            // Drill's FromGibbs has already cast this same object to GC_Drill, so it must satisfy
            // both casts.
            GC_Tap gcTool = (GC_Tap)this.gibbsMillTool;
        
            this.NonCuttingLength = gcTool.GetNonCuttingLen();
        }

        public override void ToGibbs(int position)
        {
            // write base class items
            base.ToGibbs(position);

            // set gibbs settings 
            GC_Tap gcTool = (GC_Tap)this.gibbsMillTool;
            gcTool.SetNonCuttingLen(this.NonCuttingLength);
        }
        #endregion // IGibbsTool
    }

    public sealed class RigidTap : Tap
    {
        #region Constructors

        public RigidTap(DataRow row)
        {
            FromDataRow(row);
        }

        public RigidTap(int gibbsPosition)
        {
            FromGibbs(gibbsPosition);
        }

        #endregion // Constructors
    }
}
