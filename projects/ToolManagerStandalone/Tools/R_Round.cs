/*
 * Adds IncludedAngle and TipHalfAngle to the ISOLathe fields. Both are loaded from a DataRow or
 * from the GC_RoundRLT at a Gibbs position, and both are saved to rows. ToGibbs sends only
 * IncludedAngle, after the inherited fields.
 */
using System;
using System.Data;
using JalnoVia.PelveTo;

namespace ToolManager.Tools
{
	public sealed class R_Round : ISOLathe
	{
		public R_Round(DataRow row) : base()
        {
			FromDataRow(row);
		}

		public R_Round(int gibbsPosition) : base()
        {
			FromGibbs(gibbsPosition);
		}

		public double IncludedAngle { get; private set; }
		public double TipHalfAngle { get; private set; }

		public override void FromDataRow(DataRow row)
		{
			base.FromDataRow(row);

			IncludedAngle =		(row["IncludedAngle"]	!= DBNull.Value) ? Convert.ToDouble(row["IncludedAngle"])	: 0.0;
			TipHalfAngle =		(row["TipHalfAngle"]	!= DBNull.Value) ? Convert.ToDouble(row["TipHalfAngle"])	: 0.0;
		}

		public override DataRow ToDataRow(DataRow row)
		{
			row = base.ToDataRow(row);

			row["IncludedAngle"] = RoundGibbsValue(IncludedAngle);
			row["TipHalfAngle"] = RoundGibbsValue(TipHalfAngle);

			return row;
		}

		public override void FromGibbs(int position)
		{
			base.FromGibbs(position);

			// The as-cast needs a GC_RoundRLT; with any other type it is null and the getters
			// below throw.
			GC_RoundRLT gcrLT = gibbsLatheTool as GC_RoundRLT;

			IncludedAngle = gcrLT.GetIncludeAngle();
			TipHalfAngle = gcrLT.GetTipHalfAngle();
		}

		public override void ToGibbs(int position)
		{
			// The inherited ISOLathe values are sent before IncludedAngle.
			base.ToGibbs(position);

			(gibbsLatheTool as GC_RoundRLT).SetIncludedAngle(IncludedAngle);
		}
	}
}
