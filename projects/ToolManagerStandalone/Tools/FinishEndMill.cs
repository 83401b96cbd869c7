/*
 * Holds no extra data; the constructors forward a DataRow or Gibbs position to the inherited
 * MillTool loaders.
 */
using System.Data;
using JalnoVia;
using JalnoVia.PelveTo;

namespace ToolManager.Tools
{
    public sealed class FinishEndMill : MillTool
    {
        #region Constructors

        public FinishEndMill(DataRow row)
        {
            FromDataRow(row);
        }

        public FinishEndMill(int gibbsPosition)
        {
            FromGibbs(gibbsPosition);
        }

        #endregion
    }
}
