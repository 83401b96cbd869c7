/*
 * Adds TipHalfAngle to the ISOLathe fields, read from a DataRow or from the GC_TriangleTLT at a
 * Gibbs position and written to rows. ToGibbs sends only the inherited fields.
 */
using System;
using System.Data;
using JalnoVia.PelveTo;

namespace ToolManager.Tools
{
	public sealed class T_Triangle : ISOLathe
	{
		public T_Triangle(DataRow row) : base()
        {
			FromDataRow(row);
		}

		public T_Triangle(int gibbsPosition) : base()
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

			// If gibbsLatheTool is not a GC_TriangleTLT, the as-cast is null and the next line
			// throws.
			GC_TriangleTLT gcrLT = gibbsLatheTool as GC_TriangleTLT;
			TipHalfAngle = gcrLT.GetTipHalfAngle();
		}

		public override void ToGibbs(int position)
		{
			base.ToGibbs(position);
		}
	}
}
