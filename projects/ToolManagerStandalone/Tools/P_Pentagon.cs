/*
 * Adds TipHalfAngle to the ISOLathe fields, read from a DataRow or from the GC_PentagonPLT at a
 * Gibbs position and written to rows. ToGibbs sends the inherited fields plus the inherited
 * InsertAngle. TipHalfAngle is not sent.
 */
using System;
using System.Data;
using JalnoVia.PelveTo;

namespace ToolManager.Tools
{
	public sealed class P_Pentagon : ISOLathe
	{
		public P_Pentagon(DataRow row) : base()
        {
			FromDataRow(row);
		}

		public P_Pentagon(int gibbsPosition) : base()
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

			// If gibbsLatheTool is some other type, the as-cast is null and the next call throws.
			GC_PentagonPLT gcrLT = gibbsLatheTool as GC_PentagonPLT;
			TipHalfAngle = gcrLT.GetTipHalfAngle();
		}

		public override void ToGibbs(int position)
		{
			base.ToGibbs(position);

			(gibbsLatheTool as GC_PentagonPLT).SetInsertAngle(InsertAngle);
		}
	}
}
