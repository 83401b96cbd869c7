/*
 * Extends MillTool with a TipAngle and copies it between a DataRow and a GC_ThrdMillHalf object at
 * a Gibbs position. It derives from MillTool rather than Drill, so its TipAngle is a separate
 * property even though it uses the same TipAngle column name.
 */
using System;
using System.Data;
using JalnoVia;
using JalnoVia.PelveTo;
namespace ToolManager.Tools
{
    public sealed class ThreadMill : MillTool
    {
        #region Constructors

        public ThreadMill(DataRow row)
        {
            FromDataRow(row);
        }

        public ThreadMill(int gibbsPosition)
        {
            FromGibbs(gibbsPosition);
        }

        public double TipAngle { get; private set; }

        #endregion // Constructors

        #region DataRow

        public override void FromDataRow(DataRow row)
        {
            base.FromDataRow(row);

            // DBNull gives 0; otherwise the cell must convert to double.
            TipAngle = row["TipAngle"] != System.DBNull.Value ? System.Convert.ToDouble(row["TipAngle"]) : 0;
        }

        public override DataRow ToDataRow(DataRow row)
        {
            row = base.ToDataRow(row);

            row["TipAngle"] = RoundGibbsValue(TipAngle);

            return row;
        }

        #endregion // DataRow

        #region IGibbsTool

        public override void FromGibbs(int position)
        {
            // read base class items
            base.FromGibbs(position);

            // The Gibbs type here is GC_ThrdMillHalf, not a type named after this class; any other
            // object throws InvalidCastException.
            GC_ThrdMillHalf gcTool = (GC_ThrdMillHalf)this.gibbsMillTool;
            this.TipAngle = gcTool.GetTipAngle();
        }

        public override void ToGibbs(int position)
        {
            // write base class items
            base.ToGibbs(position);

            // set gibbs settings 
            GC_ThrdMillHalf gcTool = (GC_ThrdMillHalf)this.gibbsMillTool;
            gcTool.SetTipAngle(this.TipAngle);
        }
        #endregion // IGibbsTool
    }
}
