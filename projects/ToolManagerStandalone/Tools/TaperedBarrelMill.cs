/*
 * Extends MillTool with a profile radius and a flat radius and copies both between a DataRow and a
 * GC_TaperedBarrelMill object. Each override runs MillTool's version first, then handles the
 * profile radius before the flat radius. It derives from MillTool directly, so it shares no code
 * with BarrelMill despite the similar ProfileRadius handling.
 */
using System.Data;
using JalnoVia;
using JalnoVia.PelveTo;

namespace ToolManager.Tools
{
    public sealed class TaperedBarrelMill : MillTool
    {
        #region Constructors

        public TaperedBarrelMill(DataRow row)
        {
            FromDataRow(row);
        }

        public TaperedBarrelMill(int gibbsPosition)
        {
            FromGibbs(gibbsPosition);
        }

        #endregion // Constructors

        #region Public Properties

        public double ProfileRadius { get; private set; }

        public double FlatRadius { get; private set; }

        #endregion // Public Properties

        #region DataRow

        public override void FromDataRow(DataRow row)
        {
            base.FromDataRow(row);

            // Both columns map DBNull to 0 independently, so the row may supply one radius and not
            // the other.
            ProfileRadius = row["ProfileRadius"] != System.DBNull.Value ? System.Convert.ToDouble(row["ProfileRadius"]) : 0;
            FlatRadius = row["FlatRadius"] != System.DBNull.Value ? System.Convert.ToDouble(row["FlatRadius"]) : 0;

        }

        public override DataRow ToDataRow(DataRow row)
        {
            row = base.ToDataRow(row);

            // Both values go through RoundGibbsValue before storage.
            row["ProfileRadius"] = RoundGibbsValue(ProfileRadius);
            row["FlatRadius"] = RoundGibbsValue(FlatRadius);

            return row;
        }

        #endregion // DataRow

        #region IGibbsTool

        public override void FromGibbs(int position)
        {
            // read base class items
            base.FromGibbs(position);

            // Cast after base.FromGibbs; a tool of any other type throws InvalidCastException.
            GC_TaperedBarrelMill gcTool = (GC_TaperedBarrelMill)this.gibbsMillTool;
            this.ProfileRadius = gcTool.GetProfileRad();
            this.FlatRadius = gcTool.GetFlatRad();
        }

        public override void ToGibbs(int position)
        {
            // write base class items
            base.ToGibbs(position);

            // set gibbs settings 
            GC_TaperedBarrelMill gcTool = (GC_TaperedBarrelMill)this.gibbsMillTool;
            gcTool.SetProfileRad(this.ProfileRadius);
            gcTool.SetFlatRad(this.FlatRadius);
        }
        #endregion // IGibbsTool
    }
}
