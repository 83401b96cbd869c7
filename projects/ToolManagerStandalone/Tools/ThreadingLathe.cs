/*
 * Base for the threading lathe tools. It adds threads per inch, pitch, a threads-per-inch flag and
 * the tip half angle to LatheTool. It loads them from a DataRow or from the GC_ThreadLT at a Gibbs
 * position and saves them to rows. It sends nothing extra to Gibbs; LT_Thread and N_Thread read
 * ThreadsPerInch and Pitch to choose what to send.
 */
using System;
using JalnoVia.PelveTo;
using System.Data;

namespace ToolManager.Tools
{
	public class ThreadingLathe : LatheTool
	{ 
		public ThreadingLathe() : base() { }

		public double ThreadsPerInch { get; private set; }
		public double Pitch { get; private set; }
		public bool IsThreadsPerInchStyle { get; private set; }
		public double TipHalfAngle { get; private set; }
		public override void FromDataRow(DataRow row)
		{
			base.FromDataRow(row);

			// These column names end in 1. An empty flag column reads as false, and empty numeric
			// columns read as 0.0.
			ThreadsPerInch =		(row["ThreadsPerInch1"]			!= DBNull.Value) ? Convert.ToDouble(row["ThreadsPerInch1"])			: 0.0;
			Pitch =					(row["Pitch1"]					!= DBNull.Value) ? Convert.ToDouble(row["Pitch1"])					: 0.0;
			IsThreadsPerInchStyle =	(row["IsThreadsPerInchStyle"]	!= DBNull.Value) ? Convert.ToBoolean(row["IsThreadsPerInchStyle"])	: false;
			TipHalfAngle =			(row["TipHalfAngle"]			!= DBNull.Value) ? Convert.ToDouble(row["TipHalfAngle"])			: 0.0;
		}

		public override DataRow ToDataRow(DataRow row)
		{
			row = base.ToDataRow(row);

			row["ThreadsPerInch1"] = RoundGibbsValue(ThreadsPerInch);
			row["Pitch1"] = RoundGibbsValue(Pitch);
			row["IsThreadsPerInchStyle"] = IsThreadsPerInchStyle;
			row["TipHalfAngle"] = RoundGibbsValue(TipHalfAngle);

			return row;
		}

		public override void FromGibbs(int position)
		{
			base.FromGibbs(position);

			GC_ThreadLT gcTLT = gibbsLatheTool as GC_ThreadLT;

			ThreadsPerInch = RoundGibbsValue(gcTLT.GetTPI());
			Pitch = RoundGibbsValue(gcTLT.GetPitch());
			// An infinite rounded pitch is stored as -99. LT_Thread and N_Thread send any negative
			// Pitch back as positive infinity.
			if (Double.IsInfinity(Pitch))
				Pitch = -99;
			IsThreadsPerInchStyle = gcTLT.IsTPIStyle();
			TipHalfAngle = gcTLT.GetTipHalfAngle();
		}

		public override void ToGibbs(int position)
		{
			base.ToGibbs(position);
		}
	}
}
