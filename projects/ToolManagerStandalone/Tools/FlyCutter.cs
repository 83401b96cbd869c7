/*
 * No properties of its own; each constructor simply runs the inherited MillTool load for a row or
 * a Gibbs position.
 */
using System.Data;
using JalnoVia;
using JalnoVia.PelveTo;

namespace ToolManager.Tools
{
    public sealed class FlyCutter : MillTool
    {
        #region Constructors

        public FlyCutter(DataRow row)
        {
            FromDataRow(row);
        }

        public FlyCutter(int gibbsPosition)
        {
            FromGibbs(gibbsPosition);
        }

        #endregion // Constructors
    }
}
