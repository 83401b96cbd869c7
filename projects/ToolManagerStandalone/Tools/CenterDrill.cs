/*
 * Extends Drill with pilot, shoulder, draft angle, bell and form-type data and copies it between a
 * DataRow and a GC_CenterDrill object at a Gibbs position. Every override calls the Drill chain
 * first, so TipAngle and the MillTool values are handled before these. The form type is kept as a
 * plain int, CenterDrillType, and is turned back into a GC_CenterDrill enum member in ToGibbs
 * through a switch over three known values.
 */
using System;
using System.Data;
using JalnoVia;
using JalnoVia.PelveTo;

namespace ToolManager.Tools
{
    public sealed class CenterDrill : Drill
    {
        #region Constructors

        public CenterDrill(DataRow row)
        {
            FromDataRow(row);
        }

        public CenterDrill(int gibbsPosition)
        {
            FromGibbs(gibbsPosition);
        }

        #endregion // Constructors

        #region Public Properties

        public double PilotRadius { get; private set; }

        public double PilotLength { get; private set; }

        public double ShoulderRadius { get; private set; }

        /// <summary>
        /// Holds the underlying number of a GC_CenterDrill.gc_teCDrillType member, as read in
        /// FromGibbs and matched in ToGibbs; the DataRow side loads and saves it as an int with no
        /// rounding.
        /// </summary>
        public int CenterDrillType { get; private set; }

        public GC_CenterDrill.gc_teCDrillType gc_TeCDrillType { get; private set; }

        public double CenterDrillFormRRadH { get; private set; }
        
        public double CenterDrillFormRRadV { get; private set; }
        
        public double CenterDrillFormRRad { get; private set; }
        
        public double CenterDrillADraftAngle { get; private set; }

        public double CenterDrillBDraftAngle { get; private set; }
        
        public double CenterDrillBSecDraftAngle { get; private set; }

        public double CenterDrillBellDia { get; private set; }

        public double CenterDrillRTipLength { get; private set; }


        #endregion // Public Properties

        #region DataRow

        public override void FromDataRow(DataRow row)
        {
            base.FromDataRow(row);

            // Every column here follows the same rule: DBNull gives 0, any other value goes
            // through Convert, which throws if the cell cannot be converted, and an absent column
            // makes the indexer throw.
            PilotRadius = row["PilotRadius"] != System.DBNull.Value ? System.Convert.ToDouble(row["PilotRadius"]) : 0;
            PilotLength = row["PilotLength"] != System.DBNull.Value ? System.Convert.ToDouble(row["PilotLength"]) : 0;
            ShoulderRadius = row["ShoulderRadius"] != System.DBNull.Value ? System.Convert.ToDouble(row["ShoulderRadius"]) : 0;
            // Converted to int, not double; a DBNull type becomes 0, which ToGibbs only acts on if
            // 0 matches one of its three cases.
            CenterDrillType = row["CenterDrillType"] != System.DBNull.Value ? System.Convert.ToInt32(row["CenterDrillType"]) : 0;
            CenterDrillFormRRadH = row["CenterDrillFormRRadH"] != System.DBNull.Value ? System.Convert.ToDouble(row["CenterDrillFormRRadH"]) : 0;
            CenterDrillFormRRadV = row["CenterDrillFormRRadV"] != System.DBNull.Value ? System.Convert.ToDouble(row["CenterDrillFormRRadV"]) : 0;
            CenterDrillFormRRad = row["CenterDrillFormRRad"] != System.DBNull.Value ? System.Convert.ToDouble(row["CenterDrillFormRRad"]) : 0;
            CenterDrillADraftAngle = row["CenterDrillADraftAngle"] != System.DBNull.Value ? System.Convert.ToDouble(row["CenterDrillADraftAngle"]) : 0;
            CenterDrillBDraftAngle = row["CenterDrillBDraftAngle"] != System.DBNull.Value ? System.Convert.ToDouble(row["CenterDrillBDraftAngle"]) : 0;
            CenterDrillBSecDraftAngle = row["CenterDrillBSecDraftAngle"] != System.DBNull.Value ? System.Convert.ToDouble(row["CenterDrillBSecDraftAngle"]) : 0;
            CenterDrillBellDia = row["CenterDrillBellDia"] != System.DBNull.Value ? System.Convert.ToDouble(row["CenterDrillBellDia"]) : 0;
        }

        public override DataRow ToDataRow(DataRow row)
        {
            row = base.ToDataRow(row);

            row["PilotRadius"] = RoundGibbsValue(PilotRadius);
            row["PilotLength"] = RoundGibbsValue(PilotLength);
            row["ShoulderRadius"] = RoundGibbsValue(ShoulderRadius);
            // The form type is written as the raw int, skipping RoundGibbsValue, so it round-trips
            // exactly; the other values all pass through RoundGibbsValue.
            row["CenterDrillType"] = CenterDrillType;
            row["CenterDrillFormRRadH"] = RoundGibbsValue(CenterDrillFormRRadH);
            row["CenterDrillFormRRadV"] = RoundGibbsValue(CenterDrillFormRRadV);
            row["CenterDrillFormRRad"] = RoundGibbsValue(CenterDrillFormRRad);
            row["CenterDrillADraftAngle"] = RoundGibbsValue(CenterDrillADraftAngle);
            row["CenterDrillBDraftAngle"] = RoundGibbsValue(CenterDrillBDraftAngle);
            row["CenterDrillBSecDraftAngle"] = RoundGibbsValue(CenterDrillBSecDraftAngle);
            row["CenterDrillBellDia"] = RoundGibbsValue(CenterDrillBellDia);

            return row;
        }

        #endregion // DataRow

        #region IGibbsTool

        public override void FromGibbs(int position)
        {
            // read base class items
            base.FromGibbs(position);

            // By this point the Drill chain has already cast the same object to GC_Drill, so it
            // must satisfy both casts.
            GC_CenterDrill gcTool = (GC_CenterDrill)this.gibbsMillTool;
            PilotLength = gcTool.GetPilotLen();
            PilotRadius = gcTool.GetPilotRad();
            ShoulderRadius = gcTool.GetShoulderRad();
            // The enum is stored as its integer so ToGibbs can match it against the cast case
            // labels.
            CenterDrillType = (int)gcTool.GetFormType();
            CenterDrillFormRRadH = gcTool.GetFormRRadH();
            CenterDrillFormRRadV = gcTool.GetFormRRadV();
            CenterDrillFormRRad = gcTool.GetFormRRad();
            CenterDrillADraftAngle = gcTool.GetADraftAngle();
            CenterDrillBDraftAngle = gcTool.GetBDraftAngle();
            CenterDrillBSecDraftAngle = gcTool.GetBSecondaryDraftAngle();
            CenterDrillBellDia = gcTool.GetBellDiameter();
        }

        public override void ToGibbs(int position)
        {
            // write base class items
            base.ToGibbs(position);

            // set gibbs settings 
            GC_CenterDrill gcTool = (GC_CenterDrill)this.gibbsMillTool;
            gcTool.SetPilotLen(PilotLength);
            gcTool.SetPilotRad(PilotRadius);
            gcTool.SetShoulderRad(ShoulderRadius);
            gcTool.SetFormRRad(CenterDrillFormRRad);
            gcTool.SetADraftAngle(CenterDrillADraftAngle);
            gcTool.SetBDraftAngle(CenterDrillBDraftAngle);
            gcTool.SetBSecondaryDraftAngle(CenterDrillBSecDraftAngle);
            gcTool.SetBellDiameter(CenterDrillBellDia);
            // Maps the stored int back to an enum member by comparing numeric values; a
            // CenterDrillType equal to none of the three means SetFormType is not called at all.
            // For example, a row whose CenterDrillType was DBNull loads as 0 and triggers no call
            // here unless one of the three members is numbered 0.
            switch (CenterDrillType)
            {
                case (int)GC_CenterDrill.gc_teCDrillType.gc_CDrill_A:
                    gcTool.SetFormType(GC_CenterDrill.gc_teCDrillType.gc_CDrill_A);
                    break;
                    
                case (int)GC_CenterDrill.gc_teCDrillType.gc_CDrill_B:
                    gcTool.SetFormType(GC_CenterDrill.gc_teCDrillType.gc_CDrill_B);
                    break;

                case (int)GC_CenterDrill.gc_teCDrillType.gc_CDrill_R:
                    gcTool.SetFormType(GC_CenterDrill.gc_teCDrillType.gc_CDrill_R);
                    break;
            }
        }
        #endregion // IGibbsTool
    }
}
