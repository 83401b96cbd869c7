/*
 * Adds TipHalfAngle to the ISOLathe fields, read from a DataRow or from the GC_ProfileVNLT at a
 * Gibbs position and written to rows. ToGibbs sends only the inherited fields.
 */
using System;
using System.Data;
using JalnoVia.PelveTo;

namespace ToolManager.Tools
{
	public sealed class VN_Profile : ISOLathe
	{
		public VN_Profile(DataRow row) : base()
        {
			FromDataRow(row);
		}

		public VN_Profile(int gibbsPosition) : base()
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

			// If gibbsLatheTool is not a GC_ProfileVNLT, the as-cast is null and the next line
			// throws.
			GC_ProfileVNLT gcrLT = gibbsLatheTool as GC_ProfileVNLT;
			TipHalfAngle = gcrLT.GetTipHalfAngle();
		}

		public override void ToGibbs(int position)
		{
			base.ToGibbs(position);
		}
	}
}
