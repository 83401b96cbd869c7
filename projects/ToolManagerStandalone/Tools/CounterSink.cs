/*
 * Extends Drill with a TaperLength and copies it between a DataRow and a GC_CounterSink object.
 * ToGibbs differs from its siblings: it sends TaperLength only when nonzero and also passes the
 * inherited Radius through SetRad.
 */
using System;
using System.Data;
using JalnoVia;
using JalnoVia.PelveTo;

namespace ToolManager.Tools
{
    public sealed class CounterSink : Drill
    {
        #region Constructors

        public CounterSink(DataRow row)
        {
            FromDataRow(row);
        }

        public CounterSink(int gibbsPosition)
        {
            FromGibbs(gibbsPosition);
        }

        #endregion // Constructors

        #region Public Properties

        public double TaperLength { get; private set; }

        #endregion // Public Properties

        #region DataRow

        public override void FromDataRow(DataRow row)
        {
            base.FromDataRow(row);
            this.TaperLength = row["TaperLength"] != System.DBNull.Value ? System.Convert.ToDouble(row["TaperLength"]) : 0;
        }

        public override DataRow ToDataRow(DataRow row)
        {
            row = base.ToDataRow(row);

            row["TaperLength"] = RoundGibbsValue(this.TaperLength);

            return row;
        }

        #endregion // DataRow

        #region IGibbsTool

        public override void FromGibbs(int position)
        {
            // read base class items
            base.FromGibbs(position);

            GC_CounterSink gcTool = (GC_CounterSink)this.gibbsMillTool;
            this.TaperLength = gcTool.GetTaperLen();
        }

        public override void ToGibbs(int position)
        {
            // write base class items
            base.ToGibbs(position);

            // set gibbs settings 
            GC_CounterSink gcTool = (GC_CounterSink)this.gibbsMillTool;
            // A zero TaperLength, as loaded from a DBNull cell, makes no SetTaperLen call; NaN
            // also fails the test, since Math.Abs(NaN) > 0 is false. A value like -2.5 passes
            // because the test uses the magnitude.
            if (Math.Abs(this.TaperLength) > 0)
            {
                gcTool.SetTaperLen(this.TaperLength);
            }

            // Called after base.ToGibbs and after the taper, so this is the last value this method
            // sends.
            gcTool.SetRad(base.Radius);
        }
        #endregion // IGibbsTool
    }
}
