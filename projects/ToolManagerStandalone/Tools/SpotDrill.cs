/*
 * Adds nothing to Drill; the constructors run the inherited Drill load, so TipAngle and MillTool
 * values are all it carries.
 */
using System.Data;
using JalnoVia;
using JalnoVia.PelveTo;

namespace ToolManager.Tools
{
    public sealed class SpotDrill : Drill
    {
        #region Constructors

        public SpotDrill(DataRow row)
        {
            FromDataRow(row);
        }

        public SpotDrill(int gibbsPosition)
        {
            FromGibbs(gibbsPosition);
        }

        #endregion // Constructors
    }
}
