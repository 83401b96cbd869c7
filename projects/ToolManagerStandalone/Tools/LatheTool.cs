/*
 * Keeps the lathe-specific settings of a tool and moves them between a database row, its own
 * properties and a lathe tool station in Gibbs. FromDataRow and FromGibbs fill the properties, and
 * ToDataRow and ToGibbs copy them out. Each of the four first calls the matching base Tool method,
 * so the shared fields are handled before the lathe ones. A missing number is carried as
 * double.NaN and a missing flag as false, and ToGibbs treats NaN as "leave the station's value as
 * it is". The Gibbs methods reach the station through the inherited gibbsTool object, cast to the
 * lathe type and held in gibbsLatheTool.
 */
using System;
using System.Data;
using ToolManager.Database;
using ToolManager.Lang;

namespace ToolManager.Tools
{
    /// <summary>
    /// Every property has a private setter, so values change only through FromDataRow or FromGibbs.
    /// Until one of them runs, a new instance holds the language defaults: false, 0, or the enum
    /// member numbered zero.
    /// </summary>
    public class LatheTool : Tool
    {
        /// <summary>
        /// Is this a Drill-Boring toolholder.
        /// </summary>
        public bool IsDBHolder { get; private set; }

        /// <summary>
        /// Can this tool work on an obtuse part.
        /// </summary>
        public bool CanBeObtuse { get; private set; }

        /// <summary>
        /// The orientation of the tool.
        /// </summary>
        public LatheToolOrientation Orientation { get; private set; }

        /// <summary>
        /// Is this a nonstandard Intermediate Tooling attachment tool.
        /// </summary>
        public bool IntermediateToolingNonStandardAttachement { get; private set; }

        /// <summary>
        /// The angle of the insert.
        /// </summary>
        public double InsertAngle { get; private set; }

        /// <summary>
        /// The identifier for the size of the tool.
        /// </summary>
        public LatheToolSize SizeEnum { get; private set; }

        /// <summary>
        /// The actual size of the tool.
        /// </summary>
        public double Size { get; private set; }

        /// <summary>
        /// The type of holder.
        /// </summary>
        public LatheToolHolderType LatheHolderType { get; private set; }

        /// <summary>
        /// The tool tip offset.
        /// </summary>
        public double TipOffset { get; private set; }

        /// <summary>
        /// Does this tool use a notched ramp.
        /// </summary>
        public bool UsesNotchRamp { get; private set; }

        /// <summary>
        /// The radius of the tool tip.
        /// </summary>
        public double TipRadius { get; private set; }

        /// <summary>
        /// The notch ramp of the tool.
        /// </summary>
        public double NothchRamp { get; private set; }

        /// <summary>
        /// Read as false when its column is null, and sent to Gibbs unconditionally for tools that
        /// are not form tools.
        /// </summary>
        public bool CutXPlus { get; private set; }

        /// <summary>
        /// Read as NaN when its column is null and written back by ToDataRow; neither FromGibbs nor
        /// ToGibbs touches it.
        /// </summary>
        public double BAngle { get; private set; }

        /// <summary>
        /// Loaded from the column Length1, not Length. Coming from Gibbs it goes through
        /// RoundGibbsValue on read, and again when written to a row.
        /// </summary>
        public double Length { get; private set; }


        /// <summary>
        /// One of the two doubles the form-tool branch of ToGibbs sends, and there it is sent
        /// without the NaN check the other branch applies.
        /// </summary>
        public double Thickness { get; private set; }

        /// <summary>
        /// Filled from the row or from Gibbs and saved to the row, but ToGibbs does not send it.
        /// </summary>
        public bool SupportsOther { get; private set; }

        /// <summary>
        /// Sent to Gibbs as-is for tools that are not form tools, so a null column ends up as false
        /// on the station.
        /// </summary>
        public bool FaceUp { get; private set; }




        /// <summary>
        /// NaN when missing; ToGibbs sends it only when it is a number.
        /// </summary>
        public double MaxPlungeAngle { get; private set; }

        /// <summary>
        /// Rounded through RoundGibbsValue as it is read from Gibbs, like Length and Thickness.
        /// </summary>
        public double RenderedHolderLength { get; private set; }

        /// <summary>
        /// Sent to Gibbs only when it is not NaN.
        /// </summary>
        public double SetupAngle { get; private set; }

        /// <summary>
        /// Read from Gibbs and stored in the row, but ToGibbs does not send it back.
        /// </summary>
        public double OrientedPlungeAngle { get; private set; }

        /// <summary>
        /// Sent to Gibbs only when it is not NaN, so a missing value leaves the station's current
        /// one.
        /// </summary>
        public double HolderDataMaxPlungeAngle { get; private set; }

        /// <summary>
        /// Always sent by the non-form branch of ToGibbs; a null column becomes false.
        /// </summary>
        public bool HolderDataAllowToolBlock { get; private set; }

        public bool HolderDataModifyMaxPlunge { get; private set; }

        /// <summary>
        /// Rounded on read from Gibbs, like HolderDataShankSize.
        /// </summary>
        public double HolderDataFDim { get; private set; }

        public double HolderDataShankSize { get; private set; }

        public double HolderDataGageTipRadius { get; private set; }

        public double HolderDataLeadAngle { get; private set; }

        /// <summary>
        /// Stored as an integer ID and cast by number to the Gibbs cutting direction enum, so the
        /// two enums must share numeric values.
        /// </summary>
        public PrimaryCuttingDir HolderDataCuttingDirection { get; private set; }

        public HolderDimType HolderDataDimensionType { get; private set; }

        /// <summary>
        /// Stored as the integer in LatheToolHolderDefinitionID and cast by number to
        /// gc_teLHolderDef for Gibbs; both branches of ToGibbs send it.
        /// </summary>
        public LatheHolderDef CustomHolderAttachment { get; private set; }

        /// <summary>
        /// Loaded from the column UsesStandardTouchOff, whose name differs from this property's.
        /// </summary>
        public bool UseStandardTouchOff { get; private set; }

        public bool HolderDataUseObtuse { get; private set; }








        /// <summary>
        /// Reassigned at the start of both FromGibbs and ToGibbs. The "as" cast gives null when the
        /// station's tool is not a GC_LatheTool, and the first method call on it then throws
        /// NullReferenceException.
        /// </summary>
        protected JalnoVia.PelveTo.GC_LatheTool gibbsLatheTool;

        /// <summary>
        /// Loads a LatheTool object from a database row.
        /// </summary>
        /// <param name="row">A database row.</param>
        public override void FromDataRow(DataRow row)
        {
            // The base call loads the columns shared by all tools; the lathe fields below depend
            // only on their own columns.
            base.FromDataRow(row);

            // Every nullable flag follows this pattern: a DBNull column becomes false. A null
            // therefore turns into an explicit false once ToDataRow writes it back.
            IsDBHolder = row["IsDBHolder"] != (DBNull.Value) ?
                            Convert.ToBoolean(row["IsDBHolder"])
                            : false;

            CanBeObtuse = row["CanBeObtuse"] != (DBNull.Value) ?
                                Convert.ToBoolean(row["CanBeObtuse"])
                                : false;

            // Enum IDs are read without a DBNull check, so this column must hold a value or
            // Convert.ToInt32 throws. Any integer casts, including numbers that name no member.
            Orientation = (LatheToolOrientation)Convert.ToInt32(row["LatheToolOrientationID"]);

            IntermediateToolingNonStandardAttachement = row["ITNonStandardAttachement"] != (DBNull.Value) ?
                Convert.ToBoolean(row["ITNonStandardAttachement"])
                : false;

            // A null TipRadius1 becomes NaN, which later tells ToGibbs to skip SetTipRad rather
            // than send a number.
            TipRadius = row["TipRadius1"] != (DBNull.Value) ?
                Convert.ToDouble(row["TipRadius1"]) :
                double.NaN;

            InsertAngle = row["InsertAngle"] != (DBNull.Value) ?
                Convert.ToDouble(row["InsertAngle"]) :
                double.NaN;

            // Same rule as the orientation ID: the column must not be null, and the number is cast
            // unchecked.
            SizeEnum = (LatheToolSize)Convert.ToInt32(row["LatheToolSizeID"]);

            Size = row["Size"] != (DBNull.Value) ?
                Convert.ToDouble(row["Size"]) :
                double.NaN;

            // The holder type ID also has no null check.
            LatheHolderType = (LatheToolHolderType)Convert.ToInt32(row["LatheToolHolderTypeID"]);

            TipOffset = row["TipOffset"] != (DBNull.Value) ?
                Convert.ToDouble(row["TipOffset"]) :
                double.NaN;

            Length = row["Length1"] != (DBNull.Value) ?
                Convert.ToDouble(row["Length1"]) :
                double.NaN;

            UsesNotchRamp = row["UsesNotchRamp"] != (DBNull.Value) ?
                Convert.ToBoolean(row["UsesNotchRamp"]) :
                false;

            NothchRamp = row["NotchRamp"] != (DBNull.Value) ?
                Convert.ToDouble(row["NotchRamp"]) :
                double.NaN;

            CutXPlus = row["CutXPlus"] != (DBNull.Value) ?
                Convert.ToBoolean(row["CutXPlus"]) :
                false;

            BAngle = row["BAngle"] != (DBNull.Value) ?
                Convert.ToDouble(row["BAngle"]) :
                double.NaN;

            Thickness = row["Thickness"] != (DBNull.Value) ?
                Convert.ToDouble(row["Thickness"]) :
                double.NaN;

            SupportsOther = row["SupportsOther"] != (DBNull.Value) ?
                Convert.ToBoolean(row["SupportsOther"]) :
                false;

            FaceUp = row["FaceUp"] != (DBNull.Value) ?
                Convert.ToBoolean(row["FaceUp"]) :
                false;

            MaxPlungeAngle = row["MaxPlungeAngle"] != (DBNull.Value) ?
                Convert.ToDouble(row["MaxPlungeAngle"]) :
                double.NaN;

            RenderedHolderLength = row["RenderedHolderLength"] != (DBNull.Value) ?
                Convert.ToDouble(row["RenderedHolderLength"]) :
                double.NaN;

            SetupAngle = row["SetupAngle"] != (DBNull.Value) ?
                Convert.ToDouble(row["SetupAngle"]) :
                double.NaN;

            OrientedPlungeAngle = row["OrientedPlungeAngle"] != (DBNull.Value) ?
                Convert.ToDouble(row["OrientedPlungeAngle"]) :
                double.NaN;

            HolderDataMaxPlungeAngle = row["HolderDataMaxPlungeAngle"] != (DBNull.Value) ?
                Convert.ToDouble(row["HolderDataMaxPlungeAngle"]) :
                double.NaN;

            HolderDataAllowToolBlock = row["HolderDataAllowToolBlock"] != (DBNull.Value) ?
                Convert.ToBoolean(row["HolderDataAllowToolBlock"]) :
                false;

            HolderDataModifyMaxPlunge = row["HolderDataModifyMaxPlunge"] != (DBNull.Value) ?
                Convert.ToBoolean(row["HolderDataModifyMaxPlunge"]) :
                false;

            HolderDataFDim = row["HolderDataFDim"] != (DBNull.Value) ?
                Convert.ToDouble(row["HolderDataFDim"]) :
                double.NaN;

            HolderDataShankSize = row["HolderDataShankSize"] != (DBNull.Value) ?
                Convert.ToDouble(row["HolderDataShankSize"]) :
                double.NaN;

            HolderDataGageTipRadius = row["HolderDataGageTipRadius"] != (DBNull.Value) ?
                Convert.ToDouble(row["HolderDataGageTipRadius"]) :
                double.NaN;

            HolderDataLeadAngle = row["HolderDataLeadAngle"] != (DBNull.Value) ?
                Convert.ToDouble(row["HolderDataLeadAngle"]) :
                double.NaN;

            // The three holder enums below also cast straight from their ID columns and need
            // non-null values.
            HolderDataCuttingDirection = (PrimaryCuttingDir)Convert.ToInt32(row["LatheToolPrimaryCuttingDirectionID"]);

            HolderDataDimensionType = (HolderDimType)Convert.ToInt32(row["LatheToolHolderDimTypeID"]);

            CustomHolderAttachment = (LatheHolderDef)Convert.ToInt32(row["LatheToolHolderDefinitionID"]);

            UseStandardTouchOff = row["UsesStandardTouchOff"] != (DBNull.Value) ?
                Convert.ToBoolean(row["UsesStandardTouchOff"]) :
                false;

            HolderDataUseObtuse = row["HolderDataUseObtuse"] != (DBNull.Value) ?
                Convert.ToBoolean(row["HolderDataUseObtuse"]) :
                false;
        }

        /// <summary>
        /// Converts all of the data from the LatheTool object to a database row.
        /// </summary>
        /// <param name="row">A database row.</param>
        public override DataRow ToDataRow(DataRow row)
        {
            // The row the base call returns is the one filled and returned here.
            row = base.ToDataRow(row);

            // Flags and enum values are written as they are, so every such column gets a value
            // even if it was null when loaded.
            row["IsDBHolder"] = IsDBHolder;
            row["CanBeObtuse"] = CanBeObtuse;
            row["LatheToolOrientationID"] = Orientation;
            row["ITNonStandardAttachement"] = IntermediateToolingNonStandardAttachement;
            // Each double goes through RoundGibbsValue, including values that are NaN because the
            // column was null on load.
            row["TipRadius1"] = RoundGibbsValue(TipRadius);
            row["InsertAngle"] = RoundGibbsValue(InsertAngle);
            row["LatheToolSizeID"] = SizeEnum;
            row["Size"] = RoundGibbsValue(Size);
            row["LatheToolHolderTypeID"] = LatheHolderType;
            row["TipOffset"] = RoundGibbsValue(TipOffset);
            row["Length1"] = RoundGibbsValue(Length);
            row["UsesNotchRamp"] = UsesNotchRamp;
            row["NotchRamp"] = RoundGibbsValue(NothchRamp);
            row["CutXPlus"] = CutXPlus;
            row["BAngle"] = RoundGibbsValue(BAngle);
            row["Thickness"] = RoundGibbsValue(Thickness);
            row["SupportsOther"] = SupportsOther;
            row["FaceUp"] = FaceUp;
            row["MaxPlungeAngle"] = RoundGibbsValue(MaxPlungeAngle);
            row["RenderedHolderLength"] = RoundGibbsValue(RenderedHolderLength);
            row["SetupAngle"] = RoundGibbsValue(SetupAngle);
            row["OrientedPlungeAngle"] = RoundGibbsValue(OrientedPlungeAngle);
            row["HolderDataMaxPlungeAngle"] = RoundGibbsValue(HolderDataMaxPlungeAngle);
            row["HolderDataAllowToolBlock"] = HolderDataAllowToolBlock;
            row["HolderDataModifyMaxPlunge"] = HolderDataModifyMaxPlunge;
            row["HolderDataFDim"] = RoundGibbsValue(HolderDataFDim);
            row["HolderDataShankSize"] = RoundGibbsValue(HolderDataShankSize);
            row["HolderDataGageTipRadius"] = RoundGibbsValue(HolderDataGageTipRadius);
            row["HolderDataLeadAngle"] = RoundGibbsValue(HolderDataLeadAngle);
            row["LatheToolPrimaryCuttingDirectionID"] = HolderDataCuttingDirection;
            row["LatheToolHolderDimTypeID"] = HolderDataDimensionType;
            row["LatheToolHolderDefinitionID"] = CustomHolderAttachment;
            row["UsesStandardTouchOff"] = UseStandardTouchOff;
            row["HolderDataUseObtuse"] = HolderDataUseObtuse;

            // Returned so a caller or subclass can keep filling the same row.
            return row;
        }

        /// <summary>
        /// Loads a LatheTool object from a Gibbs station.
        /// </summary>
        /// <param name="position">The station number of the LatheTool in Gibbs.</param>
        public override void FromGibbs(int position)
        {
            // gibbsTool is read right after this call, so the base call must come first.
            base.FromGibbs(position);
            gibbsLatheTool = gibbsTool as JalnoVia.PelveTo.GC_LatheTool;

            // Each getter reads the station's current state once; nothing here is cached apart
            // from the gibbsLatheTool reference.
            IsDBHolder = gibbsLatheTool.IsDBHolder();

            CanBeObtuse = gibbsLatheTool.CanBeObtuse();

            // The Gibbs orientation value is cast by number to LatheToolOrientation, the reverse
            // of the cast in ToGibbs.
            Orientation = (LatheToolOrientation)gibbsLatheTool.GetOrientation();

            IntermediateToolingNonStandardAttachement = gibbsLatheTool.GetITNonStdAttachment();

            TipRadius = gibbsLatheTool.GetTipRad();

            InsertAngle = gibbsLatheTool.GetInsertAngle();

            // A negative size from Gibbs is mapped to undef_size. For example, -1 gives
            // undef_size, while 3 becomes (LatheToolSize)3. GetSizeEnum is called twice, once to
            // test and once to cast.
            if ((int)gibbsLatheTool.GetSizeEnum() < 0)
                SizeEnum = LatheToolSize.undef_size;
            else
                SizeEnum = (LatheToolSize)gibbsLatheTool.GetSizeEnum();

            Size = gibbsLatheTool.GetSize();

            LatheHolderType = (LatheToolHolderType)gibbsLatheTool.GetLatheHolderType();

            TipOffset = gibbsLatheTool.GetTipOffset();

            // Only Length, Thickness, RenderedHolderLength, HolderDataFDim and HolderDataShankSize
            // are rounded here. The other doubles keep Gibbs precision until ToDataRow rounds
            // them.
            Length = RoundGibbsValue(gibbsLatheTool.GetLen());

            UsesNotchRamp = gibbsLatheTool.UsesNotchRamp();

            NothchRamp = gibbsLatheTool.GetNotchRamp();

            CutXPlus = gibbsLatheTool.GetCutXPlus();

            Thickness = RoundGibbsValue(gibbsLatheTool.GetThickness());

            SupportsOther = gibbsLatheTool.SupportsOther();

            FaceUp = gibbsLatheTool.GetFaceUp();

            MaxPlungeAngle = gibbsLatheTool.GetMaxPlungeAngle();

            RenderedHolderLength = RoundGibbsValue(gibbsLatheTool.GetRenderedHolderLen());

            SetupAngle = gibbsLatheTool.GetSetupAngle();

            OrientedPlungeAngle = gibbsLatheTool.GetOrientedPlungeAngle();

            HolderDataMaxPlungeAngle = gibbsLatheTool.GetHolderDataMaxPlungeAngle();

            HolderDataAllowToolBlock = gibbsLatheTool.GetHolderDataAllowToolBlock();

            HolderDataModifyMaxPlunge = gibbsLatheTool.GetHolderDataModifyMaxPlunge();

            HolderDataFDim = RoundGibbsValue(gibbsLatheTool.GetHolderDataFDim());

            HolderDataShankSize = RoundGibbsValue(gibbsLatheTool.GetHolderDataShankSize());

            // Unlike the fields just above, the gauge tip radius is not rounded on read.
            HolderDataGageTipRadius = gibbsLatheTool.GetHolderDataGageTipRad();

            HolderDataLeadAngle = gibbsLatheTool.GetHolderDataLeadAngle();

            HolderDataCuttingDirection = (PrimaryCuttingDir)gibbsLatheTool.GetHolderDataCutDir();

            HolderDataDimensionType = (HolderDimType)gibbsLatheTool.GetHolderDataDimType();

            CustomHolderAttachment = (LatheHolderDef)gibbsLatheTool.GetCustomHolderAttachment();

            UseStandardTouchOff = gibbsLatheTool.UseStandardTouchOff();

            HolderDataUseObtuse = gibbsLatheTool.GetHolderDataUseObtuse();
        }

        /// <summary>
        /// Converts all of the data in the LatheTool to a station in Gibbs.
        /// </summary>
        /// <param name="position">The station number in Gibbs.</param>
        public override void ToGibbs(int position)
        {
            // The base call runs first, then gibbsTool is recast. If the station's tool is not a
            // lathe tool, every setter below fails.
            base.ToGibbs(position);
            gibbsLatheTool = gibbsTool as JalnoVia.PelveTo.GC_LatheTool;

            // Form tools are very different than round tools.
            if (ToolType == ToolTypes._2DFormLT || ToolType == ToolTypes._3DFormLT)
            {
                // The form-tool branch sends only orientation, holder type, thickness, notch ramp,
                // cutting direction, dimension type and holder attachment, and sends the two
                // doubles even when they are NaN.
                gibbsLatheTool.SetOrientation((JalnoVia.PelveTo.gc_teLTlOrient)Orientation);
                gibbsLatheTool.SetLatheHolderType((JalnoVia.PelveTo.gc_LTlHolderType)LatheHolderType);
                gibbsLatheTool.SetThickness(Thickness);
                gibbsLatheTool.SetNotchRamp(NothchRamp);
                gibbsLatheTool.SetHolderDataCutDir((JalnoVia.PelveTo.gc_tePrimaryCuttingDir)HolderDataCuttingDirection);
                gibbsLatheTool.SetHolderDataDimType((JalnoVia.PelveTo.gc_teHolderDimType)HolderDataDimensionType);
                gibbsLatheTool.SetCustomHolderAttachment((JalnoVia.PelveTo.gc_teLHolderDef)CustomHolderAttachment);
            }
            else
            {
                // Tools that are not form tools send orientation and the non-standard attachment
                // flag unconditionally; the doubles below are guarded.
                gibbsLatheTool.SetOrientation((JalnoVia.PelveTo.gc_teLTlOrient)Orientation);
                gibbsLatheTool.SetITNonStdAttachment(IntermediateToolingNonStandardAttachement);

                // A NaN here, meaning the value was missing in the database, skips the setter and
                // leaves the station's current tip radius in place instead of overwriting it.
                if (!double.IsNaN(TipRadius))
                    gibbsLatheTool.SetTipRad(TipRadius);

                if (!double.IsNaN(InsertAngle))
                    gibbsLatheTool.SetInsertAngle(InsertAngle);

                if (!double.IsNaN(Size))
                    gibbsLatheTool.SetSize(Size);

                // Enum values are always sent, since they cannot be NaN.
                gibbsLatheTool.SetLatheHolderType((JalnoVia.PelveTo.gc_LTlHolderType)LatheHolderType);

                if (!double.IsNaN(TipOffset))
                    gibbsLatheTool.SetTipOffset(TipOffset);

                if (!double.IsNaN(Length))
                    gibbsLatheTool.SetLen(Length);

                if (!double.IsNaN(NothchRamp))
                    gibbsLatheTool.SetNotchRamp(NothchRamp);

                // Flags are sent unconditionally, so a flag that was null in the database is sent
                // as false.
                gibbsLatheTool.SetCutXPlus(CutXPlus);

                if (!double.IsNaN(Thickness))
                    gibbsLatheTool.SetThickness(Thickness);

                gibbsLatheTool.SetFaceUp(FaceUp);

                if (!double.IsNaN(MaxPlungeAngle))
                    gibbsLatheTool.SetMaxPlungeAngle(MaxPlungeAngle);

                if (!double.IsNaN(RenderedHolderLength))
                    gibbsLatheTool.SetRenderedHolderLen(RenderedHolderLength);

                if (!double.IsNaN(SetupAngle))
                    gibbsLatheTool.SetSetupAngle(SetupAngle);

                // The holder-data doubles follow the same NaN guard, one setter per value.
                if (!double.IsNaN(HolderDataMaxPlungeAngle))
                    gibbsLatheTool.SetHolderDataMaxPlungeAngle(HolderDataMaxPlungeAngle);

                gibbsLatheTool.SetHolderDataAllowToolBlock(HolderDataAllowToolBlock);

                gibbsLatheTool.SetHolderDataModifyMaxPlunge(HolderDataModifyMaxPlunge);

                if (!double.IsNaN(HolderDataFDim))
                    gibbsLatheTool.SetHolderDataFDim(HolderDataFDim);

                if (!double.IsNaN(HolderDataShankSize))
                    gibbsLatheTool.SetHolderDataShankSize(HolderDataShankSize);

                if (!double.IsNaN(HolderDataGageTipRadius))
                    gibbsLatheTool.SetHolderDataGageTipRad(HolderDataGageTipRadius);

                if (!double.IsNaN(HolderDataLeadAngle))
                    gibbsLatheTool.SetHolderDataLeadAngle(HolderDataLeadAngle);

                // Cutting direction, dimension type and holder attachment are sent the same way in
                // both branches, as numeric casts to the Gibbs enums.
                gibbsLatheTool.SetHolderDataCutDir((JalnoVia.PelveTo.gc_tePrimaryCuttingDir)HolderDataCuttingDirection);

                gibbsLatheTool.SetHolderDataDimType((JalnoVia.PelveTo.gc_teHolderDimType)HolderDataDimensionType);

                gibbsLatheTool.SetCustomHolderAttachment((JalnoVia.PelveTo.gc_teLHolderDef)CustomHolderAttachment);

                // The touch-off and obtuse flags are sent only by this branch; form tools never
                // set them on the station.
                gibbsLatheTool.SetUseStandardTouchOff(UseStandardTouchOff);

                gibbsLatheTool.SetHolderDataUseObtuse(HolderDataUseObtuse);
            }
        }
    }
}
