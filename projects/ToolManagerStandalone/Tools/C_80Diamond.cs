/*
 * Extends ISOLathe with a tip half angle and a back relief angle. Each conversion runs the base
 * version first and then reads or writes these two angles, so a row or Gibbs tool fills the shared
 * lathe data before them. ToGibbs sends nothing beyond what the base class sends.
 */
using System;
using System.Data;

using JalnoVia.PelveTo;

using ToolManager.Database;
using ToolManager.Database.Tables;
using ToolManager.Tools;

namespace ToolManager.Tools
{
    public sealed class C_80Diamond : ISOLathe
    {

        /// <summary>
        /// Both constructors load at once, so the object is filled by the time it is returned.
        /// </summary>
        public C_80Diamond(DataRow row) => FromDataRow(row);
        public C_80Diamond(int gibbsPosition) => FromGibbs(gibbsPosition);

        public double TipHalfAngle { get; private set; }
        public double BackRelief { get; private set; }
        public bool ShankFrontAttachment { get; private set; }
       
        public override void FromDataRow(DataRow row)
        {
            base.FromDataRow(row);
            // A DBNull column leaves that angle at 0.0.
            BackRelief = row["BackRelief"] != DBNull.Value ? Convert.ToDouble(row["BackRelief"]) : 0.0;
            TipHalfAngle = row["TipHalfAngle"] != DBNull.Value ? Convert.ToDouble(row["TipHalfAngle"]) : 0.0;
        }

        public override DataRow ToDataRow(DataRow row)
        {
            row = base.ToDataRow(row);
            // Both angles are rounded by RoundGibbsValue before they are stored.
            row["TipHalfAngle"] = RoundGibbsValue(TipHalfAngle);
            row["BackRelief"] = RoundGibbsValue(BackRelief);

            return row;
        }

        public override void FromGibbs(int position)
        {
            base.FromGibbs(position);
            // If the tool at this position is not a GC_80DiamondCLT, the as cast yields null and
            // the next call throws.
            GC_80DiamondCLT _80Diamond = gibbsLatheTool as GC_80DiamondCLT;
            double[] mpNew = new double[3];
            _80Diamond.GetTCShift(mpNew);
            BackRelief = _80Diamond.GetBackReliefAngle();
            TipHalfAngle = _80Diamond.GetTipHalfAngle();
        }

        public override void ToGibbs(int position)
        {
            base.ToGibbs(position);
        }
    }
}
