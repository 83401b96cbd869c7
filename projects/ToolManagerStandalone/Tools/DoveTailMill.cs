/*
 * Adds no fields: both constructors run the inherited MillTool load for a DataRow or a Gibbs
 * position, and that is all.
 */
using System.Data;
using JalnoVia;
using JalnoVia.PelveTo;

namespace ToolManager.Tools
{
    public sealed class DoveTailMill : MillTool
    {
        #region Constructors

        public DoveTailMill(DataRow row)
        {
            FromDataRow(row);
        }

        public DoveTailMill(int gibbsPosition)
        {
            FromGibbs(gibbsPosition);
        }

        #endregion // Constructors
    }
}
