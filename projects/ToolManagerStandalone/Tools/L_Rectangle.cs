/*
 * Rectangular insert type built on ISOLathe that adds tip half angle, width and its own back
 * relief. It copies them between a DataRow, the Gibbs tool at a position and this object.
 * K_Parallel derives from it unchanged. ToGibbs sends width and back relief but not the tip half
 * angle.
 */
using System;
using System.Data;
using JalnoVia.PelveTo;

namespace ToolManager.Tools
{
	public class L_Rectangle : ISOLathe
	{
		/// <summary>
		/// Loads nothing, so subclass constructors can load through their own calls.
		/// </summary>
		public L_Rectangle() : base() { }

		public L_Rectangle(DataRow row) : base()
		{
			FromDataRow(row);
		}

		public L_Rectangle(int gibbsPosition) : base()
		{
			FromGibbs(gibbsPosition);
		}

		public double TipHalfAngle { get; private set; }
		public double Width { get; private set; }
		/// <summary>
		/// Hides ISOLathe.BackRelief. Both read the same BackRelief column, but code typed as
		/// ISOLathe sees the base property. FromGibbs fills that one from GC_ISOLathe and this one
		/// from GC_RectangleLLT.
		/// </summary>
		public double BackRelief { get; private set; }

		public override void FromDataRow(DataRow row)
		{
			base.FromDataRow(row);

			TipHalfAngle =		(row["TipHalfAngle"]	!= DBNull.Value) ? Convert.ToDouble(row["TipHalfAngle"])	: 0.0;
			Width =				(row["Width"]			!= DBNull.Value) ? Convert.ToDouble(row["Width"])			: 0.0;
			BackRelief =		(row["BackRelief"]		!= DBNull.Value) ? Convert.ToDouble(row["BackRelief"])		: 0.0;
		}

		public override DataRow ToDataRow(DataRow row)
		{
			row = base.ToDataRow(row);

			row["TipHalfAngle"] = RoundGibbsValue(TipHalfAngle);
			row["Width"] = RoundGibbsValue(Width);
			row["BackRelief"] = RoundGibbsValue(BackRelief);

			return row;
		}

		public override void FromGibbs(int position)
		{
			base.FromGibbs(position);

			// gibbsLatheTool must be a GC_RectangleLLT as well as the GC_ISOLathe the base cast
			// needs, or this cast is null.
			GC_RectangleLLT gcR = gibbsLatheTool as GC_RectangleLLT;

			TipHalfAngle = gcR.GetTipHalfAngle();
			Width = gcR.GetWidth();
			BackRelief = gcR.GetBackReliefAngle();
		}

		public override void ToGibbs(int position)
		{
			base.ToGibbs(position);

			GC_RectangleLLT gcR = gibbsLatheTool as GC_RectangleLLT;
			gcR.SetWidth(Width);
			gcR.SetBackReliefAngle(BackRelief);
		}
	}
}
