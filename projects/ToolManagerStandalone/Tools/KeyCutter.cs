/*
 * Adds no fields; both constructors only call the inherited MillTool load for a row or a Gibbs
 * position.
 */
using System.Data;
using JalnoVia;
using JalnoVia.PelveTo;

namespace ToolManager.Tools
{
    public sealed class KeyCutter : MillTool
    {
        #region Constructors

        public KeyCutter(DataRow row)
        {
            FromDataRow(row);
        }

        public KeyCutter(int gibbsPosition)
        {
            FromGibbs(gibbsPosition);
        }

        #endregion // Constructors
    }
}
