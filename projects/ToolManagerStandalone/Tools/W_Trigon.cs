/*
 * Adds TipHalfAngle to the ISOLathe fields, read from a DataRow or from the GC_TrigonWLT at a
 * Gibbs position and written to rows. ToGibbs sends only the inherited fields.
 */
using System;
using System.Data;
using JalnoVia.PelveTo;

namespace ToolManager.Tools
{
	public sealed class W_Trigon : ISOLathe
	{
		public W_Trigon(DataRow row) : base()
        {
			FromDataRow(row);
		}

		public W_Trigon(int gibbsPosition) : base()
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

			// If gibbsLatheTool is not a GC_TrigonWLT, the as-cast is null and the next line
			// throws.
			GC_TrigonWLT gcrLT = gibbsLatheTool as GC_TrigonWLT;
			TipHalfAngle = gcrLT.GetTipHalfAngle();
		}

		public override void ToGibbs(int position)
		{
			base.ToGibbs(position);
		}
	}
}
