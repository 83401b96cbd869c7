/*
 * Extends MillTool with a thread style and a tooth count and moves them between a DataRow and a
 * GC_FullProfileThreadMill object. Both values are integers, so they skip RoundGibbsValue, and the
 * style crosses between this enum and the Gibbs enum by numeric cast.
 */
using System.Data;
using JalnoVia;
using JalnoVia.PelveTo;

namespace ToolManager.Tools
{
    public sealed class FullProfileThreadMill : MillTool
    {
        #region ThreadStyle

        /// <summary>
        /// Members are numbered 0 to 5 in declaration order; the Gibbs conversion casts by number,
        /// so reordering them changes which Gibbs style each one maps to.
        /// </summary>
        public enum FullMill_ThreadStyle
        {
            UN = 0,
            UNJ,
            ISO,
            NPT,
            Whitworth55,
            BSP
        }

        #endregion // ThreadStyle

        #region Constructors

        public FullProfileThreadMill(DataRow row)
        {
            FromDataRow(row);
        }

        public FullProfileThreadMill(int gibbsPosition)
        {
            FromGibbs(gibbsPosition);
        }

        #endregion // Constructors
        #region Public Properties

        public FullMill_ThreadStyle MillThreadStyle { get; private set; }

        public int NumberOfTeeth { get; private set; }

        #endregion // Public Properties

        #region DataRow

        public override void FromDataRow(DataRow row)
        {
            base.FromDataRow(row);

            // DBNull gives 0, which is UN; an integer outside 0 to 5 is cast without error and
            // yields an unnamed style value.
            MillThreadStyle = (FullMill_ThreadStyle)(row["MillThreadStyle"] != System.DBNull.Value ? System.Convert.ToInt32(row["MillThreadStyle"]) : 0);
            NumberOfTeeth = row["NumberOfTeeth"] != System.DBNull.Value ? System.Convert.ToInt32(row["NumberOfTeeth"]) : 0;
        }

        public override DataRow ToDataRow(DataRow row)
        {
            row = base.ToDataRow(row);

            // The enum is assigned as is, not converted to an int, and NumberOfTeeth is stored
            // without RoundGibbsValue.
            row["MillThreadStyle"] = MillThreadStyle;
            row["NumberOfTeeth"] = NumberOfTeeth;

            return row;
        }

        #endregion // DataRow

        #region IGibbsTool

        public override void FromGibbs(int position)
        {
            // read base class items
            base.FromGibbs(position);

            GC_FullProfileThreadMill gcTool = (GC_FullProfileThreadMill)this.gibbsMillTool;
            // Example: a Gibbs style numbered 2 becomes ISO here, whatever name the Gibbs enum
            // gives to 2.
            this.MillThreadStyle = (FullMill_ThreadStyle)gcTool.GetThreadStyle();
            this.NumberOfTeeth = gcTool.GetNumTeeth();
        }

        public override void ToGibbs(int position)
        {
            // write base class items
            base.ToGibbs(position);

            // set gibbs settings 
            GC_FullProfileThreadMill gcTool = (GC_FullProfileThreadMill)this.gibbsMillTool;
            gcTool.SetThreadStyle((GC_FullProfileThreadMill.gc_eFullMillThreadStyle)this.MillThreadStyle);
            gcTool.SetNumTeeth(this.NumberOfTeeth);
        }
        #endregion // IGibbsTool
    }
}
