/*
 * Loads and saves one CoroTurnPrimeB insert between a DataRow and a Gibbs tool position, adding
 * TipHalfAngle to the ISOLathe fields. Each constructor fills the object from one source, and
 * every override handles the base part before TipHalfAngle. ToGibbs sends only the inherited
 * fields.
 */
using System;
using System.Data;
using JalnoVia.PelveTo;

namespace ToolManager.Tools
{
	public sealed class CoroTurnPrimeB : ISOLathe
	{
		public CoroTurnPrimeB(DataRow row) : base()
		{
			FromDataRow(row);
		}

		public CoroTurnPrimeB(int gibbsPosition) : base()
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

			// If gibbsLatheTool is not a GC_PrimeBLT, the as-cast yields null and the next line
			// throws NullReferenceException.
			GC_PrimeBLT gcrLT = gibbsLatheTool as GC_PrimeBLT;
			TipHalfAngle = gcrLT.GetTipHalfAngle();
		}

		public override void ToGibbs(int position)
		{
			base.ToGibbs(position);
		}
	}
}
