/*
 * Adds nothing to MillTool; each constructor only runs the inherited load from a DataRow or a
 * Gibbs position.
 */
using System.Data;
using JalnoVia;
using JalnoVia.PelveTo;

namespace ToolManager.Tools
{
    public sealed class RoughEndMill : MillTool
    {
        #region Constructors

        public RoughEndMill(DataRow row)
        {
            FromDataRow(row);
        }

        public RoughEndMill(int gibbsPosition)
        {
            FromGibbs(gibbsPosition);
        }

        #endregion // Constructors
    }
}
