/*
 * Copies the form's stored tool dimensions into the user control for one tool type at a time. Each
 * ...Fields method assigns the values it needs and then asks that control to build its fields and
 * images. Mill, drill, probe and broach controls finish with SetFieldsAndImages, and lathe insert
 * controls finish with InitializeFieldsAndImages, so every assignment must come before that call.
 * Several stored values change meaning on the way: radii are doubled into diameters, and one
 * stored field can feed differently named properties on different controls. Some lathe inserts tie
 * chkOther to whether their combo boxes are valid. Helpers derive thread taper angle and flute
 * length for the full-profile thread mill type, and a click handler turns a compass zone into the
 * selected mill orientation.
 */
using System;
using System.Windows.Forms;

namespace bribeTix
{
    public partial class ToolDefFormStandalone : Form
    {

        /// <summary>
        /// Copies the shared mill dimensions and shank options into the single-point thread mill
        /// control. TipAngle is reused as the thread angle, so whatever the form holds as its tip
        /// angle becomes this control's thread angle.
        /// </summary>
        private void SinglePointThreadMillFields()
        {
            SinglePtThdMillCtrl.InchUnits = ToolUnitsOption;
            SinglePtThdMillCtrl.MainDiaVal = MainDia;
            SinglePtThdMillCtrl.FluteLengthVal = FluteLength;
            SinglePtThdMillCtrl.OverallLengthVal = OverAllLength;
            SinglePtThdMillCtrl.OptLargeShankDiaVal = LargeShankDia;
            SinglePtThdMillCtrl.ShankDiaVal = ShankDia;
            SinglePtThdMillCtrl.OptShankTaperAngleVal = ShankTaprAng;
            SinglePtThdMillCtrl.OptShankTaperLengthVal = ShankTaperLength;
            SinglePtThdMillCtrl.OptShankDistToTransitionVal = DistToTransition;
            SinglePtThdMillCtrl.ToolShankSelectionIdx = ToolShankOption;

            SinglePtThdMillCtrl.ThreadAngleVal = TipAngle;
            // Runs after every property is assigned, so the control builds its fields and images
            // from the values just set rather than from earlier ones.
            SinglePtThdMillCtrl.SetFieldsAndImages();
        }


        /// <summary>
        /// Fills the back-bore control. MainDia becomes the bore diameter, and TipDist is passed
        /// unchanged as the tip distance, the same field the bore and corner broach controls read.
        /// </summary>
        private void BackBoreMillFields()
        {
            BackBoreCtrl.InchUnits = ToolUnitsOption;
            BackBoreCtrl.BoreDia = MainDia;
            BackBoreCtrl.TipDist = TipDist;
            BackBoreCtrl.FluteLen = FluteLength;
            BackBoreCtrl.OverallLengthVal = OverAllLength;
            BackBoreCtrl.ToolShankSelectionIdx = ToolShankOption;
            BackBoreCtrl.OptLargeShankDiaVal = LargeShankDia;
            BackBoreCtrl.ShankDiaVal = ShankDia;
            BackBoreCtrl.OptShankTaperAngleVal = ShankTaprAng;
            BackBoreCtrl.OptShankTaperLengthVal = ShankTaperLength;
            BackBoreCtrl.OptShankDistToTransitionVal = DistToTransition;
            BackBoreCtrl.SetFieldsAndImages();

        }

        /// <summary>
        /// Fills the full-form thread mill control with the shared mill and shank values, plus the
        /// thread tooth count, pitch and TPI.
        /// </summary>
        private void FullFormThreadMillFields()
        {
            FullFormThdMillCtrl.InchUnits = ToolUnitsOption;
            FullFormThdMillCtrl.MainDia = MainDia;
            // FluteLenghtTxtState can rewrite FluteLength from ThreadPitch and ThreadNumOfTeeth
            // for this tool type, so running it before this method changes the flute length passed
            // here.
            FullFormThdMillCtrl.FluteLength = FluteLength;
            FullFormThdMillCtrl.OverallLength = OverAllLength;
            FullFormThdMillCtrl.ToolShankSelectionIdx = ToolShankOption;
            FullFormThdMillCtrl.OptLargeShankDia = LargeShankDia;
            FullFormThdMillCtrl.ShankDia = ShankDia;
            FullFormThdMillCtrl.OptShankTaperAngle = ShankTaprAng;
            FullFormThdMillCtrl.OptShankTaperLength = ShankTaperLength;
            FullFormThdMillCtrl.OptShankDistToTransition = DistToTransition;
                        
            FullFormThdMillCtrl.ThreadNumOfTeeth = ThreadNumOfTeeth;
            // Pitch and TPI are both passed as stored. Neither is computed from the other here, so
            // the control receives the pair exactly as the form holds it.
            FullFormThdMillCtrl.ThreadPitch = ThreadPitch;
            FullFormThdMillCtrl.ThreadTPI = ThreadTPI;

            FullFormThdMillCtrl.SetFieldsAndImages();


        }

        /// <summary>
        /// The drill diameter is taken from MainDia, the tool's stored diameter, as for spot drills;
        /// the shank keeps ShankDia.
        /// </summary>
        private void DrillToolFields()
        {
            DrillCtrl.InchUnits = ToolUnitsOption;
            // MainDia feeds the drill diameter, while DrillSizeOption travels alongside it.
            // Nothing here converts between the size option and the diameter.
            DrillCtrl.DrillDia = MainDia;
            DrillCtrl.DrillSizeOption = DrillSizeOption;
            // The drill point takes the same stored TipAngle that the single-point thread mill
            // uses as its thread angle.
            DrillCtrl.TipAngle = TipAngle;
            DrillCtrl.FluteLengthVal = FluteLength;
            DrillCtrl.OverallLengthVal = OverAllLength;
            DrillCtrl.ToolShankSelectionIdx = ToolShankOption;
            DrillCtrl.OptLargeShankDiaVal = LargeShankDia;
            DrillCtrl.ShankDiaVal = ShankDia;
            DrillCtrl.OptShankTaperAngleVal = ShankTaprAng;
            DrillCtrl.OptShankTaperLengthVal = ShankTaperLength;
            DrillCtrl.OptShankDistToTransitionVal = DistToTransition;
            DrillCtrl.SetFieldsAndImages();

        }

        /// <summary>
        /// Center drill values come from fields named for other geometry. PilotDia is twice
        /// PilotRadius, ShankDia is twice ShoulderRadius, PilotLength reuses FluteLength, and the
        /// first point angle reuses DraftAngle. For example, PilotRadius 0.0625 gives PilotDia
        /// 0.125.
        /// </summary>
        private void CenterDrillToolFields()
        {
            CenterDrillCtrl.InchUnits = ToolUnitsOption;
            CenterDrillCtrl.PilotDia = PilotRadius * 2;
            CenterDrillCtrl.PilotLength = FluteLength;
            CenterDrillCtrl.OverallLength = OverAllLength;
            CenterDrillCtrl.ShankDia = ShoulderRadius * 2;
            CenterDrillCtrl.DrillPointAngle1 = DraftAngle;

            // CenterDrillType is set here and again as TypesOption below, so the control gets the
            // same type value through two properties.
            CenterDrillCtrl.CenterDrillType = CenterDrillType;

            // The form-R radii, the draft angles and the bell diameter are passed whatever center
            // drill type is chosen.
            CenterDrillCtrl.CenterDrillFormRRadH = CenterDrillFormRRadH;
            CenterDrillCtrl.CenterDrillFormRRadV = CenterDrillFormRRadV;
            CenterDrillCtrl.CenterDrillFormRRad = CenterDrillFormRRad;
            CenterDrillCtrl.CenterDrillADraftAngle = CenterDrillADraftAngle;
            CenterDrillCtrl.CenterDrillBDraftAngle = CenterDrillBDraftAngle;
            CenterDrillCtrl.CenterDrillBSecDraftAngle = CenterDrillBSecDraftAngle;
            CenterDrillCtrl.CenterDrillBellDia = CenterDrillBellDia;

            CenterDrillCtrl.TypesOption = CenterDrillType;
            // Diameter is passed as stored, separate from the pilot and shank diameters derived
            // above.
            CenterDrillCtrl.Diameter = Diameter;

            CenterDrillCtrl.SetFieldsAndImages();
        }

        /// <summary>
        /// Spot drill values. As in DrillToolFields, the diameter here comes from MainDia.
        /// </summary>
        private void SpotDrillFields()
        {
            // Spot drill diameter, size option and tip angle are mapped just as in
            // DrillToolFields.
            SpotDrillCtrl.DrillDia = MainDia;
            SpotDrillCtrl.DrillSizeOption = DrillSizeOption;
            SpotDrillCtrl.TipAngle = TipAngle;
            SpotDrillCtrl.FluteLengthVal = FluteLength;
            SpotDrillCtrl.OverallLengthVal = OverAllLength;
            SpotDrillCtrl.ToolShankSelectionIdx = ToolShankOption;
            SpotDrillCtrl.OptLargeShankDiaVal = LargeShankDia;
            SpotDrillCtrl.ShankDiaVal = ShankDia;
            SpotDrillCtrl.OptShankTaperAngleVal = ShankTaprAng;
            SpotDrillCtrl.OptShankTaperLengthVal = ShankTaperLength;
            SpotDrillCtrl.OptShankDistToTransitionVal = DistToTransition;
            // Units are assigned last here, but still before SetFieldsAndImages, which is the
            // order that matters for the display.
            SpotDrillCtrl.InchUnits = ToolUnitsOption;
            SpotDrillCtrl.SetFieldsAndImages();

        }

        private void BoreToolFields()
        {
            // The bore tool takes its bore diameter from MainDia and its tip distance from
            // TipDist. It is given no flute length.
            BoreToolCtrl.BoreDia = MainDia;
            BoreToolCtrl.TipDist = TipDist;
            BoreToolCtrl.OverallLengthVal = OverAllLength;
            BoreToolCtrl.ToolShankSelectionIdx = ToolShankOption;
            BoreToolCtrl.OptLargeShankDiaVal = LargeShankDia;
            BoreToolCtrl.ShankDiaVal = ShankDia;
            BoreToolCtrl.OptShankTaperAngleVal = ShankTaprAng;
            BoreToolCtrl.OptShankTaperLengthVal = ShankTaperLength;
            BoreToolCtrl.OptShankDistToTransitionVal = DistToTransition;
            BoreToolCtrl.SetFieldsAndImages();
        }

        /// <summary>
        /// The tap diameter comes from MainDia, the tool's stored diameter, as for drills. The lead
        /// tip length is stored as LeadTip.
        /// </summary>
        private void TapFields()
        {
            TapCtrl.TapDia = MainDia;
            // Pitch and TPI go to the tap control as stored, without one being derived from the
            // other.
            TapCtrl.ThdPitch = ThreadPitch;
            TapCtrl.ThdTpi = ThreadTPI;
            TapCtrl.TipLength = LeadTip;
            TapCtrl.FluteLengthVal = FluteLength;
            TapCtrl.OverallLengthVal = OverAllLength;
            TapCtrl.ToolShankSelectionIdx = ToolShankOption;
            TapCtrl.OptLargeShankDiaVal = LargeShankDia;
            TapCtrl.ShankDiaVal = ShankDia;
            TapCtrl.OptShankTaperAngleVal = ShankTaprAng;
            TapCtrl.OptShankTaperLengthVal = ShankTaperLength;
            TapCtrl.OptShankDistToTransitionVal = DistToTransition;
            TapCtrl.SetFieldsAndImages();
        }

        private void ReamerFields()
        {
            // Fills the reamer control with the shared mill values, the shank options and the
            // reamer-specific optional geometry.
            ReamerToolCtrl.InchUnits = ToolUnitsOption;
            ReamerToolCtrl.MainDiaVal = MainDia;
            // TipDist is reused as the reamer's bottom corner length.
            ReamerToolCtrl.BottomCornerLenVal = TipDist;
            ReamerToolCtrl.FluteLengthVal = FluteLength;
            ReamerToolCtrl.OverallLengthVal = OverAllLength;
            ReamerToolCtrl.ToolShankSelectionIdx = ToolShankOption;
            ReamerToolCtrl.OptLargeShankDiaVal = LargeShankDia;
            ReamerToolCtrl.OptTaperAngleVal = ShankTaprAng;
            ReamerToolCtrl.OptTaperLengthVal = ShankTaperLength;
            ReamerToolCtrl.OptShankDistToTransitionVal = DistToTransition;
            ReamerToolCtrl.OptTopCornerRadVal = TopCornerRad;
            ReamerToolCtrl.OptTaperAngleVal = TaperAngle;
            ReamerToolCtrl.OptTipDiaVal = OptTipDia;
            ReamerToolCtrl.OptNonCuttingCenterDiaVal = NonCuttingCenterDia;
            // Among the mill-type methods here, HasToolOptions is passed only to the reamer,
            // countersink and roundover controls.
            ReamerToolCtrl.HasToolOptions = HasToolOptions;
            ReamerToolCtrl.SetFieldsAndImages();
        }


        private void CountersinkFields()
        {
            CounterSinkToolCtrl.InchUnits = ToolUnitsOption;
            // The countersink main diameter is twice FluteRadius, so FluteRadius 0.25 gives
            // MainDia 0.5.
            CounterSinkToolCtrl.MainDia = FluteRadius * 2;
            // TaperLength is taken as the chamfer height and CutterHeight as the flute length, so
            // these stored fields carry countersink meanings under other names.
            CounterSinkToolCtrl.ChamferHeight = TaperLength;
            CounterSinkToolCtrl.FluteLength = CutterHeight;
            CounterSinkToolCtrl.OverallLength = OverAllLength;
            CounterSinkToolCtrl.ToolShankSelectionIdx = ToolShankOption;
            CounterSinkToolCtrl.OptLargeShankDia = LargeShankDia;
            CounterSinkToolCtrl.OptShankTaperAngle = ShankTaprAng;
            CounterSinkToolCtrl.OptShankTaperLength = ShankTaperLength;
            CounterSinkToolCtrl.OptShankDia = ShankDia;
            CounterSinkToolCtrl.OptShankDistToTransition = DistToTransition;
            // TipDia also doubles a stored radius: TipRadius 0.05 gives 0.1.
            CounterSinkToolCtrl.TipDia = TipRadius * 2;
            CounterSinkToolCtrl.TipAngle = TipAngle;
            CounterSinkToolCtrl.HasToolOptions = HasToolOptions;
            CounterSinkToolCtrl.SetFieldsAndImages();
        }

        private void RoundoverFields()
        {
            // Units are set first, like the other controls, and the dimension properties follow.
            RoundoverToolCtrl.InchUnits = ToolUnitsOption;
            // Unlike the countersink, the roundover main diameter doubles TipRadius rather than
            // FluteRadius. For example, TipRadius 0.375 gives MainDia 0.75.
            RoundoverToolCtrl.MainDia = TipRadius * 2;
            // InnerCornerRad becomes the roundover radius, and TipToCornerRadius becomes that
            // radius's height from the tip.
            RoundoverToolCtrl.Radius = InnerCornerRad;
            // PilotDia doubles PilotRadius, the same field the center drill doubles for its pilot.
            RoundoverToolCtrl.PilotDia = PilotRadius * 2;
            RoundoverToolCtrl.RadiusHeight = TipToCornerRadius;
            RoundoverToolCtrl.FluteLength = FluteLength;
            RoundoverToolCtrl.OverallLength = OverAllLength;
            RoundoverToolCtrl.ToolShankSelectionIdx = ToolShankOption;
            RoundoverToolCtrl.OptLargeShankDia = LargeShankDia;
            RoundoverToolCtrl.OptShankTaperAngle = ShankTaprAng;
            RoundoverToolCtrl.OptShankTaperLength = ShankTaperLength;
            RoundoverToolCtrl.OptShankDia = ShankDia;
            RoundoverToolCtrl.OptShankDistToTransition = DistToTransition;
            RoundoverToolCtrl.HasToolOptions = HasToolOptions;
            RoundoverToolCtrl.SetFieldsAndImages();
        }

        /// <summary>
        /// Lathe inserts share LatheTipRadius, InscribedCircle, InsertThickness and BackRelief.
        /// Their controls are finished with InitializeFieldsAndImages rather than
        /// SetFieldsAndImages.
        /// </summary>
        private void Lth80DegDiamondFields()
        {
            L80DiamondCtrl.InchUnits = ToolUnitsOption;
            L80DiamondCtrl.TipRad = LatheTipRadius;
            L80DiamondCtrl.InscribedDia = InscribedCircle;
            L80DiamondCtrl.InsertThickness = InsertThickness;
            L80DiamondCtrl.BackRelief = BackRelief;

            // The handler is attached before InitializeFieldsAndImages, so a BoolParameterChanged
            // raised while the control initializes already updates chkOther.
            L80DiamondCtrl.BoolParameterChanged += L80DiamondCtrl_BoolParameterChanged;

            L80DiamondCtrl.InitializeFieldsAndImages();
        }

        private void Lth75DegDiamondFields()
        {
            L75DiamondCtrl.InchUnits = ToolUnitsOption;
            L75DiamondCtrl.TipRad = LatheTipRadius;
            L75DiamondCtrl.InscribedDia = InscribedCircle;
            L75DiamondCtrl.InsertThickness = InsertThickness;
            L75DiamondCtrl.BackRelief = BackRelief;

            // Same wiring as the 80° insert, but through the if/else handler
            // L75DiamondCtrl_BoolParameterChanged.
            L75DiamondCtrl.BoolParameterChanged += L75DiamondCtrl_BoolParameterChanged;

            L75DiamondCtrl.InitializeFieldsAndImages();
        }

        /// <summary>
        /// Prime A inserts get tip radius, inscribed diameter and thickness only. They get no back
        /// relief and no change handler, unlike the diamond inserts.
        /// </summary>
        private void LthPrimeAFields()
        {
            LthPrimeACtrl.InchUnits = ToolUnitsOption;
            LthPrimeACtrl.TipRad = LatheTipRadius;
            LthPrimeACtrl.InscribedDia = InscribedCircle;
            LthPrimeACtrl.InsertThickness = InsertThickness;

            LthPrimeACtrl.InitializeFieldsAndImages();
        }

        /// <summary>
        /// Prime B takes the same four values as Prime A and likewise subscribes to nothing.
        /// </summary>
        private void LthPrimeBFields()
        {
            LthPrimeBCtrl.InchUnits = ToolUnitsOption;
            LthPrimeBCtrl.TipRad = LatheTipRadius;
            LthPrimeBCtrl.InscribedDia = InscribedCircle;
            LthPrimeBCtrl.InsertThickness = InsertThickness;

            LthPrimeBCtrl.InitializeFieldsAndImages();
        }

        private void Lth55DegDiamondFields()
        {
            L55DiamondCtrl.InchUnits = ToolUnitsOption;
            L55DiamondCtrl.TipRad = LatheTipRadius;
            L55DiamondCtrl.InscribedDia = InscribedCircle;
            L55DiamondCtrl.InsertThickness = InsertThickness;
            L55DiamondCtrl.BackRelief = BackRelief;

            // The lambda keeps chkOther checked exactly when the 55° control reports its combo
            // boxes invalid. This is the same rule the named L80 and L75 handlers apply.
            L55DiamondCtrl.BoolParameterChanged += (s, args) => chkOther.Checked = !L55DiamondCtrl.ComboBoxesValid;

            L55DiamondCtrl.InitializeFieldsAndImages();
        }
        private void Lth35DegDiamondFields()
        {
            L35DiamondCtrl.InchUnits = ToolUnitsOption;
            L35DiamondCtrl.TipRad = LatheTipRadius;
            L35DiamondCtrl.InscribedDia = InscribedCircle;
            L35DiamondCtrl.InsertThickness = InsertThickness;
            L35DiamondCtrl.BackRelief = BackRelief;

            // Same rule for the 35° insert: invalid combo boxes check chkOther, and valid ones
            // clear it.
            L35DiamondCtrl.BoolParameterChanged += (s, args) => chkOther.Checked = !L35DiamondCtrl.ComboBoxesValid;

            L35DiamondCtrl.InitializeFieldsAndImages();
        }

        /// <summary>
        /// Round inserts receive no inscribed diameter, only tip radius, thickness and back relief.
        /// </summary>
        private void LthRoundFields()
        {
            LthRoundCtrl.InchUnits = ToolUnitsOption;
            LthRoundCtrl.TipRad = LatheTipRadius;
            LthRoundCtrl.InsertThickness = InsertThickness;
            LthRoundCtrl.BackRelief = BackRelief;

            LthRoundCtrl.InitializeFieldsAndImages();
        }
        /// <summary>
        /// Square inserts take the common insert values without a change handler.
        /// </summary>
        private void LthSquareFields()
        {
            LthSquareCtrl.InchUnits = ToolUnitsOption;
            LthSquareCtrl.TipRad = LatheTipRadius;
            LthSquareCtrl.InscribedDia = InscribedCircle;
            LthSquareCtrl.InsertThickness = InsertThickness;
            LthSquareCtrl.BackRelief = BackRelief;

            LthSquareCtrl.InitializeFieldsAndImages();
        }

        private void LthTriangleFields()
        {
            LthTriangleCtrl.InchUnits = ToolUnitsOption;
            LthTriangleCtrl.TipRad = LatheTipRadius;
            LthTriangleCtrl.InscribedDia = InscribedCircle;
            LthTriangleCtrl.InsertThickness = InsertThickness;
            LthTriangleCtrl.BackRelief = BackRelief;
           
            // Triangle inserts drive chkOther from their own ComboBoxesValid, like the diamond
            // shapes.
            LthTriangleCtrl.BoolParameterChanged += (s, args) => chkOther.Checked = !LthTriangleCtrl.ComboBoxesValid;

            LthTriangleCtrl.InitializeFieldsAndImages();
        }

        private void LthTrigonFields()
        {
            LthTrigonCtrl.InchUnits = ToolUnitsOption;
            LthTrigonCtrl.TipRad = LatheTipRadius;
            LthTrigonCtrl.InscribedDia = InscribedCircle;
            LthTrigonCtrl.InsertThickness = InsertThickness;
            LthTrigonCtrl.BackRelief = BackRelief;

            // The trigon control reads its own validity, not the triangle control's, when updating
            // chkOther.
            LthTrigonCtrl.BoolParameterChanged += (s, args) => chkOther.Checked = !LthTrigonCtrl.ComboBoxesValid;

            LthTrigonCtrl.InitializeFieldsAndImages();
        }
        /// <summary>
        /// Pentagon inserts take the common values with no chkOther wiring.
        /// </summary>
        private void LthPentagonFields()
        {
            LthPentagonCtrl.InchUnits = ToolUnitsOption;
            LthPentagonCtrl.TipRad = LatheTipRadius;
            LthPentagonCtrl.InscribedDia = InscribedCircle;
            LthPentagonCtrl.InsertThickness = InsertThickness;
            LthPentagonCtrl.BackRelief = BackRelief;

            LthPentagonCtrl.InitializeFieldsAndImages();
        }
        private void LthParallelogramFields()
        {
            LthParallelogramCtrl.InchUnits = ToolUnitsOption;
            LthParallelogramCtrl.TipRad = LatheTipRadius;
            // InscribedCircle feeds the parallelogram's insert width, while the rectangle and
            // grooving controls take their width from LatheToolSize.
            LthParallelogramCtrl.InsertWidth = InscribedCircle;
            LthParallelogramCtrl.InsertThickness = InsertThickness;
            LthParallelogramCtrl.InsertLength = InsertLength;
            LthParallelogramCtrl.BackRelief = BackRelief;

            LthParallelogramCtrl.InitializeFieldsAndImages();
        }

        /// <summary>
        /// Rectangle inserts take their width from LatheToolSize and their length from
        /// InsertLength.
        /// </summary>
        private void LthRectangleFields()
        {
            LthRectangleCtrl.InchUnits = ToolUnitsOption;
            LthRectangleCtrl.TipRad = LatheTipRadius;
            LthRectangleCtrl.InsertWidth = LatheToolSize;
            LthRectangleCtrl.InsertThickness = InsertThickness;
            LthRectangleCtrl.InsertLength = InsertLength;
            LthRectangleCtrl.BackRelief = BackRelief;

            LthRectangleCtrl.InitializeFieldsAndImages();
        }

        private void LthGroovingFields()
        {
            LthGroovingCtrl.InchUnits = ToolUnitsOption;
            LthGroovingCtrl.TipWidth = TipWidth;
            LthGroovingCtrl.TipRad = LatheTipRadius;
            LthGroovingCtrl.InsertWidth = LatheToolSize;
            LthGroovingCtrl.InsertThickness = InsertThickness;
            LthGroovingCtrl.InsertLength = InsertLength;
            LthGroovingCtrl.FaceAngle = FaceAngle;
            LthGroovingCtrl.TipLength = TipLength;
            // The compensation value and its on/off flag are passed separately, so the stored
            // value reaches the control whether or not compensation is used.
            LthGroovingCtrl.DeflectionComp = DeflectionCompValue;
            LthGroovingCtrl.DeflectionCompUsed = UseDeflectionCompensation;
            LthGroovingCtrl.BackRelief = BackRelief;

            LthGroovingCtrl.InitializeFieldsAndImages();
        }

        /// <summary>
        /// Cut-off tools take tip width, tip radius, face angle and the insert sizes. Unlike
        /// grooving, they get no insert width, tip length or deflection compensation.
        /// </summary>
        private void LthCutOffFields()
        {
            LthCutOffCtrl.InchUnits = ToolUnitsOption;
            LthCutOffCtrl.TipWidth = TipWidth;
            LthCutOffCtrl.TipRad = LatheTipRadius;
            LthCutOffCtrl.FaceAngle = FaceAngle;
            LthCutOffCtrl.InsertThickness = InsertThickness;
            LthCutOffCtrl.InsertLength = InsertLength;
            LthCutOffCtrl.BackRelief = BackRelief;

            LthCutOffCtrl.InitializeFieldsAndImages();
        }

        /// <summary>
        /// The groove-style thread insert uses Width, which it stores, as its width and ThreadType
        /// as its insert type index.
        /// </summary>
        private void LthGrooveStyleThreadingToolFields()
        {
            LthGrooveStyleThdCtrl.InchUnits = ToolUnitsOption;
            LthGrooveStyleThdCtrl.ThreadStyleIdx = ThreadStyle;
            // ThreadTPI here comes from ThreadsPerInch, a different field from the ThreadTPI that
            // the mill-side thread controls read.
            LthGrooveStyleThdCtrl.ThreadTPI = ThreadsPerInch;
            LthGrooveStyleThdCtrl.InsertWidth = ThreadWidth;
            LthGrooveStyleThdCtrl.InsertLength = InsertLength;
            LthGrooveStyleThdCtrl.InsertTypeIdx = ThreadType;
                                   
            LthGrooveStyleThdCtrl.InitializeFieldsAndImages();
        }

        private void LthFullFormThreadingToolFields()
        {
            LthFullFormThreadCtrl.InchUnits = ToolUnitsOption;
            LthFullFormThreadCtrl.ThreadStyleIdx = ThreadStyle;
            LthFullFormThreadCtrl.ThreadTPI = ThreadsPerInch;
            // The lathe thread pitch comes from Pitch, not from the ThreadPitch used by the thread
            // mill and tap.
            LthFullFormThreadCtrl.ThreadPitch = Pitch;
            // LatheToolSize is passed as the inscribed diameter, and ThreadEdge1 and ThreadEdge2
            // below become the thread X and Y.
            LthFullFormThreadCtrl.InscribedDia = LatheToolSize;
            LthFullFormThreadCtrl.InsertThickness = InsertThickness;
            LthFullFormThreadCtrl.ThreadX = ThreadEdge1;
            LthFullFormThreadCtrl.ThreadY = ThreadEdge2;
            LthFullFormThreadCtrl.InitializeFieldsAndImages();
        }

        private void Lth35VNProfileToolFields()
        {
            // The 35° VN profile uses InscribedCircle as its width and InsertLength as its length.
            // It is given no back relief.
            Lth35VNProfileCtrl.InchUnits = ToolUnitsOption;
            Lth35VNProfileCtrl.TipRad = LatheTipRadius;
            Lth35VNProfileCtrl.InsertWidth = InscribedCircle;
            Lth35VNProfileCtrl.InsertThickness = InsertThickness;
            Lth35VNProfileCtrl.InsertLength = InsertLength;
            Lth35VNProfileCtrl.InitializeFieldsAndImages();
        }

        private void BallProbeToolFields()
        {
            // Probe controls share one mapping. ProbeTipRad is doubled into TipDia, so 1.5 gives
            // 3.0, and DistToTransition is reused as the neck length.
            ProbeBallCtrl.InchUnits = ToolUnitsOption;
            ProbeBallCtrl.TipDia = ProbeTipRad * 2;
            ProbeBallCtrl.TipLength = ProbeTipLength;
            ProbeBallCtrl.OverallLength = ProbeToolLength;
            ProbeBallCtrl.NeckDia = ProbeToolShankRad;
            ProbeBallCtrl.ShankDia = ShankDia;
            // The shank taper length and angle are the same stored values the mill-type shanks
            // use.
            ProbeBallCtrl.ShankTaperLength = ShankTaperLength;
            ProbeBallCtrl.ShankTaperAngle = ShankTaprAng;
            ProbeBallCtrl.NeckLength = DistToTransition;
            ProbeBallCtrl.MaxDeflection = ProbeMaxDeflection;
            
            ProbeBallCtrl.SetFieldsAndImages();
        }

        /// <summary>
        /// The disk probe receives the same field mapping as the ball probe.
        /// </summary>
        private void DiskProbeToolFields()
        {
            ProbeDiskCtrl.InchUnits = ToolUnitsOption;
            ProbeDiskCtrl.TipDia = ProbeTipRad * 2;
            ProbeDiskCtrl.TipLength = ProbeTipLength;
            ProbeDiskCtrl.OverallLength = ProbeToolLength;
            ProbeDiskCtrl.NeckDia = ProbeToolShankRad;
            ProbeDiskCtrl.ShankDia = ShankDia;
            ProbeDiskCtrl.ShankTaperLength = ShankTaperLength;
            ProbeDiskCtrl.ShankTaperAngle = ShankTaprAng;
            ProbeDiskCtrl.NeckLength = DistToTransition;
            ProbeDiskCtrl.MaxDeflection = ProbeMaxDeflection;

            ProbeDiskCtrl.SetFieldsAndImages();
        }

        /// <summary>
        /// The cylinder probe also repeats the ball probe mapping, field for field.
        /// </summary>
        private void CylinderProbeToolFields()
        {
            ProbeCylinderCtrl.InchUnits = ToolUnitsOption;
            ProbeCylinderCtrl.TipDia = ProbeTipRad * 2;
            ProbeCylinderCtrl.TipLength = ProbeTipLength;
            ProbeCylinderCtrl.OverallLength = ProbeToolLength;
            ProbeCylinderCtrl.NeckDia = ProbeToolShankRad;
            ProbeCylinderCtrl.ShankDia = ShankDia;
            ProbeCylinderCtrl.ShankTaperLength = ShankTaperLength;
            ProbeCylinderCtrl.ShankTaperAngle = ShankTaprAng;
            ProbeCylinderCtrl.NeckLength = DistToTransition;
            ProbeCylinderCtrl.MaxDeflection = ProbeMaxDeflection;

            ProbeCylinderCtrl.SetFieldsAndImages();
        }

        /// <summary>
        /// Across-flats and across-corners are both passed as stored. Neither is derived from the
        /// other here.
        /// </summary>
        private void LinearHexagonBroachFields()
        {
            BroachLHexCtrl.InchUnits = ToolUnitsOption;
            BroachLHexCtrl.AcrossFlats = BroachAcrossFlats;
            BroachLHexCtrl.AcrossCorners = BroachAcrossCorners;
            BroachLHexCtrl.ShankDia = BroachShankDia;
            BroachLHexCtrl.CornerRad = BroachCornerRad;
            // The corner radius travels with its on/off option, so the radius is passed even when
            // the option is off.
            BroachLHexCtrl.CornerRadOption = BroachUseCornerRad;
            BroachLHexCtrl.CutLength = BroachCutLength;

            BroachLHexCtrl.SetFieldsAndImages();
        }

        private void LinearKeywayBroachFields()
        {
            BroachLKeyCtrl.InchUnits = ToolUnitsOption;
            // BroachWidth becomes the keyway width, and BroachDia becomes the diameter.
            BroachLKeyCtrl.KeywayWidth = BroachWidth;
            BroachLKeyCtrl.ShankDia = BroachShankDia;
            BroachLKeyCtrl.Diameter = BroachDia;
            BroachLKeyCtrl.BroachHeight = BroachHeight;
            BroachLKeyCtrl.CornerRad = BroachCornerRad;
            BroachLKeyCtrl.CornerRadOption = BroachUseCornerRad;
            BroachLKeyCtrl.OverallLength = BroachOverallLength;
            BroachLKeyCtrl.CutLength = BroachCutLength;
            
            BroachLKeyCtrl.SetFieldsAndImages();
        }
        
        private void LinearChamferBroachFields()
        {
            BroachLChamferCtrl.InchUnits = ToolUnitsOption;
            // The chamfer broach reuses the keyway properties, with BroachWidth as KeywayWidth.
            BroachLChamferCtrl.KeywayWidth = BroachWidth;
            BroachLChamferCtrl.ShankDia = BroachShankDia;
            BroachLChamferCtrl.Diameter = BroachDia;
            BroachLChamferCtrl.BroachHeight = BroachHeight;
            // BroachCornerRad is reused as the chamfer length, so one stored field serves as a
            // radius on other broaches and as a length here.
            BroachLChamferCtrl.ChamferLength = BroachCornerRad;
            BroachLChamferCtrl.OverallLength = BroachOverallLength;
            BroachLChamferCtrl.CutLength = BroachCutLength;
            
            BroachLChamferCtrl.SetFieldsAndImages();
        }

        private void LinearCornerBroachFields()
        {
            BroachLCornerCtrl.InchUnits = ToolUnitsOption;
            // BroachSideLength is the edge length, and TipDist below becomes the tip offset. That
            // is the same TipDist the bore and back-bore controls read.
            BroachLCornerCtrl.LengthOfEdge = BroachSideLength;
            BroachLCornerCtrl.ShankDia = BroachShankDia;
            BroachLCornerCtrl.IncludedAngle = BroachIncAngle;
            BroachLCornerCtrl.BroachHeight = BroachHeight;
            BroachLCornerCtrl.OverallLength = BroachOverallLength;
            BroachLCornerCtrl.CutLength = BroachCutLength;
            BroachLCornerCtrl.TipOffsetDist = TipDist;
            
            BroachLCornerCtrl.SetFieldsAndImages();
        }

        private void Linear6LobeBroachFields()
        {
            BroachL6LobeCtrl.InchUnits = ToolUnitsOption;
            // Six-lobe broaches are sized by BroachSize alone, with no flats, corners or radius.
            BroachL6LobeCtrl.BroachSize = BroachSize;
            BroachL6LobeCtrl.ShankDia = BroachShankDia;
            BroachL6LobeCtrl.OverallLength = BroachOverallLength;
            BroachL6LobeCtrl.CutLength = BroachCutLength;
            
            BroachL6LobeCtrl.SetFieldsAndImages();
        }

        /// <summary>
        /// The rotary hex takes the same fields as the linear hex.
        /// </summary>
        private void RotaryHexBroachFields()
        {
            BroachRHexCtrl.InchUnits = ToolUnitsOption;
            BroachRHexCtrl.AcrossFlats = BroachAcrossFlats;
            BroachRHexCtrl.AcrossCorners = BroachAcrossCorners;
            BroachRHexCtrl.ShankDia = BroachShankDia;
            BroachRHexCtrl.CornerRad = BroachCornerRad;
            BroachRHexCtrl.CornerRadOption = BroachUseCornerRad;
            BroachRHexCtrl.CutLength = BroachCutLength;

            BroachRHexCtrl.SetFieldsAndImages();
        }

        /// <summary>
        /// The rotary D-hex repeats the hex mapping field for field.
        /// </summary>
        private void RotaryDHexagonBroachFields()
        {
            BroachRDHexCtrl.InchUnits = ToolUnitsOption;
            BroachRDHexCtrl.AcrossFlats = BroachAcrossFlats;
            BroachRDHexCtrl.AcrossCorners = BroachAcrossCorners;
            BroachRDHexCtrl.ShankDia = BroachShankDia;
            BroachRDHexCtrl.CornerRad = BroachCornerRad;
            BroachRDHexCtrl.CornerRadOption = BroachUseCornerRad;
            BroachRDHexCtrl.CutLength = BroachCutLength;
            
            BroachRDHexCtrl.SetFieldsAndImages();
        }

        /// <summary>
        /// The rotary rectangle takes BroachWidth as its keyway width and, unlike the linear
        /// keyway, gets no BroachDia.
        /// </summary>
        private void RotaryRectangleBroachFields()
        {
            BroachRRectangleCtrl.InchUnits = ToolUnitsOption;
            BroachRRectangleCtrl.KeywayWidth = BroachWidth;
            BroachRRectangleCtrl.ShankDia = BroachShankDia;
            BroachRRectangleCtrl.BroachHeight = BroachHeight;
            BroachRRectangleCtrl.CornerRad = BroachCornerRad;
            BroachRRectangleCtrl.CornerRadOption = BroachUseCornerRad;
            BroachRRectangleCtrl.OverallLength = BroachOverallLength;
            BroachRRectangleCtrl.CutLength = BroachCutLength;
            
            BroachRRectangleCtrl.SetFieldsAndImages();
        }

        /// <summary>
        /// The rotary six-lobe takes the same four sizes as the linear six-lobe.
        /// </summary>
        private void Rotary6LobeBroachFields()
        {
            BroachR6LobeCtrl.InchUnits = ToolUnitsOption;
            BroachR6LobeCtrl.BroachSize = BroachSize;
            BroachR6LobeCtrl.ShankDia = BroachShankDia;
            BroachR6LobeCtrl.OverallLength = BroachOverallLength;
            BroachR6LobeCtrl.CutLength = BroachCutLength;
            
            BroachR6LobeCtrl.SetFieldsAndImages();
        }

        private void RotaryExtHexBroachFields()
        {
            BroachRExternalHexCtrl.InchUnits = ToolUnitsOption;
            BroachRExternalHexCtrl.AcrossFlats = BroachAcrossFlats;
            // Only the external hex adds an outer diameter, taken from BroachMaxDia.
            BroachRExternalHexCtrl.OuterDiameter = BroachMaxDia;
            BroachRExternalHexCtrl.AcrossCorners = BroachAcrossCorners;
            BroachRExternalHexCtrl.ShankDia = BroachShankDia;
            BroachRExternalHexCtrl.CornerRad = BroachCornerRad;
            BroachRExternalHexCtrl.CornerRadOption = BroachUseCornerRad;
            BroachRExternalHexCtrl.CutLength = BroachCutLength;

            BroachRExternalHexCtrl.SetFieldsAndImages();
        }

        /// <summary>
        /// Checks chkOther when the 80° control's combo boxes are invalid and clears it when they
        /// are valid. For example, ComboBoxesValid false gives chkOther.Checked true.
        /// </summary>
        private void L80DiamondCtrl_BoolParameterChanged(object sender, EventArgs e)
        {
            chkOther.Checked = !L80DiamondCtrl.ComboBoxesValid;           
        }

        /// <summary>
        /// Reads validity from L75DiamondCtrl, the only control wired to this handler; the other
        /// inserts read their own.
        /// </summary>
        private void L75DiamondCtrl_BoolParameterChanged(object sender, EventArgs e)
        {
            // The if/else has the same effect as assigning the negated validity, as the other
            // handlers do.
            if (L75DiamondCtrl.ComboBoxesValid)
            {
                chkOther.Checked = false;
            }
            else
            {
                chkOther.Checked = true;
            }
        }

        /// <summary>
        /// Acts only for ThrdMillFullProfMT. Option 0, and any unlisted option, sets
        /// ThreadTaperAngle to 0, and option 1 sets it to 1.78991. Option 2 leaves whatever angle
        /// is already stored, and other tool types leave it untouched too.
        /// </summary>
        private void ThreadAngleTxtState()
        {
            if (ToolTypeID == (int)ToolManager.Tools.ToolTypes.ThrdMillFullProfMT)
            {
                switch (ThreadTaperOption)
                {
                    case 2:
                        break;
                    case 0:
                        ThreadTaperAngle = 0;
                        break;
                    case 1:
                        ThreadTaperAngle = 1.78991;
                        break;
                    default:
                        ThreadTaperAngle = 0;
                        break;
                }
            }
        }

        /// <summary>
        /// Acts only for ThrdMillFullProfMT, setting the flute length to the thread pitch times the
        /// number of teeth. Unit options other than 0 and 1 leave FluteLength unchanged.
        /// </summary>
        private void FluteLenghtTxtState()
        {


            if (ToolTypeID == (int)ToolManager.Tools.ToolTypes.ThrdMillFullProfMT)
            {
                switch (ToolUnitsOption)
                {
                    case 0:
                        FluteLength = ThreadPitch * ThreadNumOfTeeth;
                        break;
                    case 1:
                        // Dividing by 25.4, the millimetres in an inch, puts the product in
                        // inches. For example, pitch 1.5 with 4 teeth gives 6, and 6 / 25.4 is
                        // about 0.236.
                        FluteLength = (ThreadPitch * ThreadNumOfTeeth) / 25.4;
                        break;
                }
            }


        }

        /// <summary>
        /// Maps a clicked zone name to a MillToolOrientation value. The == comparison is exact and
        /// case-sensitive, so "south" matches nothing and an unmatched name leaves
        /// ToolSelectedDirection as it was.
        /// </summary>
        private void MillCrossUserControl_ZoneClicked(object sender, string zoneName)
        {
            if (zoneName == "South")
            {
                ToolSelectedDirection = (int)ToolManager.Tools.MillToolOrientation.South;
            }
            else if (zoneName == "West")
            {
                ToolSelectedDirection = (int)ToolManager.Tools.MillToolOrientation.West;
            }
            else if (zoneName == "North")
            {
                ToolSelectedDirection = (int)ToolManager.Tools.MillToolOrientation.North;
            }
            else if (zoneName == "East")
            {
                ToolSelectedDirection = (int)ToolManager.Tools.MillToolOrientation.East;

            }

            // Runs on every click, matched or not, so the cross image is redrawn from the current
            // direction either way.
            MillToolCrossImageUpdate();
        }
    }
}
