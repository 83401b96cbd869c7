/*
 * Holds no extra fields; both constructors just call the MillTool load for a DataRow or a Gibbs
 * position.
 */
using System.Data;
using JalnoVia;
using JalnoVia.PelveTo;

namespace ToolManager.Tools
{
    public sealed class SpotFaceTool : MillTool
    {
        #region Constructors

        public SpotFaceTool(DataRow row)
        {
            FromDataRow(row);
        }

        public SpotFaceTool(int gibbsPosition)
        {
            FromGibbs(gibbsPosition);
        }

        #endregion // Constructors
    }
}
