/*
 * Holds one N_Thread insert on top of ThreadingLathe's pitch data: style, type, width and flat
 * length. It copies these between a DataRow, the Gibbs tool at a position and this object. Both
 * enums cross to the Gibbs enums by integer value. ToGibbs also sends one pitch value chosen from
 * ThreadsPerInch and Pitch.
 */
using System;
using System.Data;
using JalnoVia.PelveTo;

namespace ToolManager.Tools
{
	public sealed class N_Thread : ThreadingLathe
	{
		public N_Thread(DataRow row) : base()
		{
			FromDataRow(row);
		}

		public N_Thread(int gibbsPosition) : base()
		{
			FromGibbs(gibbsPosition);
		}

		/// <summary>
		/// Members are numbered by position from UN = 0 to ISO = 9. The casts to and from
		/// gc_eThreadNStyle use these numbers, so member order decides which Gibbs style each value
		/// means.
		/// </summary>
		public enum N_ThreadStyle
		{
			UN = 0,
			UNJ,
			Acme,
			Stub_Acme,
			API,
			AB_PF_Leading,
			AB_PF_Trailing,
			NTF,
			NJF,
			ISO,
		};

		public N_ThreadStyle ThreadStyle { get; private set; }

		/// <summary>
		/// None = 0 through Utility = 6, matched to gc_eThreadNType by number in the same way.
		/// </summary>
		public enum N_ThreadType
		{
			None = 0,
			Cresting,
			Full,
			MultiForm,
			Partial,
			Positive,
			Utility,
		}

		public N_ThreadType ThreadType { get; private set; }
		public double Width { get; private set; }
		public double FlatLength { get; private set; }

		public override void FromDataRow(DataRow row)
		{
			base.FromDataRow(row);

			Width =			(row["Width"]		!= DBNull.Value) ? Convert.ToDouble(row["Width"])		: 0.0;
			FlatLength =	(row["FlatLength"]	!= DBNull.Value) ? Convert.ToDouble(row["FlatLength"])	: 0.0;
			// Each enum is read as a double and truncated. ThreadStyle 9.0 gives ISO, ThreadType
			// 2.0 gives Full, and empty columns give UN and None.
			ThreadStyle =	(N_ThreadStyle)((row["ThreadStyle"]	!= DBNull.Value) ? Convert.ToDouble(row["ThreadStyle"])	: 0.0);
			ThreadType =	(N_ThreadType)((row["ThreadType"]	!= DBNull.Value) ? Convert.ToDouble(row["ThreadType"])	: 0.0);
		}

		public override DataRow ToDataRow(DataRow row)
		{
			row = base.ToDataRow(row);

			row["Width"] = RoundGibbsValue(Width);
			row["FlatLength"] = RoundGibbsValue(FlatLength);
			row["ThreadStyle"] = ThreadStyle;
			row["ThreadType"] = ThreadType;

			return row;
		}

		public override void FromGibbs(int position)
		{
			base.FromGibbs(position);

			GC_ThreadNLT gcNLT = gibbsLatheTool as GC_ThreadNLT;
			ThreadStyle = (N_Thread.N_ThreadStyle)gcNLT.GetThreadStyle();
			ThreadType = (N_Thread.N_ThreadType)gcNLT.GetThreadType();
			Width = gcNLT.GetWidth();
			FlatLength = gcNLT.GetFlatLen();
		}

		public override void ToGibbs(int position)
		{
			base.ToGibbs(position);

			GC_ThreadNLT gcNLT = gibbsLatheTool as GC_ThreadNLT;
			gcNLT.SetThreadStyle((GC_ThreadNLT.gc_eThreadNStyle)ThreadStyle);
			gcNLT.SetThreadType((GC_ThreadNLT.gc_eThreadNType)ThreadType);
			gcNLT.SetWidth(Width);
			gcNLT.SetFlatLen(FlatLength);

			// A nonzero ThreadsPerInch is sent, and Pitch only when ThreadsPerInch is zero.
			// Negative values become positive infinity, and if both are zero no pitch value is
			// sent. For instance, ThreadsPerInch 0 with Pitch 1.5 calls SetPitch(1.5).
			if (ThreadsPerInch < 0)
				gcNLT.SetTPI(Double.PositiveInfinity);
			else if (ThreadsPerInch > 0)
				gcNLT.SetTPI(ThreadsPerInch);
			else if (Pitch < 0)
				gcNLT.SetPitch(Double.PositiveInfinity);
			else if (Pitch > 0)
				gcNLT.SetPitch(Pitch);
		}
	}
}
