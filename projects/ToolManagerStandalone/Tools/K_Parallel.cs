/*
 * Adds no data of its own. Reading, writing and sending all run through L_Rectangle's overrides.
 */
using System.Data;
using JalnoVia.PelveTo;

namespace ToolManager.Tools
{
	public sealed class K_Parallel : L_Rectangle
	{
		public K_Parallel(DataRow row) : base()
		{
			FromDataRow(row);
		}

		public K_Parallel(int gibbsPosition) : base()
		{
			FromGibbs(gibbsPosition);
		}
	}
}
