/*
 * Extends Bore with a CuttingLength value and copies it both ways, between a DataRow and a Gibbs
 * tool at an integer position. Every load and save first runs the Bore and MillTool chain through
 * base calls. It then handles the CuttingLength column or the GC_BackBore getter and setter, so
 * the inherited values are settled before this one.
 */
using System.Data;
using JalnoVia;
using JalnoVia.PelveTo;

namespace ToolManager.Tools
{
    public sealed class BackBore : Bore
    {
        #region Constructors

        public BackBore(DataRow row)
        {
            FromDataRow(row);
        }

        public BackBore(int gibbsPosition)
        {
            FromGibbs(gibbsPosition);
        }

        #endregion // Constructors

        #region Public Properties

        public double CuttingLength { get; private set; }

        #endregion // Public Properties

        #region DataRow

        public override void FromDataRow(DataRow row)
        {
            base.FromDataRow(row);

            // DBNull reads as 0; a table without a CuttingLength column makes the indexer throw.
            CuttingLength = row["CuttingLength"] != System.DBNull.Value ? System.Convert.ToDouble(row["CuttingLength"]) : 0;
        }

        public override DataRow ToDataRow(DataRow row)
        {
            row = base.ToDataRow(row);

            row["CuttingLength"] = RoundGibbsValue(CuttingLength);

            return row;
        }

        #endregion // DataRow

        #region IGibbsTool

        public override void FromGibbs(int position)
        {
            // read base class items
            base.FromGibbs(position);

            // Read only after base.FromGibbs returns; a tool of another type throws
            // InvalidCastException here.
            GC_BackBore gcTool = (GC_BackBore)this.gibbsMillTool;
            this.CuttingLength = gcTool.GetCuttingLen();
        }

        public override void ToGibbs(int position)
        {
            // write base class items
            base.ToGibbs(position);

            // set gibbs settings 
            GC_BackBore gcTool = (GC_BackBore)this.gibbsMillTool;
            gcTool.SetCuttingLen(this.CuttingLength);
        }
        #endregion // IGibbsTool
    }
}
