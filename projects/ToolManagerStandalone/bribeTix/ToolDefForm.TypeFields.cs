/*
 * Copies the tool values held by the form into the parameter control for the current tool type,
 * then asks that control to refresh itself. Mill, drill, probe and broach controls are refreshed
 * with SetFieldsAndImages; lathe insert controls use InitializeFieldsAndImages. Several lathe
 * insert controls also subscribe to BoolParameterChanged, so that chkOther stays checked whenever
 * the control reports invalid combo box selections. Two helpers derive ThreadTaperAngle and
 * FluteLength for the full-profile thread mill type only. A zone-click handler turns a compass
 * zone name into ToolSelectedDirection and then redraws the orientation image.
 */
using System;
using System.Windows.Forms;
using JalnoVia.ManagedUI;
using TMiQLicenseVerifierWIN32;
using NLog;
using Microsoft.Win32;

namespace bribeTix
{
    public partial class ToolDefForm : ManagedForm
    {
        /// <summary>
        /// Loads the single-point thread mill control with the shared mill geometry. The thread
        /// angle comes from TipAngle, the same form value that the drill and countersink controls
        /// read as their tip angle.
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

            // The refresh comes after every property has been assigned, so whatever it reads from
            // these properties belongs to this tool. The same order holds in every method of this
            // file.
            SinglePtThdMillCtrl.SetFieldsAndImages();
        }

        /// <summary>
        /// The back-bore control takes its bore diameter from MainDia and also gets TipDist. Unlike
        /// the plain bore control, it is given a flute length.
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
        /// Besides the shank geometry, this passes the tooth count, pitch and TPI.
        /// FluteLenghtTxtState multiplies two of these, pitch and tooth count, to derive
        /// FluteLength for this tool type.
        /// </summary>
        private void FullFormThreadMillFields()
        {
            FullFormThdMillCtrl.InchUnits = ToolUnitsOption;
            FullFormThdMillCtrl.MainDia = MainDia;
            FullFormThdMillCtrl.FluteLength = FluteLength;
            FullFormThdMillCtrl.OverallLength = OverAllLength;
            FullFormThdMillCtrl.ToolShankSelectionIdx = ToolShankOption;
            FullFormThdMillCtrl.OptLargeShankDia = LargeShankDia;
            FullFormThdMillCtrl.ShankDia = ShankDia;
            FullFormThdMillCtrl.OptShankTaperAngle = ShankTaprAng;
            FullFormThdMillCtrl.OptShankTaperLength = ShankTaperLength;
            FullFormThdMillCtrl.OptShankDistToTransition = DistToTransition;
            // Pitch and TPI are both assigned as stored. No conversion between the two happens
            // here.
            FullFormThdMillCtrl.ThreadNumOfTeeth = ThreadNumOfTeeth;
            FullFormThdMillCtrl.ThreadPitch = ThreadPitch;
            FullFormThdMillCtrl.ThreadTPI = ThreadTPI;
            FullFormThdMillCtrl.SetFieldsAndImages();
        }

        /// <summary>
        /// Drill diameter comes from MainDia. DrillSizeOption is passed alongside it, so the
        /// control receives both the numeric diameter and the size selection.
        /// </summary>
        private void DrillToolFields()
        {
            DrillCtrl.InchUnits = ToolUnitsOption;
            DrillCtrl.DrillDia = MainDia;
            DrillCtrl.DrillSizeOption = DrillSizeOption;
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
        /// The form stores the center drill's pilot and shoulder as radii, and each is doubled into
        /// a diameter here. For example, PilotRadius 0.0625 gives PilotDia 0.125. FluteLength
        /// becomes the pilot length and DraftAngle becomes the first point angle.
        /// </summary>
        private void CenterDrillToolFields()
        {
            CenterDrillCtrl.InchUnits = ToolUnitsOption;
            CenterDrillCtrl.PilotDia = PilotRadius * 2;
            CenterDrillCtrl.PilotLength = FluteLength;
            CenterDrillCtrl.OverallLength = OverAllLength;
            // ShankDia is derived from ShoulderRadius, not from ShankDia as in the other tool
            // types. For example, ShoulderRadius 0.25 gives a shank diameter of 0.5.
            CenterDrillCtrl.ShankDia = ShoulderRadius * 2;
            CenterDrillCtrl.DrillPointAngle1 = DraftAngle;
            CenterDrillCtrl.CenterDrillType = CenterDrillType;
            CenterDrillCtrl.CenterDrillFormRRadH = CenterDrillFormRRadH;
            CenterDrillCtrl.CenterDrillFormRRadV = CenterDrillFormRRadV;
            CenterDrillCtrl.CenterDrillFormRRad = CenterDrillFormRRad;
            CenterDrillCtrl.CenterDrillADraftAngle = CenterDrillADraftAngle;
            CenterDrillCtrl.CenterDrillBDraftAngle = CenterDrillBDraftAngle;
            CenterDrillCtrl.CenterDrillBSecDraftAngle = CenterDrillBSecDraftAngle;
            CenterDrillCtrl.CenterDrillBellDia = CenterDrillBellDia;

            // TypesOption and CenterDrillType both receive the same CenterDrillType value, so the
            // two control properties start out in agreement.
            CenterDrillCtrl.TypesOption = CenterDrillType;
            CenterDrillCtrl.Diameter = Diameter;
            CenterDrillCtrl.SetFieldsAndImages();
        }

        /// <summary>
        /// Same value mapping as DrillToolFields, except that InchUnits is assigned last, just
        /// before the refresh, and not first.
        /// </summary>
        private void SpotDrillFields()
        {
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

            SpotDrillCtrl.InchUnits = ToolUnitsOption;

            SpotDrillCtrl.SetFieldsAndImages();
        }

        /// <summary>
        /// Passes bore diameter, tip distance and the shank values. This control receives no flute
        /// length, only overall length.
        /// </summary>
        private void BoreToolFields()
        {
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

        private void TapFields()
        {
            // The tap diameter is loaded from MainDia, the tool's stored diameter, as for drills.
            TapCtrl.TapDia = MainDia;
            // Both pitch and TPI are passed through unchanged, as for the full-form thread mill.
            TapCtrl.ThdPitch = ThreadPitch;
            TapCtrl.ThdTpi = ThreadTPI;
            // LeadTip supplies the tap's tip length. ReamerFields reads the same form value as its
            // bottom corner length.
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

        /// <summary>
        /// Fills the reamer control, including its optional features: top corner radius, tip
        /// diameter and non-cutting center diameter. HasToolOptions is passed so the control knows
        /// whether those optional features apply.
        /// </summary>
        private void ReamerFields()
        {
            ReamerToolCtrl.InchUnits = ToolUnitsOption;
            ReamerToolCtrl.MainDiaVal = MainDia;
            // The reamer's bottom corner length reuses the LeadTip value that the tap control
            // treats as tip length.
            ReamerToolCtrl.BottomCornerLenVal = LeadTip;
            ReamerToolCtrl.FluteLengthVal = FluteLength;
            ReamerToolCtrl.OverallLengthVal = OverAllLength;
            ReamerToolCtrl.ToolShankSelectionIdx = ToolShankOption;
            ReamerToolCtrl.OptLargeShankDiaVal = LargeShankDia;

            ReamerToolCtrl.OptTaperAngleVal = ShankTaprAng;
            ReamerToolCtrl.OptTaperLengthVal = ShankTaperLength;
            ReamerToolCtrl.OptShankDistToTransitionVal = DistToTransition;
            ReamerToolCtrl.OptShankDiaVal = ShankDia;
            ReamerToolCtrl.OptShankTaperAngleVal = ShankTaprAng;
            ReamerToolCtrl.OptShankTaperLengthVal = ShankTaperLength;
            ReamerToolCtrl.OptTopCornerRadVal = TopCornerRad;
            ReamerToolCtrl.OptTaperAngleVal = TaperAngle;
            // Tip diameter is twice the stored TipRadius. For example, TipRadius 0.05 gives
            // OptTipDiaVal 0.1.
            ReamerToolCtrl.OptTipDiaVal = TipRadius * 2;
            ReamerToolCtrl.OptNonCuttingCenterDiaVal = NonCuttingCenterDia;
            ReamerToolCtrl.HasToolOptions = HasToolOptions;

            ReamerToolCtrl.SetFieldsAndImages();
        }

        /// <summary>
        /// The countersink reads different form fields than the other mills. Main diameter is
        /// FluteRadius doubled, chamfer height is TaperLength, and flute length is CutterHeight.
        /// For example, FluteRadius 0.375 gives MainDia 0.75.
        /// </summary>
        private void CountersinkFields()
        {
            CounterSinkToolCtrl.InchUnits = ToolUnitsOption;
            CounterSinkToolCtrl.MainDia = FluteRadius * 2;
            CounterSinkToolCtrl.ChamferHeight = TaperLength;
            CounterSinkToolCtrl.FluteLength = CutterHeight;
            CounterSinkToolCtrl.OverallLength = OverAllLength;
            CounterSinkToolCtrl.ToolShankSelectionIdx = ToolShankOption;
            CounterSinkToolCtrl.OptLargeShankDia = LargeShankDia;

            CounterSinkToolCtrl.OptShankTaperAngle = ShankTaprAng;
            CounterSinkToolCtrl.OptShankTaperLength = ShankTaperLength;
            CounterSinkToolCtrl.OptShankDia = ShankDia;
            CounterSinkToolCtrl.OptShankDistToTransition = DistToTransition;

            // Tip diameter is TipRadius doubled, and the tip angle is TipAngle, so a flat or
            // pointed countersink tip is fully described by these two values.
            CounterSinkToolCtrl.TipDia = TipRadius * 2;
            CounterSinkToolCtrl.TipAngle = TipAngle;
            CounterSinkToolCtrl.HasToolOptions = HasToolOptions;

            CounterSinkToolCtrl.SetFieldsAndImages();
        }

        /// <summary>
        /// The roundover's main diameter is TipRadius doubled and its pilot diameter is PilotRadius
        /// doubled. The cutting radius comes from InnerCornerRad and its height from
        /// TipToCornerRadius. For example, TipRadius 0.5 and PilotRadius 0.25 give MainDia 1.0 and
        /// PilotDia 0.5.
        /// </summary>
        private void RoundoverFields()
        {
            RoundoverToolCtrl.InchUnits = ToolUnitsOption;
            RoundoverToolCtrl.MainDia = TipRadius * 2;
            RoundoverToolCtrl.Radius = InnerCornerRad;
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
        /// Lathe 80° diamond insert: tip radius, inscribed circle, thickness and back relief. It is
        /// refreshed with InitializeFieldsAndImages, not SetFieldsAndImages.
        /// </summary>
        private void Lth80DegDiamondFields()
        {
            L80DiamondCtrl.InchUnits = ToolUnitsOption;
            L80DiamondCtrl.TipRad = LatheTipRadius;
            L80DiamondCtrl.InscribedDia = InscribedCircle;
            L80DiamondCtrl.InsertThickness = InsertThickness;

            L80DiamondCtrl.BackRelief = BackRelief;

            // The handler is attached before initialization, so any BoolParameterChanged raised
            // during InitializeFieldsAndImages already reaches it.
            L80DiamondCtrl.BoolParameterChanged += L80DiamondCtrl_BoolParameterChanged;
            L80DiamondCtrl.InitializeFieldsAndImages();
        }

        /// <summary>
        /// Same mapping as the 80° diamond, but it wires the separate L75 handler, which reads
        /// L75DiamondCtrl's validity.
        /// </summary>
        private void Lth75DegDiamondFields()
        {
            L75DiamondCtrl.InchUnits = ToolUnitsOption;
            L75DiamondCtrl.TipRad = LatheTipRadius;
            L75DiamondCtrl.InscribedDia = InscribedCircle;
            L75DiamondCtrl.InsertThickness = InsertThickness;

            L75DiamondCtrl.BackRelief = BackRelief;

            L75DiamondCtrl.BoolParameterChanged += L75DiamondCtrl_BoolParameterChanged;
            L75DiamondCtrl.InitializeFieldsAndImages();
        }

        /// <summary>
        /// Only units, tip radius, inscribed circle and thickness are passed. This insert gets no
        /// back relief and no validity event wiring.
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
        /// Same four values as the PrimeA insert, again with no back relief or event wiring.
        /// </summary>
        private void LthPrimeBFields()
        {
            LthPrimeBCtrl.InchUnits = ToolUnitsOption;
            LthPrimeBCtrl.TipRad = LatheTipRadius;
            LthPrimeBCtrl.InscribedDia = InscribedCircle;
            LthPrimeBCtrl.InsertThickness = InsertThickness;
            LthPrimeBCtrl.InitializeFieldsAndImages();
        }

        /// <summary>
        /// Same mapping as the other diamond inserts. The validity hook here is an inline lambda,
        /// not a named method.
        /// </summary>
        private void Lth55DegDiamondFields()
        {
            L55DiamondCtrl.InchUnits = ToolUnitsOption;
            L55DiamondCtrl.TipRad = LatheTipRadius;
            L55DiamondCtrl.InscribedDia = InscribedCircle;
            L55DiamondCtrl.InsertThickness = InsertThickness;

            L55DiamondCtrl.BackRelief = BackRelief;

            // Negates the control's ComboBoxesValid flag. An invalid selection checks chkOther and
            // a valid one unchecks it, each time the control raises the event.
            L55DiamondCtrl.BoolParameterChanged += (s, args) => chkOther.Checked = !L55DiamondCtrl.ComboBoxesValid;
            L55DiamondCtrl.InitializeFieldsAndImages();
        }

        /// <summary>
        /// 35° diamond insert, filled and hooked the same way as the 55° insert.
        /// </summary>
        private void Lth35DegDiamondFields()
        {
            L35DiamondCtrl.InchUnits = ToolUnitsOption;
            L35DiamondCtrl.TipRad = LatheTipRadius;
            L35DiamondCtrl.InscribedDia = InscribedCircle;
            L35DiamondCtrl.InsertThickness = InsertThickness;

            L35DiamondCtrl.BackRelief = BackRelief;

            L35DiamondCtrl.BoolParameterChanged += (s, args) => chkOther.Checked = !L35DiamondCtrl.ComboBoxesValid;
            L35DiamondCtrl.InitializeFieldsAndImages();
        }

        /// <summary>
        /// A round insert has no inscribed circle to pass. Only tip radius, thickness and back
        /// relief are set, and no validity event is wired.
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
        /// Square insert with the standard inscribed-circle values. Like round, pentagon and
        /// parallelogram, it has no chkOther hook.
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

        /// <summary>
        /// Triangle insert. Its lambda keeps chkOther equal to the inverse of
        /// LthTriangleCtrl.ComboBoxesValid.
        /// </summary>
        private void LthTriangleFields()
        {
            LthTriangleCtrl.InchUnits = ToolUnitsOption;
            LthTriangleCtrl.TipRad = LatheTipRadius;
            LthTriangleCtrl.InscribedDia = InscribedCircle;
            LthTriangleCtrl.InsertThickness = InsertThickness;

            LthTriangleCtrl.BackRelief = BackRelief;

            LthTriangleCtrl.BoolParameterChanged += (s, args) => chkOther.Checked = !LthTriangleCtrl.ComboBoxesValid;
            LthTriangleCtrl.InitializeFieldsAndImages();
        }

        /// <summary>
        /// Trigon insert, filled and hooked exactly like the triangle insert but against its own
        /// control.
        /// </summary>
        private void LthTrigonFields()
        {
            LthTrigonCtrl.InchUnits = ToolUnitsOption;
            LthTrigonCtrl.TipRad = LatheTipRadius;
            LthTrigonCtrl.InscribedDia = InscribedCircle;
            LthTrigonCtrl.InsertThickness = InsertThickness;

            LthTrigonCtrl.BackRelief = BackRelief;

            LthTrigonCtrl.BoolParameterChanged += (s, args) => chkOther.Checked = !LthTrigonCtrl.ComboBoxesValid;
            LthTrigonCtrl.InitializeFieldsAndImages();
        }

        /// <summary>
        /// Pentagon insert with the standard inscribed-circle values and no validity event.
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

        /// <summary>
        /// The parallelogram control has a width and a length, not an inscribed diameter. Its width
        /// is taken from the form's InscribedCircle value.
        /// </summary>
        private void LthParallelogramFields()
        {
            LthParallelogramCtrl.InchUnits = ToolUnitsOption;
            LthParallelogramCtrl.TipRad = LatheTipRadius;
            LthParallelogramCtrl.InsertWidth = InscribedCircle;
            LthParallelogramCtrl.InsertThickness = InsertThickness;
            LthParallelogramCtrl.InsertLength = InsertLength;

            LthParallelogramCtrl.BackRelief = BackRelief;

            LthParallelogramCtrl.InitializeFieldsAndImages();
        }

        /// <summary>
        /// Unlike the parallelogram, the rectangle's width comes from LatheToolSize, not
        /// InscribedCircle.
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

        /// <summary>
        /// The grooving insert width is derived, not stored. It is the tip width plus the tip
        /// offset, and this method also passes the face angle, tip length and deflection
        /// compensation settings.
        /// </summary>
        private void LthGroovingFields()
        {
            LthGroovingCtrl.InchUnits = ToolUnitsOption;
            LthGroovingCtrl.TipWidth = TipWidth;
            LthGroovingCtrl.TipRad = LatheTipRadius;
            // For example, TipWidth 0.125 and LatheToolTipOffset 0.02 give InsertWidth 0.145.
            LthGroovingCtrl.InsertWidth = TipWidth + LatheToolTipOffset;
            LthGroovingCtrl.InsertThickness = InsertThickness;
            LthGroovingCtrl.InsertLength = InsertLength;
            LthGroovingCtrl.FaceAngle = FaceAngle;
            LthGroovingCtrl.TipLength = TipLength;

            // The compensation value and its enable flag are passed separately, so the value is
            // kept even while UseDeflectionCompensation is off.
            LthGroovingCtrl.DeflectionComp = DeflectionCompValue;
            LthGroovingCtrl.DeflectionCompUsed = UseDeflectionCompensation;

            LthGroovingCtrl.BackRelief = BackRelief;

            LthGroovingCtrl.InitializeFieldsAndImages();
        }

        /// <summary>
        /// The cut-off insert gets tip width, tip radius and face angle like grooving. It has no
        /// derived insert width and no deflection compensation.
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
        /// The groove-style threading insert takes style and type as indices, and its width comes
        /// from ThreadWidth. It reads ThreadsPerInch, not the ThreadTPI value used by the thread
        /// mills.
        /// </summary>
        private void LthGrooveStyleThreadingToolFields()
        {
            LthGrooveStyleThdCtrl.InchUnits = ToolUnitsOption;
            LthGrooveStyleThdCtrl.ThreadStyleIdx = ThreadStyle;
            LthGrooveStyleThdCtrl.ThreadTPI = ThreadsPerInch;
            LthGrooveStyleThdCtrl.InsertWidth = ThreadWidth;
            LthGrooveStyleThdCtrl.InsertLength = InsertLength;
            LthGrooveStyleThdCtrl.InsertTypeIdx = ThreadType;

            LthGrooveStyleThdCtrl.InitializeFieldsAndImages();
        }

        /// <summary>
        /// The full-form threading insert uses LatheToolSize as its inscribed diameter and Pitch as
        /// its pitch. Its two edge values map to ThreadX and ThreadY.
        /// </summary>
        private void LthFullFormThreadingToolFields()
        {
            LthFullFormThreadCtrl.InchUnits = ToolUnitsOption;
            LthFullFormThreadCtrl.ThreadStyleIdx = ThreadStyle;
            LthFullFormThreadCtrl.ThreadTPI = ThreadsPerInch;
            LthFullFormThreadCtrl.ThreadPitch = Pitch;
            LthFullFormThreadCtrl.InscribedDia = LatheToolSize;
            LthFullFormThreadCtrl.InsertThickness = InsertThickness;
            LthFullFormThreadCtrl.ThreadX = ThreadEdge1;
            LthFullFormThreadCtrl.ThreadY = ThreadEdge2;

            LthFullFormThreadCtrl.InitializeFieldsAndImages();
        }

        /// <summary>
        /// The 35° VN profile insert passes InscribedCircle as its width plus a length. It has no
        /// back relief and no event wiring.
        /// </summary>
        private void Lth35VNProfileToolFields()
        {
            Lth35VNProfileCtrl.InchUnits = ToolUnitsOption;
            Lth35VNProfileCtrl.TipRad = LatheTipRadius;
            Lth35VNProfileCtrl.InsertWidth = InscribedCircle;
            Lth35VNProfileCtrl.InsertThickness = InsertThickness;
            Lth35VNProfileCtrl.InsertLength = InsertLength;

            Lth35VNProfileCtrl.InitializeFieldsAndImages();
        }

        /// <summary>
        /// The probe controls share one mapping. Tip diameter is ProbeTipRad doubled and neck
        /// length comes from DistToTransition. Overall length is ProbeToolLength, not
        /// OverAllLength. For example, ProbeTipRad 0.0787 gives TipDia 0.1574.
        /// </summary>
        private void BallProbeToolFields()
        {
            ProbeBallCtrl.InchUnits = ToolUnitsOption;
            ProbeBallCtrl.TipDia = ProbeTipRad * 2;
            ProbeBallCtrl.TipLength = ProbeTipLength;
            ProbeBallCtrl.OverallLength = ProbeToolLength;
            ProbeBallCtrl.NeckDia = ProbeToolShankRad;
            ProbeBallCtrl.ShankDia = ShankDia;
            ProbeBallCtrl.ShankTaperLength = ShankTaperLength;
            ProbeBallCtrl.ShankTaperAngle = ShankTaprAng;
            ProbeBallCtrl.NeckLength = DistToTransition;
            ProbeBallCtrl.MaxDeflection = ProbeMaxDeflection;
            ProbeBallCtrl.SetFieldsAndImages();
        }

        /// <summary>
        /// Disk probe, with the same value mapping as the ball probe.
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
        /// Cylinder probe, with the same value mapping as the ball and disk probes.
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
        /// The hex broach gets both across-flats and across-corners sizes. The corner radius is
        /// passed with its on/off option, and no overall length is set.
        /// </summary>
        private void LinearHexagonBroachFields()
        {
            BroachLHexCtrl.InchUnits = ToolUnitsOption;
            BroachLHexCtrl.AcrossFlats = BroachAcrossFlats;
            BroachLHexCtrl.AcrossCorners = BroachAcrossCorners;
            BroachLHexCtrl.ShankDia = BroachShankDia;
            BroachLHexCtrl.CornerRad = BroachCornerRad;
            BroachLHexCtrl.CornerRadOption = BroachUseCornerRad;
            BroachLHexCtrl.CutLength = BroachCutLength;
            BroachLHexCtrl.SetFieldsAndImages();
        }

        /// <summary>
        /// The keyway broach's width is BroachWidth and its diameter is BroachDia. The corner
        /// radius and its option are passed as for the hex broaches.
        /// </summary>
        private void LinearKeywayBroachFields()
        {
            BroachLKeyCtrl.InchUnits = ToolUnitsOption;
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

        /// <summary>
        /// The chamfer broach has no corner radius. Its ChamferLength is filled from the form's
        /// BroachCornerRad value, and no CornerRadOption is passed.
        /// </summary>
        private void LinearChamferBroachFields()
        {
            BroachLChamferCtrl.InchUnits = ToolUnitsOption;
            BroachLChamferCtrl.KeywayWidth = BroachWidth;
            BroachLChamferCtrl.ShankDia = BroachShankDia;
            BroachLChamferCtrl.Diameter = BroachDia;
            BroachLChamferCtrl.BroachHeight = BroachHeight;
            BroachLChamferCtrl.ChamferLength = BroachCornerRad;
            BroachLChamferCtrl.OverallLength = BroachOverallLength;
            BroachLChamferCtrl.CutLength = BroachCutLength;
            BroachLChamferCtrl.SetFieldsAndImages();
        }

        /// <summary>
        /// The corner broach uses the side length, included angle and height. Its tip offset comes
        /// from the general TipDist value, not from a broach-specific field.
        /// </summary>
        private void LinearCornerBroachFields()
        {
            BroachLCornerCtrl.InchUnits = ToolUnitsOption;
            BroachLCornerCtrl.LengthOfEdge = BroachSideLength;
            BroachLCornerCtrl.ShankDia = BroachShankDia;
            BroachLCornerCtrl.IncludedAngle = BroachIncAngle;
            BroachLCornerCtrl.BroachHeight = BroachHeight;
            BroachLCornerCtrl.OverallLength = BroachOverallLength;
            BroachLCornerCtrl.CutLength = BroachCutLength;
            BroachLCornerCtrl.TipOffsetDist = TipDist;
            BroachLCornerCtrl.SetFieldsAndImages();
        }

        /// <summary>
        /// The 6-lobe broach is described by a single BroachSize value plus shank, overall and cut
        /// lengths.
        /// </summary>
        private void Linear6LobeBroachFields()
        {
            BroachL6LobeCtrl.InchUnits = ToolUnitsOption;
            BroachL6LobeCtrl.BroachSize = BroachSize;
            BroachL6LobeCtrl.ShankDia = BroachShankDia;
            BroachL6LobeCtrl.OverallLength = BroachOverallLength;
            BroachL6LobeCtrl.CutLength = BroachCutLength;
            BroachL6LobeCtrl.SetFieldsAndImages();
        }

        /// <summary>
        /// Rotary hex uses the same fields as the linear hex broach.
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
        /// Rotary D-hex uses the same fields as the hex broaches.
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
        /// The rotary rectangle takes its width from BroachWidth and its height from BroachHeight,
        /// with the corner radius option. Unlike the linear keyway broach, it gets no diameter.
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
        /// Rotary 6-lobe uses the same fields as the linear 6-lobe broach.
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

        /// <summary>
        /// The external hex broach also receives an outer diameter, taken from BroachMaxDia, in
        /// addition to the across-flats and across-corners sizes.
        /// </summary>
        private void RotaryExtHexBroachFields()
        {
            BroachRExternalHexCtrl.InchUnits = ToolUnitsOption;
            BroachRExternalHexCtrl.AcrossFlats = BroachAcrossFlats;
            BroachRExternalHexCtrl.OuterDiameter = BroachMaxDia;
            BroachRExternalHexCtrl.AcrossCorners = BroachAcrossCorners;
            BroachRExternalHexCtrl.ShankDia = BroachShankDia;
            BroachRExternalHexCtrl.CornerRad = BroachCornerRad;
            BroachRExternalHexCtrl.CornerRadOption = BroachUseCornerRad;
            BroachRExternalHexCtrl.CutLength = BroachCutLength;
            BroachRExternalHexCtrl.SetFieldsAndImages();
        }

        /// <summary>
        /// chkOther ends up checked exactly when the 80° control reports its combo boxes as
        /// invalid.
        /// </summary>
        private void L80DiamondCtrl_BoolParameterChanged(object sender, System.EventArgs e)
        {
            chkOther.Checked = !L80DiamondCtrl.ComboBoxesValid;
        }

        /// <summary>
        /// Reads the validity from L75DiamondCtrl, the only control wired to this handler; the
        /// other inserts read their own.
        /// </summary>
        private void L75DiamondCtrl_BoolParameterChanged(object sender, System.EventArgs e)
        {
            // This has the same effect as assigning the negated flag in one line, as the L80
            // handler does.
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
        /// Sets ThreadTaperAngle from ThreadTaperOption, but only for the full-profile thread mill
        /// type. For any other tool type the angle is left unchanged.
        /// </summary>
        void ThreadAngleTxtState()
        {
            if (ToolTypeID == (int)ToolManager.Tools.ToolTypes.ThrdMillFullProfMT)
            {
                switch (ThreadTaperOption)
                {
                    // Option 2 leaves whatever ThreadTaperAngle already holds.
                    case 2:
                        break;
                    case 0:
                        ThreadTaperAngle = 0.0;
                        break;
                    case 1:
                        // Option 1 assigns a fixed taper angle constant.
                        ThreadTaperAngle = 1.78991;
                        break;
                    // Any option other than 0, 1 or 2 resets the angle to zero, the same as option
                    // 0.
                    default:
                        ThreadTaperAngle = 0.0;
                        break;
                }
            }
        }

        /// <summary>
        /// For the full-profile thread mill, flute length is derived as pitch times tooth count, so
        /// the cutting length spans every tooth. Other tool types keep their FluteLength.
        /// </summary>
        void FluteLenghtTxtState()
        {
            if (ToolTypeID == (int)ToolManager.Tools.ToolTypes.ThrdMillFullProfMT)
            {
                switch (ToolUnitsOption)
                {
                    case 0: //Inch
                        FluteLength = ThreadPitch * ThreadNumOfTeeth;
                        break;
                    case 1: //Metric
                        // With metric units the product is divided by 25.4, so the result is in
                        // inches. For example, pitch 1.5 with 4 teeth gives 6, and 6 / 25.4 ≈
                        // 0.2362.
                        FluteLength = (ThreadPitch * ThreadNumOfTeeth) / 25.4;
                        break;
                    // Any other units option leaves FluteLength as it was.
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Maps a clicked zone name of the mill orientation cross to the matching
        /// MillToolOrientation value, then redraws the cross image.
        /// </summary>
        private void MillCrossUserControl_ZoneClicked(object sender, String zoneName)
        {
            // The names are compared with exact, case-sensitive equality. A name matching none of
            // the four leaves ToolSelectedDirection unchanged.
            if (zoneName == "South")
            {
                ToolSelectedDirection = (int)ToolManager.Tools.MillToolOrientation.South;
            }
            if (zoneName == "West")
            {
                ToolSelectedDirection = (int)ToolManager.Tools.MillToolOrientation.West;
            }
            if (zoneName == "North")
            {
                ToolSelectedDirection = (int)ToolManager.Tools.MillToolOrientation.North;
            }
            if (zoneName == "East")
            {
                ToolSelectedDirection = (int)ToolManager.Tools.MillToolOrientation.East;
            }

            // The image is refreshed even when no zone name matched, so it always reflects the
            // current ToolSelectedDirection.
            MillToolCrossImageUpdate();
        }

    }
}
