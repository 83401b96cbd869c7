/*
 * Adds TipHalfAngle directly to LatheTool, not ISOLathe. It reads the value from a DataRow or from
 * the GC_UtilLT at a Gibbs position and writes it to rows. ToGibbs sends only the LatheTool
 * fields.
 */
using System;
using System.Data;
using JalnoVia.PelveTo;

namespace ToolManager.Tools
{
	public sealed class UtilLT : LatheTool
	{
		public UtilLT(DataRow row) : base()
		{
			FromDataRow(row);
		}

		public UtilLT(int gibbsPosition) : base()
		{
			FromGibbs(gibbsPosition);
		}

		public double TipHalfAngle { get; private set; }

		public override void FromDataRow(DataRow row)
		{
			base.FromDataRow(row);

			TipHalfAngle =		(row["TipHalfAngle"]	!= DBNull.Value) ? Convert.ToDouble(row["TipHalfAngle"])	: 0.0;
		}

		public override DataRow ToDataRow(DataRow row)
		{
			row = base.ToDataRow(row);

			row["TipHalfAngle"] = RoundGibbsValue(TipHalfAngle);

			return row;
		}

		public override void FromGibbs(int position)
		{
			base.FromGibbs(position);

			// If gibbsLatheTool is not a GC_UtilLT, the as-cast is null and the next line throws.
			GC_UtilLT gcrLT = gibbsLatheTool as GC_UtilLT;
			TipHalfAngle = gcrLT.GetTipHalfAngle();
		}

		public override void ToGibbs(int position)
		{
			base.ToGibbs(position);
		}
	}
}
