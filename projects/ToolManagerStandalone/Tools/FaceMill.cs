/*
 * Extends MillTool with four head values, lead angle, nose radius, head radius and head length,
 * and copies them between a DataRow and a GC_FaceMill object at a Gibbs position. Every override
 * runs the MillTool version first. The DataRow side handles the four in one order, while the Gibbs
 * side reads and writes head length before head radius.
 */
using System.Data;
using JalnoVia;
using JalnoVia.PelveTo;

namespace ToolManager.Tools
{
    public sealed class FaceMill : MillTool
    {
        #region Constructors

        public FaceMill(DataRow row)
        {
            FromDataRow(row);
        }

        public FaceMill(int gibbsPosition)
        {
            FromGibbs(gibbsPosition);
        }

        #endregion // Constructors

        #region Public Properties

        public double LeadAngle { get; private set; }

        public double NoseRadius { get; private set; }

        public double HeadRadius { get; private set; }

        public double HeadLength { get; private set; }

        #endregion // Public Properties

        #region DataRow

        public override void FromDataRow(DataRow row)
        {
            base.FromDataRow(row);

            // Each of the four columns maps DBNull to 0 on its own; a missing column throws from
            // the indexer before the later properties are assigned, leaving them at their earlier
            // values.
            LeadAngle = row["LeadAngle"] != System.DBNull.Value ? System.Convert.ToDouble(row["LeadAngle"]) : 0;
            NoseRadius = row["NoseRadius"] != System.DBNull.Value ? System.Convert.ToDouble(row["NoseRadius"]) : 0;
            HeadRadius = row["HeadRadius"] != System.DBNull.Value ? System.Convert.ToDouble(row["HeadRadius"]) : 0;
            HeadLength = row["HeadLength"] != System.DBNull.Value ? System.Convert.ToDouble(row["HeadLength"]) : 0;
        }

        public override DataRow ToDataRow(DataRow row)
        {
            row = base.ToDataRow(row);

            // RoundGibbsValue is applied to every value, the angle included, before storage.
            row["LeadAngle"] = RoundGibbsValue(LeadAngle);
            row["NoseRadius"] = RoundGibbsValue(NoseRadius);
            row["HeadRadius"] = RoundGibbsValue(HeadRadius);
            row["HeadLength"] = RoundGibbsValue(HeadLength);

            return row;
        }

        #endregion // DataRow

        #region IGibbsTool

        public override void FromGibbs(int position)
        {
            // read base class items
            base.FromGibbs(position);

            // Cast after base.FromGibbs; a tool that is not a GC_FaceMill throws
            // InvalidCastException.
            GC_FaceMill gcTool = (GC_FaceMill)this.gibbsMillTool;
            LeadAngle = gcTool.GetLeadAngle();
            NoseRadius = gcTool.GetNoseRad();
            HeadLength = gcTool.GetHeadLen();
            HeadRadius = gcTool.GetHeadRad();

        }

        public override void ToGibbs(int position)
        {
            // write base class items
            base.ToGibbs(position);

            // set gibbs settings 
            GC_FaceMill gcTool = (GC_FaceMill)this.gibbsMillTool;
            gcTool.SetLeadAngle(LeadAngle);
            gcTool.SetNoseRad(NoseRadius);
            gcTool.SetHeadLen(HeadLength);
            gcTool.SetHeadRad(HeadRadius);
        }
        #endregion // IGibbsTool
    }
}
