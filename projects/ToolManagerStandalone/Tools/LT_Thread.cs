/*
 * Holds one LT_Thread insert's profile on top of ThreadingLathe's pitch data: style, three
 * thread-edge values, root and crest radii, half tip angle and base angle. It moves these between
 * a DataRow, the Gibbs tool at a position and this object. FromDataRow and FromGibbs each build a
 * fresh three-element ThreadEdge array, which ToDataRow and ToGibbs rely on. The style enum
 * crosses to Gibbs and back by integer value.
 */
using System;
using System.Data;
using JalnoVia.PelveTo;

namespace ToolManager.Tools
{
	public sealed class LT_Thread : ThreadingLathe
	{
		public LT_Thread(DataRow row) : base()
		{
			FromDataRow(row);
		}

		public LT_Thread(int gibbsPosition) : base()
		{
			FromGibbs(gibbsPosition);
		}

		/// <summary>
		/// Members are numbered by position, from UN = 0 to Round = 11. The casts to and from the
		/// Gibbs style enum use these numbers, so inserting or reordering members changes what
		/// stored values mean.
		/// </summary>
		public enum LT_ThreadStyle
		{
		    UN = 0,
            UNJ,
            ISO,
            NPT,
            Acme,
            Stub_Acme,
            Part60,
            PArt55,
            Whit55,
            BSPT,
            Trapez,
            Round,
		}

		public LT_ThreadStyle ThreadStyle { get; private set; }

		public double[] ThreadEdge { get; private set; }
		public double RootRadius { get; private set; }
		public double CrestRadius { get; private set; }
		public double HalfInsertTipAngle{ get; private set; }
		public double BaseAngle { get; private set; }

		public override void FromDataRow(DataRow row)
		{
			base.FromDataRow(row);

			// The ThreadEdge1 to ThreadEdge3 columns fill a new array, so ThreadEdge has three
			// elements after a row load.
			double[] te = new double[3];
			te[0] =										(row["ThreadEdge1"]		!= DBNull.Value) ? Convert.ToDouble(row["ThreadEdge1"])		: 0.0;
			te[1] =										(row["ThreadEdge2"]		!= DBNull.Value) ? Convert.ToDouble(row["ThreadEdge2"])		: 0.0;
			te[2] =										(row["ThreadEdge3"]		!= DBNull.Value) ? Convert.ToDouble(row["ThreadEdge3"])		: 0.0;
			ThreadEdge = te;
			RootRadius =								(row["RootRadius"]		!= DBNull.Value) ? Convert.ToDouble(row["RootRadius"])		: 0.0;
			CrestRadius =								(row["CrestRadius"]		!= DBNull.Value) ? Convert.ToDouble(row["CrestRadius"])		: 0.0;
			HalfInsertTipAngle =						(row["HalfInsertTipAngle"]!= DBNull.Value) ? Convert.ToDouble(row["HalfInsertTipAngle"])	: 0.0;
			BaseAngle =									(row["BaseAngle"]		!= DBNull.Value) ? Convert.ToDouble(row["BaseAngle"])		: 0.0;
			// The column is read as a double and cast to the enum, which truncates toward zero.
			// For example, 2.0 gives ISO, and an empty column gives UN.
			ThreadStyle =						(LT_ThreadStyle)((row["ThreadStyle"]	!= DBNull.Value) ? Convert.ToDouble(row["ThreadStyle"])		: 0.0);
		}

		public override DataRow ToDataRow(DataRow row)
		{
			row = base.ToDataRow(row);

			// Indexes 0 to 2 depend on the three-element array set by FromDataRow or FromGibbs.
			row["ThreadEdge1"] = RoundGibbsValue(ThreadEdge[0]);
			row["ThreadEdge2"] = RoundGibbsValue(ThreadEdge[1]);
			row["ThreadEdge3"] = RoundGibbsValue(ThreadEdge[2]);
			row["RootRadius"] = RoundGibbsValue(RootRadius);
			row["CrestRadius"] = RoundGibbsValue(CrestRadius);
			row["HalfInsertTipAngle"] = RoundGibbsValue(HalfInsertTipAngle);
			row["BaseAngle"] = RoundGibbsValue(BaseAngle);
			row["ThreadStyle"] = ThreadStyle;

			return row;
		}

		public override void FromGibbs(int position)
		{
			base.FromGibbs(position);

			GC_ThreadLLT gcLLT = gibbsLatheTool as GC_ThreadLLT;
			ThreadStyle = (LT_Thread.LT_ThreadStyle)gcLLT.GetThreadStyle();
			// GetThreadEdge fills the array passed in. ThreadEdge then points at that same array,
			// so the rounding below overwrites its entries in place.
			double[] te = new double[3];
			gcLLT.GetThreadEdge(te);
			ThreadEdge = te;
			ThreadEdge[0] = RoundGibbsValue(te[0]);
			ThreadEdge[1] = RoundGibbsValue(te[1]);
			ThreadEdge[2] = RoundGibbsValue(te[2]);
			RootRadius = gcLLT.GetRootRad();
			CrestRadius = gcLLT.GetCrestRad();
			HalfInsertTipAngle = gcLLT.GetHalfInsertTipAngle();
			BaseAngle = gcLLT.GetBaseAngle();
		}

		public override void ToGibbs(int position)
		{
			base.ToGibbs(position);

			GC_ThreadLLT gcLLT = gibbsLatheTool as GC_ThreadLLT;
			// The style is converted to gc_eThreadLStyle by integer value, not by name.
			gcLLT.SetThreadStyle((GC_ThreadLLT.gc_eThreadLStyle)ThreadStyle);
			gcLLT.SetThreadEdge(ThreadEdge);
			gcLLT.SetRootRad(RootRadius);
			gcLLT.SetCrestRad(CrestRadius);
			gcLLT.SetBaseAngle(BaseAngle);

			// Only one pitch value is sent, and a nonzero ThreadsPerInch wins over Pitch. A
			// negative value is sent as positive infinity, and when both are zero nothing is sent.
			// Example: ThreadsPerInch 0 with Pitch -99, as FromGibbs stores an infinite pitch,
			// calls SetPitch(PositiveInfinity). ThreadsPerInch 8 calls SetTPI(8) whatever Pitch
			// holds.
			if (ThreadsPerInch < 0)
				gcLLT.SetTPI(Double.PositiveInfinity);
			else if (ThreadsPerInch > 0)
				gcLLT.SetTPI(ThreadsPerInch);
			else if (Pitch < 0)
				gcLLT.SetPitch(Double.PositiveInfinity);
			else if (Pitch > 0)
				gcLLT.SetPitch(Pitch);
		}
	}
}
