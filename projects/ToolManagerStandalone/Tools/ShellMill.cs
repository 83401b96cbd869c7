/*
 * No data beyond MillTool: the constructors only invoke the inherited load for a row or a Gibbs
 * position.
 */
using System.Data;
using JalnoVia;
using JalnoVia.PelveTo;

namespace ToolManager.Tools
{
    public sealed class ShellMill : MillTool
    {
        #region Constructors

        public ShellMill(DataRow row)
        {
            FromDataRow(row);
        }

        public ShellMill(int gibbsPosition)
        {
            FromGibbs(gibbsPosition);
        }

        #endregion // Constructors
    }
}
