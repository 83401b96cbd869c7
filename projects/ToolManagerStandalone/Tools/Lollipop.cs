/*
 * No extra data: the constructors pass a DataRow or Gibbs position straight to MillTool's loaders.
 */
using System.Data;
using JalnoVia;
using JalnoVia.PelveTo;

namespace ToolManager.Tools
{
    public sealed class Lollipop : MillTool
    {
        #region Constructors

        public Lollipop(DataRow row)
        {
            FromDataRow(row);
        }

        public Lollipop(int gibbsPosition)
        {
            FromGibbs(gibbsPosition);
        }

        #endregion
    }
}
