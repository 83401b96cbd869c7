/*
 * Adds no fields: both constructors pass the row or Gibbs position to the load methods inherited
 * from MillTool, with nothing beyond them.
 */
using System.Data;
using JalnoVia;
using JalnoVia.PelveTo;

namespace ToolManager.Tools
{
    public sealed class BallEndMill : MillTool
    {
        #region Constructors

        public BallEndMill(DataRow row)
        {
            FromDataRow(row);
        }

        public BallEndMill(int gibbsPosition)
        {
            FromGibbs(gibbsPosition);
        }

        #endregion // Constructors
    }
}
