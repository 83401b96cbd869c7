/*
 * Extends MillTool with a TipAngle and is extended by CenterDrill, CounterSink, SpotDrill and Tap.
 * Each override calls MillTool first and then the TipAngle column or GC_Drill accessor, so each of
 * those subclasses gets TipAngle through inheritance or its own base call.
 */
using System.Data;
using JalnoVia;
using JalnoVia.PelveTo;

namespace ToolManager.Tools
{
    public class Drill : MillTool
    {
        #region Constructors

        /// <summary>
        /// Does nothing, letting derived constructors chain here implicitly and run the virtual
        /// load themselves exactly once.
        /// </summary>
        public Drill()
        {
        }

        public Drill(DataRow row)
        {
            FromDataRow(row);
        }

        public Drill(int gibbsPosition)
        {
            FromGibbs(gibbsPosition);
        }

        #endregion // Constructors

        #region Public Properties

        public double TipAngle { get; private set; }

        #endregion // Public Properties

        #region IGibbsTool

        public override void FromDataRow(DataRow row)
        {
            base.FromDataRow(row);

            // DBNull gives a TipAngle of 0; a non-numeric cell makes Convert throw.
            TipAngle = row["TipAngle"] != System.DBNull.Value ? System.Convert.ToDouble(row["TipAngle"]) : 0;
        }

        public override DataRow ToDataRow(DataRow row)
        {
            row = base.ToDataRow(row);

            row["TipAngle"] = RoundGibbsValue(TipAngle);

            return row;
        }

        public override void FromGibbs(int position)
        {
            // read base class items
            base.FromGibbs(position);

            GC_Drill gcTool = (GC_Drill)this.gibbsMillTool;
            this.TipAngle = gcTool.GetTipAngle();
        }

        public override void ToGibbs(int position)
        {
            // write base class items
            base.ToGibbs(position);

            // set gibbs settings 
            GC_Drill gcTool = (GC_Drill)this.gibbsMillTool;
            gcTool.SetTipAngle(this.TipAngle);
        }
        #endregion // IGibbsTool
    }
}
