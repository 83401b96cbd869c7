/*
 * Extends ISOLathe with a tip half angle and a back relief angle. After the base fields, these
 * move between a DataRow and a Gibbs tool: FromDataRow and FromGibbs fill them, and ToDataRow
 * writes them rounded. ToGibbs relies on the base alone.
 */
using System;
using System.Data;

using JalnoVia.PelveTo;

using ToolManager.Database;
using ToolManager.Database.Tables;
using ToolManager.Tools;

namespace ToolManager.Tools
{
    public sealed class S_Square : ISOLathe
    {
        /// <summary>
        /// Loading happens inside the constructor, from whichever source is passed.
        /// </summary>
        public S_Square(DataRow row) => FromDataRow(row);
        public S_Square(int gibbsPosition) => FromGibbs(gibbsPosition);

        public double TipHalfAngle { get; private set; }
        public double BackRelief { get; private set; }

        public override void FromDataRow(DataRow row)
        {
            base.FromDataRow(row);
            // A DBNull column sets the angle to 0.0.
            TipHalfAngle = row["TipHalfAngle"] != DBNull.Value ? Convert.ToDouble(row["TipHalfAngle"]) : 0.0;
            BackRelief = row["BackRelief"] != DBNull.Value ? Convert.ToDouble(row["BackRelief"]) : 0.0;
        }

        public override DataRow ToDataRow(DataRow row)
        {
            row = base.ToDataRow(row);
            // Each angle is rounded with RoundGibbsValue on the way into the row.
            row["TipHalfAngle"] = RoundGibbsValue(TipHalfAngle);
            row["BackRelief"] = RoundGibbsValue(BackRelief);

            return row; ;
        }

        public override void FromGibbs(int position)
        {
            base.FromGibbs(position);
            // The as cast yields null for a tool that is not a GC_SquareSLT, and the next call
            // then throws.
            GC_SquareSLT squareLathe = gibbsLatheTool as GC_SquareSLT;
            
            TipHalfAngle = squareLathe.GetTipHalfAngle();
            BackRelief = squareLathe.GetBackReliefAngle();
        }

        public override void ToGibbs(int position)
        {
            base.ToGibbs(position);
        }
    }
}
