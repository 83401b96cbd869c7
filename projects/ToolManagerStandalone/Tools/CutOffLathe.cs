/*
 * Maps a cut-off lathe tool between a database row and a Gibbs tool, adding tip width and face,
 * side, tip half and back relief angles to LatheTool's fields. NaN serves as the not-set marker:
 * FromDataRow turns a DBNull column into NaN (side angle excepted), and ToGibbs skips any setter
 * whose value is NaN, so the Gibbs tool keeps its own value there. Every method runs the base
 * version before its own fields.
 */
using System;
using System.Data;
using System.Windows.Forms;

using JalnoVia.PelveTo;

using ToolManager.Database;
using ToolManager.Database.Tables;

using static ToolManager.Database.Tables.Libraries;

namespace ToolManager.Tools
{
    public class CutOffLathe : LatheTool 
    {
        
        /// <summary>
        /// Does no loading; a derived constructor such as GroovingLathe's runs it implicitly and
        /// then calls the override it needs.
        /// </summary>
        public CutOffLathe() { }
        public CutOffLathe(DataRow row) => FromDataRow(row);
        public CutOffLathe(int gibbsPosition) => FromGibbs(gibbsPosition);

        public double TipWidth { get; private set; }
        public double FaceAngle { get; private set; }
        public double SideAngle { get; private set; }
        public double TipHalfAngle { get; private set; }
        public double BackRelief { get; private set; }

        public override void FromDataRow(DataRow row)
        {
            base.FromDataRow(row);
            TipWidth = row["TipWidth"] != DBNull.Value ? Convert.ToDouble(row["TipWidth"]) : double.NaN;
            FaceAngle = row["FaceAngle"] != DBNull.Value ? Convert.ToDouble(row["FaceAngle"]) : double.NaN;
            // Unlike the other fields, a missing side angle becomes 4.0 rather than NaN.
            SideAngle = row["SideAngle"] != DBNull.Value ? Convert.ToDouble(row["SideAngle"]) : 4.0;
            TipHalfAngle = row["TipHalfAngle"] != DBNull.Value ? Convert.ToDouble(row["TipHalfAngle"]) : double.NaN;
            BackRelief = row["BackRelief"] != DBNull.Value ? Convert.ToDouble(row["BackRelief"]) : double.NaN;
        }

        public override DataRow ToDataRow(DataRow row)
        {
            row = base.ToDataRow(row);

            row["TipWidth"] = RoundGibbsValue(this.TipWidth);
            row["FaceAngle"] = RoundGibbsValue(this.FaceAngle);
            row["SideAngle"] = RoundGibbsValue(this.SideAngle);
            row["TipHalfAngle"] = RoundGibbsValue(this.TipHalfAngle);
            row["BackRelief"] = RoundGibbsValue(this.BackRelief);

            return row;
        }

        public override void FromGibbs(int position)
        {
            base.FromGibbs(position);

            // This is null if the tool at this position is not a GC_CutOffLT, and the next call
            // then throws.
            GC_CutOffLT CutOffLathe = gibbsLatheTool as GC_CutOffLT;

            TipWidth = CutOffLathe.GetTipWidth();
            FaceAngle = CutOffLathe.GetFaceAngle();
            SideAngle = CutOffLathe.GetSideAngle();
            TipHalfAngle = CutOffLathe.GetTipHalfAngle();
            BackRelief = CutOffLathe.GetBackReliefAngle();
        }

        public override void ToGibbs(int position)
        {
            base.ToGibbs(position);

            GC_CutOffLT GibbsCutOffLathe = gibbsLatheTool as GC_CutOffLT;

            // Length is the only value with a fallback here: a NaN, as left by a DBNull column,
            // sends 14.224 instead.
            if (!double.IsNaN(this.Length))
            {
                GibbsCutOffLathe.SetLen(Length);
            }
            else
            {
                GibbsCutOffLathe.SetLen(14.224);
            }

            // Size, tip radius, tip width and face angle are sent only when set; a NaN leaves the
            // Gibbs value as it was.
            if (!double.IsNaN(this.Size))
            {
                GibbsCutOffLathe.SetSize(this.Size);
            }

            if (!double.IsNaN(this.TipRadius))
            {
                GibbsCutOffLathe.SetTipRad(this.TipRadius);
            }

            if (!double.IsNaN(this.TipWidth))
            {
                GibbsCutOffLathe.SetTipWidth(this.TipWidth);
            }

            if(!double.IsNaN(this.FaceAngle))
            {
                GibbsCutOffLathe.SetFaceAngle(this.FaceAngle);
            }
            
            // Side angle is always sent (a missing one was read as 4); BackRelief is sent only if
            // it is not NaN.
            GibbsCutOffLathe.SetSideAngle(SideAngle);
            if (!double.IsNaN(this.BackRelief))
            {
                GibbsCutOffLathe.SetBackReliefAngle(BackRelief);
            }
        }
    }
}
