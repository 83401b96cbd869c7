/*
 * Maps a grooving lathe tool, extending CutOffLathe with tip length, deflection compensation
 * settings, a full-radius flag and its own back relief angle. Each conversion runs the CutOffLathe
 * version first and then handles these fields. When writing, the grooving values therefore come
 * last and win wherever a column or setter is shared.
 */
using System;
using System.Data;

using JalnoVia.PelveTo;

using ToolManager.Database;
using ToolManager.Database.Tables;

using static ToolManager.Database.Tables.Libraries;

namespace ToolManager.Tools
{
    public sealed class GroovingLathe : CutOffLathe
    {
        /// <summary>
        /// The implicit CutOffLathe() base constructor loads nothing, so the row is read once,
        /// through this override.
        /// </summary>
        public GroovingLathe(DataRow row) => FromDataRow(row);
        public GroovingLathe(int gibbsPosition) => FromGibbs(gibbsPosition);

        public double TipLength { get; private set; }
        public bool UseDeflectionCompensation { get; private set; }
        public int DeflectionCompensation { get; private set; }
        public bool UseFullRadius { get; private set; }

        /// <summary>
        /// Hides CutOffLathe.BackRelief: both read the BackRelief column, but here DBNull gives 0.0
        /// where the base gives NaN.
        /// </summary>
        public double BackRelief { get; private set; }
        
        public override void FromDataRow(DataRow row)
        {
            base.FromDataRow(row);
            // A missing tip length stays NaN until ToGibbs replaces it with 0.
            TipLength = row["TipLength"] != DBNull.Value ? Convert.ToDouble(row["TipLength"]) : double.NaN;
            UseDeflectionCompensation = row["UseDeflectionCompensation"] != DBNull.Value ? Convert.ToBoolean(row["UseDeflectionCompensation"]) : false;
            DeflectionCompensation = row["DeflectionCompensation"] != DBNull.Value ? Convert.ToInt32(row["DeflectionCompensation"]) : 0;
            UseFullRadius = row["UseFullRadius"] != DBNull.Value ? Convert.ToBoolean(row["UseFullRadius"]) : false;
            BackRelief = row["BackRelief"] != DBNull.Value ? Convert.ToDouble(row["BackRelief"]) : 0.0;

        }

        public override DataRow ToDataRow(DataRow row)
        {
            row = base.ToDataRow(row);
            
                row["TipLength"] = RoundGibbsValue(this.TipLength);
                row["UseDeflectionCompensation"] = this.UseDeflectionCompensation;
                row["DeflectionCompensation"] = this.DeflectionCompensation;
                row["UseFullRadius"] = this.UseFullRadius;
                // Overwrites the rounded back relief that the base wrote to the same column,
                // storing this value unrounded.
                row["BackRelief"] = this.BackRelief;

            return row;
            }

        public override void FromGibbs(int position)
        {
            base.FromGibbs(position);
            
            GC_GrooveLT grooveLT = gibbsLatheTool as GC_GrooveLT;
            
            TipLength = grooveLT.GetTipLen();
            UseDeflectionCompensation = grooveLT.GetUseDeflectionComp();
            DeflectionCompensation = grooveLT.GetDeflectionComp();
            UseFullRadius = grooveLT.GetUseFullRad();
            BackRelief = grooveLT.GetBackReliefAngle();

        }

        public override void ToGibbs(int position)
        {
            base.ToGibbs(position);
            GC_GrooveLT gibbsGroovingLathe = gibbsLatheTool as GC_GrooveLT;

            // Thickness is inherited; a NaN thickness sends 3.0 instead.
            if (!double.IsNaN(this.Thickness))
            {
                gibbsGroovingLathe.SetThickness(this.Thickness);
            }
            else
            {
                gibbsGroovingLathe.SetThickness(3.0);
            }

            // A NaN tip length sends 0.
            if (!double.IsNaN(this.TipLength))
            {
                gibbsGroovingLathe.SetTipLen(this.TipLength);
            }
            else
            {
                gibbsGroovingLathe.SetTipLen(0);
            }
            
            gibbsGroovingLathe.SetUseDeflectionComp(this.UseDeflectionCompensation);
            gibbsGroovingLathe.SetDeflectionComp(this.DeflectionCompensation);
            gibbsGroovingLathe.SetUseFullRad(this.UseFullRadius);
            // This is sent unconditionally after the base may have sent its own back relief, so a
            // DBNull row gives the Gibbs tool 0.0.
            gibbsGroovingLathe.SetBackReliefAngle(this.BackRelief);
       
        }
    }
}
