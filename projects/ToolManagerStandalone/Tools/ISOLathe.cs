/*
 * Base for the insert-shaped lathe tools. It extends LatheTool with inscribed circle, notch ramp
 * and back relief, and copies them in both directions between a DataRow, a Gibbs tool position and
 * this object. Subclasses override the same four methods and call these first, so these columns
 * and Gibbs calls come before their own.
 */
using System;
using System.Data;
using JalnoVia.PelveTo;

namespace ToolManager.Tools
{
	public class ISOLathe : LatheTool
	{
		public ISOLathe() : base() { }

		public double InscribedCircle { get; private set; }
		public double NotchRamp { get; private set; }
		public double BackRelief { get; private set; }

		/// <summary>
		/// A DBNull column becomes 0.0. A missing column makes the DataRow indexer throw
		/// ArgumentException.
		/// </summary>
		public override void FromDataRow(DataRow row)
		{
			base.FromDataRow(row);

			InscribedCircle =	(row["InscribedCircle"] != DBNull.Value) ? Convert.ToDouble(row["InscribedCircle"]) : 0.0;
			NotchRamp =			(row["NotchRamp"]		!= DBNull.Value) ? Convert.ToDouble(row["NotchRamp"])		: 0.0;
			BackRelief =		(row["BackRelief"]		!= DBNull.Value) ? Convert.ToDouble(row["BackRelief"])		: 0.0;
		}

		public override DataRow ToDataRow(DataRow row)
		{
			row = base.ToDataRow(row);

			row["InscribedCircle"] = RoundGibbsValue(InscribedCircle);
			row["NotchRamp"] = RoundGibbsValue(NotchRamp);
			row["BackRelief"] = RoundGibbsValue(BackRelief);

			return row;
		}

		public override void FromGibbs(int position)
		{
			base.FromGibbs(position);

			// Every subclass's Gibbs tool must also be a GC_ISOLathe. Otherwise this cast is null
			// and the next line throws.
			GC_ISOLathe gcISO = gibbsLatheTool as GC_ISOLathe;
			InscribedCircle = gcISO.GetInscribedCircle();
			NotchRamp = gcISO.GetNotchRamp();
			BackRelief = gcISO.GetBackReliefAngle();
		}

		public override void ToGibbs(int position)
		{
			base.ToGibbs(position);

			GC_ISOLathe gcISO = gibbsLatheTool as GC_ISOLathe;
			gcISO.SetInscribedCircle(InscribedCircle);
			gcISO.SetNotchRamp(NotchRamp);
			gcISO.SetBackReliefAngle(BackRelief);
		}
	}
}
