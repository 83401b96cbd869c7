/*
 * Copies one tool record from the form's Row into the form's fields, with one loader for data
 * common to every tool and one each for mill, lathe and probe tools. Every loader reads Row, so
 * Row must hold the record before any of them is called. Each column becomes a fixed default when
 * it is DBNull. Otherwise its ToString text is parsed as an int, double, bool or DateTime, so a
 * non-null value that does not parse throws and stops the load partway. The mill and probe loaders
 * also find a shank row by ID in the shared data set's MillToolShanks table and write the same
 * shank fields, so whichever runs last sets those fields. The common, mill and probe loaders then
 * call InsertAll, UpdateAll and DeleteAll on the shared connection; the lathe loader does not.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using tmSQL;

namespace bribeTix
{
    public partial class ToolDefForm : JalnoVia.ManagedUI.ManagedForm
    {
        /// <summary>
        /// Reads the columns shared by every tool type, each with the DBNull-default-then-parse
        /// pattern. A column whose text fails to parse throws FormatException from its Parse call,
        /// and every field assigned before that line keeps its new value.
        /// </summary>
        private void LoadAllToolData()
        {
            // ToolID is the only column here read without a DBNull check. A DBNull value converts
            // to an empty string, and Int32.Parse on an empty string throws FormatException.
            TMiQToolID = Int32.Parse(Row["ToolID"].ToString());
            ToolName = Row["Name"] != DBNull.Value ? Row["Name"].ToString() : "";
            ToolMatlID = Row["MaterialID"] != DBNull.Value ? Int32.Parse(Row["MaterialID"].ToString()) : 0;
            // ToolGroup falls back to 1, not 0, when the column is DBNull.
            ToolGroup = Row["ToolGroup"] != DBNull.Value ? Int32.Parse(Row["ToolGroup"].ToString()) : 1;
            ToolLengthOffsetNum = Row["LengthOffset"] != DBNull.Value ? Int32.Parse(Row["LengthOffset"].ToString()) : 0;
            // StickOutLength is read twice, here and again into ToolStickoutLength below, so both
            // fields start with the same value.
            LengthOutOfHolder = Row["StickOutLength"] != DBNull.Value ? Double.Parse(Row["StickOutLength"].ToString()) : 0.0;
            GibbsToolID = Row["GibbsToolID"] != DBNull.Value ? Int32.Parse(Row["GibbsToolID"].ToString()) : 0;
            // Boolean.Parse accepts only the text True or False, in any case and with surrounding
            // whitespace trimmed. A column whose value prints as 1 or 0 throws FormatException
            // here and in every other Boolean.Parse line of this file.
            UseGibbsToolID = Row["UseGibbsToolID"] != DBNull.Value ? Boolean.Parse(Row["UseGibbsToolID"].ToString()) : false;
            ToolPosition = Row["ToolGroupPosition"] != DBNull.Value ? Int32.Parse(Row["ToolGroupPosition"].ToString()) : 0;
            ToolSubPosition = Row["SubPosition"] != DBNull.Value ? Int32.Parse(Row["SubPosition"].ToString()) : 0;
            UseToolSubPosition = Row["UseSubPosition"] != DBNull.Value ? Boolean.Parse(Row["UseSubPosition"].ToString()) : false;
            ToolHolderTypeID = Row["ToolHolderTypeID"] != DBNull.Value ? Int32.Parse(Row["ToolHolderTypeID"].ToString()) : 0;
            ToolComment = Row["Comment"] != DBNull.Value ? Row["Comment"].ToString() : "";
            // ToString and Double.Parse both use the current thread culture. A value stored as
            // text must therefore use that culture's number format, or the parse fails or reads
            // the wrong number.
            PresetX = Row["PresetX"] != DBNull.Value ? Double.Parse(Row["PresetX"].ToString()) : 0.0;
            PresetY = Row["PresetY"] != DBNull.Value ? Double.Parse(Row["PresetY"].ToString()) : 0.0;
            PresetZ = Row["PresetZ"] != DBNull.Value ? Double.Parse(Row["PresetZ"].ToString()) : 0.0;
            UsePresetAsFull = Row["UsePresetAsFull"] != DBNull.Value ? Boolean.Parse(Row["UsePresetAsFull"].ToString()) : false;
            TCShiftX = Row["TCShiftX"] != DBNull.Value ? Double.Parse(Row["TCShiftX"].ToString()) : 0.0;
            TCShiftY = Row["TCShiftY"] != DBNull.Value ? Double.Parse(Row["TCShiftY"].ToString()) : 0.0;
            TCShiftZ = Row["TCShiftZ"] != DBNull.Value ? Double.Parse(Row["TCShiftZ"].ToString()) : 0.0;
            ToolUnitsOption = Row["ToolUnitID"] != DBNull.Value ? Int32.Parse(Row["ToolUnitID"].ToString()) : 0;
            GibbsHolderID = Row["GibbsHolderID"] != DBNull.Value ? Int32.Parse(Row["GibbsHolderID"].ToString()) : 0;
            HasIntermediateTooling = Row["HasIT"] != DBNull.Value ? Boolean.Parse(Row["HasIT"].ToString()) : false;
            ToolTypeID = Row["ToolTypeID"] != DBNull.Value ? Int32.Parse(Row["ToolTypeID"].ToString()) : 0;
            SupplierID = Row["SupplierID"] != DBNull.Value ? Int32.Parse(Row["SupplierID"].ToString()) : 0;
            ToolStickoutLength = Row["StickOutLength"] != DBNull.Value ? Double.Parse(Row["StickOutLength"].ToString()) : 0.0;
            StandardTool = Row["StandardTool"] != DBNull.Value ? Boolean.Parse(Row["StandardTool"].ToString()) : false;
            TMiQNotes = Row["Notes"] != DBNull.Value ? Row["Notes"].ToString() : "";
            TMiQItemNumber = Row["ItemNumber"] != DBNull.Value ? Row["ItemNumber"].ToString() : "";
            TMiqBarCode = Row["Barcode"] != DBNull.Value ? Row["Barcode"].ToString() : "";
            // This second read of ToolTypeID replaces the one above. Both give the same value when
            // the column is set, but with DBNull the field ends at -1 rather than 0.
            ToolTypeID = Row["ToolTypeID"] != DBNull.Value ? Int32.Parse(Row["ToolTypeID"].ToString()) : -1;

            // def is taken once. When Created and Modified are both DBNull, DateCreated and
            // DateUpdated therefore get exactly the same moment, not two separate DateTime.Now
            // readings.
            DateTime def = DateTime.Now;
            DateCreated = Row["Created"] != DBNull.Value ? DateTime.Parse(Row["Created"].ToString()) : def;
            // A DBNull Modified falls back to the DateCreated assigned on the line above, so these
            // two lines must stay in this order. For example, a stored Created date with a DBNull
            // Modified gives a DateUpdated equal to that date.
            DateUpdated = Row["Modified"] != DBNull.Value ? DateTime.Parse(Row["Modified"].ToString()) : DateCreated;
            Picture = Row["Picture"] != DBNull.Value ? Row["Picture"].ToString() : "";
            // HolderID defaults to -1 when DBNull, while GibbsHolderID above defaults to 0.
            TMiQHolderiD = Row["HolderID"] != DBNull.Value ? Int32.Parse(Row["HolderID"].ToString()) : -1;
            FormToolFile = Row["FormToolFile"] != DBNull.Value ? Row["FormToolFile"].ToString() : "";
            // Once every field is set, the shared connection runs InsertAll, UpdateAll and
            // DeleteAll in that order. The mill and probe loaders end the same way; the lathe
            // loader does not.
            ToolManager.Database.SQLServerConnection.Connection.InsertAll();
            ToolManager.Database.SQLServerConnection.Connection.UpdateAll();
            ToolManager.Database.SQLServerConnection.Connection.DeleteAll();
        }

        /// <summary>
        /// Reads the mill columns with the same DBNull-default-then-parse pattern, derives some
        /// diameters by doubling stored radii, and then loads the shank. It writes the shank fields
        /// that LoadProbeToolData also writes, so the loader called last decides their values.
        /// </summary>
        private void LoadMillToolData()
        {
            // MillToolShankID defaults to -1 and is the key passed to Rows.Find below, so a DBNull
            // column turns into a lookup for key -1.
            MillToolShankID = Row["MillToolShankID"] != DBNull.Value ? Int32.Parse(Row["MillToolShankID"].ToString()) : -1;
            SpindleDirOption = Row["MillToolSpindleDirectionID"] != DBNull.Value ? Int32.Parse(Row["MillToolSpindleDirectionID"].ToString()) : 0;
            ToolSelectedDirection = Row["MillToolOrientationID"] != DBNull.Value ? Int32.Parse(Row["MillToolOrientationID"].ToString()) : 0;
            MillToolHolderTypeID = Row["MillToolHolderTypeID"] != DBNull.Value ? Int32.Parse(Row["MillToolHolderTypeID"].ToString()) : 0;
            MillToolFrontHolderID = Row["MillToolFrontHolderTypeID"] != DBNull.Value ? Int32.Parse(Row["MillToolFrontHolderTypeID"].ToString()) : 0;
            LeadTip = Row["LeadTip"] != DBNull.Value ? Double.Parse(Row["LeadTip"].ToString()) : 0.0;
            TopCornerRad = Row["TopCornerRadius"] != DBNull.Value ? Double.Parse(Row["TopCornerRadius"].ToString()) : 0.0;
            CornerRad = Row["CornerRadius"] != DBNull.Value ? Double.Parse(Row["CornerRadius"].ToString()) : 0.0;
            FlatRadius = Row["FlatRadius"] != DBNull.Value ? Double.Parse(Row["FlatRadius"].ToString()) : 0.0;
            TipRadius = Row["TipRadius"] != DBNull.Value ? Double.Parse(Row["TipRadius"].ToString()) : 0.0;
            NoseRadius = Row["NoseRadius"] != DBNull.Value ? Double.Parse(Row["NoseRadius"].ToString()) : 0.0;
            // NoseDiameter is computed from the NoseRadius just assigned, so this line must stay
            // after it. For example, NoseRadius 0.03 gives NoseDiameter 0.06, and a DBNull
            // NoseRadius gives 0.
            NoseDiameter = NoseRadius * 2;
            SupportsOptions = Row["SupportsOptions"] != DBNull.Value ? Boolean.Parse(Row["SupportsOptions"].ToString()) : false;
            HasToolOptions = Row["HasOptions"] != DBNull.Value ? Boolean.Parse(Row["HasOptions"].ToString()) : false;
            MillThreadStyleOption = Row["MillThreadStyle"] != DBNull.Value ? Int32.Parse(Row["MillThreadStyle"].ToString()) : 0;
            ThreadNumOfTeeth = Row["NumberOfTeeth"] != DBNull.Value ? Int32.Parse(Row["NumberOfTeeth"].ToString()) : 0;
            // MainDia comes from the Diameter column, which is also read into the Diameter field
            // further down. In Import mode MainDia is replaced later from TipRadius.
            MainDia = Row["Diameter"] != DBNull.Value ? Double.Parse(Row["Diameter"].ToString()) : 0.0;
            CutterCompOffsetNum = Row["CRCOffset"] != DBNull.Value ? Int32.Parse(Row["CRCOffset"].ToString()) : 0;
            ThreadPitch = Row["Pitch"] != DBNull.Value ? Double.Parse(Row["Pitch"].ToString()) : 0.0;
            ThreadTPI = Row["ThreadsPerInch"] != DBNull.Value ? Double.Parse(Row["ThreadsPerInch"].ToString()) : 0.0;
            TipAngle = Row["TipAngle"] != DBNull.Value ? Double.Parse(Row["TipAngle"].ToString()) : 0.0;
            LeadAngle = Row["LeadAngle"] != DBNull.Value ? Double.Parse(Row["LeadAngle"].ToString()) : 0.0;
            HeadLength = Row["HeadLength"] != DBNull.Value ? Double.Parse(Row["HeadLength"].ToString()) : 0.0;
            FluteRadius = Row["FluteRadius"] != DBNull.Value ? Double.Parse(Row["FluteRadius"].ToString()) : 0.0;
            // FluteTipDia doubles the FluteRadius read on the line above; for example, 0.125 gives
            // 0.25.
            FluteTipDia = FluteRadius * 2;
            TaperAngle = Row["TaperAngle"] != DBNull.Value ? Double.Parse(Row["TaperAngle"].ToString()) : 0.0;
            // The Length column feeds both CutterHeight here and OverAllLength below, so the two
            // start equal.
            CutterHeight = Row["Length"] != DBNull.Value ? Double.Parse(Row["Length"].ToString()) : 0.0;
            NumOfFlutes = Row["NumberOfFlutes"] != DBNull.Value ? Int32.Parse(Row["NumberOfFlutes"].ToString()) : 0;
            FluteLength = Row["FluteLength"] != DBNull.Value ? Double.Parse(Row["FluteLength"].ToString()) : 0.0;
            ProfileRad = Row["ProfileRadius"] != DBNull.Value ? Double.Parse(Row["ProfileRadius"].ToString()) : 0.0;
            OverAllLength = Row["Length"] != DBNull.Value ? Double.Parse(Row["Length"].ToString()) : 0.0;
            DrillSizeOption = Row["DrillSizeCboOption"] != DBNull.Value ? Int32.Parse(Row["DrillSizeCboOption"].ToString()) : 0;
            CenterDrillType = Row["CenterDrillType"] != DBNull.Value ? Int32.Parse(Row["CenterDrillType"].ToString()) : 0;
            CenterDrillFormRRadH = Row["CenterDrillFormRRadH"] != DBNull.Value ? Double.Parse(Row["CenterDrillFormRRadH"].ToString()) : 0.0;
            CenterDrillFormRRadV = Row["CenterDrillFormRRadV"] != DBNull.Value ? Double.Parse(Row["CenterDrillFormRRadV"].ToString()) : 0.0;
            CenterDrillFormRRad = Row["CenterDrillFormRRad"] != DBNull.Value ? Double.Parse(Row["CenterDrillFormRRad"].ToString()) : 0.0;
            CenterDrillADraftAngle = Row["CenterDrillADraftAngle"] != DBNull.Value ? Double.Parse(Row["CenterDrillADraftAngle"].ToString()) : 0.0;
            CenterDrillBDraftAngle = Row["CenterDrillBDraftAngle"] != DBNull.Value ? Double.Parse(Row["CenterDrillBDraftAngle"].ToString()) : 0.0;
            CenterDrillBSecDraftAngle = Row["CenterDrillBSecDraftAngle"] != DBNull.Value ? Double.Parse(Row["CenterDrillBSecDraftAngle"].ToString()) : 0.0;
            CenterDrillBellDia = Row["CenterDrillBellDia"] != DBNull.Value ? Double.Parse(Row["CenterDrillBellDia"].ToString()) : 0.0;
            PilotRadius = Row["PilotRadius"] != DBNull.Value ? Double.Parse(Row["PilotRadius"].ToString()) : 0.0;
            PilotLength = Row["PilotLength"] != DBNull.Value ? Double.Parse(Row["PilotLength"].ToString()) : 0.0;
            DraftAngle = Row["DraftAngle"] != DBNull.Value ? Double.Parse(Row["DraftAngle"].ToString()) : 0.0;
            ShoulderRadius = Row["ShoulderRadius"] != DBNull.Value ? Double.Parse(Row["ShoulderRadius"].ToString()) : 0.0;
            Diameter = Row["Diameter"] != DBNull.Value ? Double.Parse(Row["Diameter"].ToString()) : 0.0;
            // NonCuttingLength feeds both TipDist and NonCuttingLength. NonCuttingRadius is
            // doubled into NonCuttingCenterDia, so 0.1 gives 0.2, while a DBNull radius gives 0.0
            // with no doubling.
            TipDist = Row["NonCuttingLength"] != DBNull.Value ? Double.Parse(Row["NonCuttingLength"].ToString()) : 0.0;
            NonCuttingCenterDia = Row["NonCuttingRadius"] != DBNull.Value ? Double.Parse(Row["NonCuttingRadius"].ToString()) * 2 : 0.0;
            NonCuttingLength = Row["NonCuttingLength"] != DBNull.Value ? Double.Parse(Row["NonCuttingLength"].ToString()) : 0.0;
            TaperLength = Row["TaperLength"] != DBNull.Value ? Double.Parse(Row["TaperLength"].ToString()) : 0.0;
            TipToCornerRadius = Row["TipToCornerRadius"] != DBNull.Value ? Double.Parse(Row["TipToCornerRadius"].ToString()) : 0.0;
            InnerCornerRad = Row["InnerCornerRadius"] != DBNull.Value ? Double.Parse(Row["InnerCornerRadius"].ToString()) : 0.0;
            // In Import mode MainDia is overwritten from TipRadius instead of keeping the Diameter
            // column. For example, Diameter 0.5 and TipRadius 0.2 leave MainDia at 0.4 on import
            // and at 0.5 otherwise.
            if (Mode == ToolFormMode.Import)
            {
                MainDia = TipRadius * 2;
            }
            // Rows.Find searches by the table's primary key and returns null when no row has that
            // key. It throws MissingPrimaryKeyException if the MillToolShanks table in the shared
            // data set has no primary key.
            ShankRow = ToolManager.Database.SQLServerConnection.Connection.MyDataSet.Tables[ToolManager.Database.Tables.MillToolShanks.TableName].Rows.Find(MillToolShankID);
            if (ShankRow != null)
            {
                // ShankTypeID decides below which radius becomes ShankDia. A DBNull type becomes 0
                // and so takes the Radius branch.
                ToolShankOption = ShankRow["ShankTypeID"] != DBNull.Value ? Int32.Parse(ShankRow["ShankTypeID"].ToString()) : 0;
                // Both shank radii are doubled into diameters. For example, Radius 0.25 and
                // NeckRadius 0.2 give LargeShankDia 0.5 and ShankDia 0.4.
                LargeShankDia = ShankRow["Radius"] != DBNull.Value ? Double.Parse(ShankRow["Radius"].ToString()) * 2 : 0.0;
                ShankDia = ShankRow["NeckRadius"] != DBNull.Value ? Double.Parse(ShankRow["NeckRadius"].ToString()) * 2 : 0.0;
                DistToTransition = ShankRow["NeckLength"] != DBNull.Value ? Double.Parse(ShankRow["NeckLength"].ToString()) : 0.0;
                ShankTaprAng = ShankRow["TaperAngle"] != DBNull.Value ? Double.Parse(ShankRow["TaperAngle"].ToString()) : 0.0;
                ShankTaperLength = ShankRow["TaperLength"] != DBNull.Value ? Double.Parse(ShankRow["TaperLength"].ToString()) : 0.0;
                // With shank type 0, ShankDia comes from Radius instead of NeckRadius. In the
                // example above ShankDia then becomes 0.5, equal to LargeShankDia.
                if (ToolShankOption == 0)
                {
                    ShankDia = ShankRow["Radius"] != DBNull.Value ? Double.Parse(ShankRow["Radius"].ToString()) * 2 : 0.0;
                }
            }
            else
            {
                // With no matching shank row, every shank field is zeroed, so values left by a
                // previously loaded tool do not carry over.
                ToolShankOption = 0;
                LargeShankDia = 0.0;
                ShankDia = 0.0;
                DistToTransition = 0.0;
                ShankTaprAng = 0.0;
                ShankTaperLength = 0.0;
            }
            ToolManager.Database.SQLServerConnection.Connection.InsertAll();
            ToolManager.Database.SQLServerConnection.Connection.UpdateAll();
            ToolManager.Database.SQLServerConnection.Connection.DeleteAll();
        }

        /// <summary>
        /// Reads the lathe columns with the same DBNull-default-then-parse pattern. Unlike the mill
        /// and probe loaders, it does no shank lookup and makes no InsertAll, UpdateAll or
        /// DeleteAll calls. Most ID columns here default to -1, and measurements default to 0.0.
        /// </summary>
        private void LoadLatheToolData()
        {
            IsDBHolder = Row["IsDBHolder"] != DBNull.Value ? Boolean.Parse(Row["IsDBHolder"].ToString()) : false;
            CanBeObtuse = Row["CanBeObtuse"] != DBNull.Value ? Boolean.Parse(Row["CanBeObtuse"].ToString()) : false;
            LatheToolOrientationID = Row["LatheToolOrientationID"] != DBNull.Value ? Int32.Parse(Row["LatheToolOrientationID"].ToString()) : -1;
            ITNonStandardAttachement = Row["ITNonStandardAttachement"] != DBNull.Value ? Boolean.Parse(Row["ITNonStandardAttachement"].ToString()) : false;
            // Some lathe columns have a 1 suffix (TipRadius1, Length1, ThreadsPerInch1, Pitch1)
            // and are read by exactly those names. The mill loader reads the unsuffixed TipRadius,
            // Length, ThreadsPerInch and Pitch columns.
            LatheTipRadius = Row["TipRadius1"] != DBNull.Value ? Double.Parse(Row["TipRadius1"].ToString()) : 0.0;
            LatheInsertAngle = Row["InsertAngle"] != DBNull.Value ? Double.Parse(Row["InsertAngle"].ToString()) : 0.0;
            LatheToolSizeID = Row["LatheToolSizeID"] != DBNull.Value ? Int32.Parse(Row["LatheToolSizeID"].ToString()) : -1;
            LatheToolSize = Row["Size"] != DBNull.Value ? Double.Parse(Row["Size"].ToString()) : 0.0;
            LatheToolHolderTypeID = Row["LatheToolHolderTypeID"] != DBNull.Value ? Int32.Parse(Row["LatheToolHolderTypeID"].ToString()) : -1;
            LatheToolTipOffset = Row["TipOffset"] != DBNull.Value ? Double.Parse(Row["TipOffset"].ToString()) : 0.0;
            // Length1 feeds both LatheToolLength here and InsertLength at the end of the method,
            // so both start with the same value.
            LatheToolLength = Row["Length1"] != DBNull.Value ? Double.Parse(Row["Length1"].ToString()) : 0.0;
            UsesNotchRamp = Row["UsesNotchRamp"] != DBNull.Value ? Boolean.Parse(Row["UsesNotchRamp"].ToString()) : false;
            NotchRamp = Row["NotchRamp"] != DBNull.Value ? Double.Parse(Row["NotchRamp"].ToString()) : 0.0;
            CutXPlus = Row["CutXPlus"] != DBNull.Value ? Boolean.Parse(Row["CutXPlus"].ToString()) : false;
            LatheBSetupAngle = Row["BAngle"] != DBNull.Value ? Double.Parse(Row["BAngle"].ToString()) : 0.0;
            InsertThickness = Row["Thickness"] != DBNull.Value ? Double.Parse(Row["Thickness"].ToString()) : 0.0;
            SupportsOther = Row["SupportsOther"] != DBNull.Value ? Boolean.Parse(Row["SupportsOther"].ToString()) : false;
            InsertFaceUp = Row["FaceUp"] != DBNull.Value ? Boolean.Parse(Row["FaceUp"].ToString()) : false;
            MaxPlungeAngle = Row["MaxPlungeAngle"] != DBNull.Value ? Double.Parse(Row["MaxPlungeAngle"].ToString()) : 0.0;
            RenderedHolderLength = Row["RenderedHolderLength"] != DBNull.Value ? Double.Parse(Row["RenderedHolderLength"].ToString()) : 0.0;
            SetupAngle = Row["SetupAngle"] != DBNull.Value ? Double.Parse(Row["SetupAngle"].ToString()) : 0.0;
            OrientedPlungeAngle = Row["OrientedPlungeAngle"] != DBNull.Value ? Double.Parse(Row["OrientedPlungeAngle"].ToString()) : 0.0;
            HolderDataMaxPlungeAngle = Row["HolderDataMaxPlungeAngle"] != DBNull.Value ? Double.Parse(Row["HolderDataMaxPlungeAngle"].ToString()) : 0.0;
            HolderDataAllowToolBlock = Row["HolderDataAllowToolBlock"] != DBNull.Value ? Boolean.Parse(Row["HolderDataAllowToolBlock"].ToString()) : false;
            HolderDataModifyMaxPlunge = Row["HolderDataModifyMaxPlunge"] != DBNull.Value ? Boolean.Parse(Row["HolderDataModifyMaxPlunge"].ToString()) : false;
            HolderDataFDim = Row["HolderDataFDim"] != DBNull.Value ? Double.Parse(Row["HolderDataFDim"].ToString()) : 0.0;
            HolderDataShankSize = Row["HolderDataShankSize"] != DBNull.Value ? Double.Parse(Row["HolderDataShankSize"].ToString()) : 0.0;
            HolderDataGageTipRadius = Row["HolderDataGageTipRadius"] != DBNull.Value ? Double.Parse(Row["HolderDataGageTipRadius"].ToString()) : 0.0;
            HolderDataLeadAngle = Row["HolderDataLeadAngle"] != DBNull.Value ? Double.Parse(Row["HolderDataLeadAngle"].ToString()) : 0.0;
            LatheToolPrimaryCuttingDirectionID = Row["LatheToolPrimaryCuttingDirectionID"] != DBNull.Value ? Int32.Parse(Row["LatheToolPrimaryCuttingDirectionID"].ToString()) : -1;
            LatheToolHolderDimTypeID = Row["LatheToolHolderDimTypeID"] != DBNull.Value ? Int32.Parse(Row["LatheToolHolderDimTypeID"].ToString()) : -1;
            LatheToolHolderDefinitionID = Row["LatheToolHolderDefinitionID"] != DBNull.Value ? Int32.Parse(Row["LatheToolHolderDefinitionID"].ToString()) : -1;
            UsesStandardTouchOff = Row["UsesStandardTouchOff"] != DBNull.Value ? Boolean.Parse(Row["UsesStandardTouchOff"].ToString()) : false;
            HolderDataUseObtuse = Row["HolderDataUseObtuse"] != DBNull.Value ? Boolean.Parse(Row["HolderDataUseObtuse"].ToString()) : false;
            TipWidth = Row["TipWidth"] != DBNull.Value ? Double.Parse(Row["TipWidth"].ToString()) : 0.0;
            FaceAngle = Row["FaceAngle"] != DBNull.Value ? Double.Parse(Row["FaceAngle"].ToString()) : 0.0;
            TipHalfAngle = Row["TipHalfAngle"] != DBNull.Value ? Double.Parse(Row["TipHalfAngle"].ToString()) : 0.0;
            TipLength = Row["TipLength"] != DBNull.Value ? Double.Parse(Row["TipLength"].ToString()) : 0.0;
            UseDeflectionCompensation = Row["UseDeflectionCompensation"] != DBNull.Value ? Boolean.Parse(Row["UseDeflectionCompensation"].ToString()) : false;
            DeflectionCompValue = Row["DeflectionCompensation"] != DBNull.Value ? Double.Parse(Row["DeflectionCompensation"].ToString()) : 0.0;
            UseFullRadius = Row["UseFullRadius"] != DBNull.Value ? Boolean.Parse(Row["UseFullRadius"].ToString()) : false;
            // ThreadsPerInch and Pitch are each loaded as stored, and neither is derived from the
            // other here. IsThreadsPerInchStyle is read on its own line.
            ThreadsPerInch = Row["ThreadsPerInch1"] != DBNull.Value ? Double.Parse(Row["ThreadsPerInch1"].ToString()) : 0.0;
            Pitch = Row["Pitch1"] != DBNull.Value ? Double.Parse(Row["Pitch1"].ToString()) : 0.0;
            IsThreadsPerInchStyle = Row["IsThreadsPerInchStyle"] != DBNull.Value ? Boolean.Parse(Row["IsThreadsPerInchStyle"].ToString()) : false;
            // ThreadStyle and ThreadType default to -1, so a DBNull column gives a different value
            // from a stored 0.
            ThreadStyle = Row["ThreadStyle"] != DBNull.Value ? Int32.Parse(Row["ThreadStyle"].ToString()) : -1;
            ThreadType = Row["ThreadType"] != DBNull.Value ? Int32.Parse(Row["ThreadType"].ToString()) : -1;
            ThreadWidth = Row["Width"] != DBNull.Value ? Double.Parse(Row["Width"].ToString()) : 0.0;
            FlatLength = Row["FlatLength"] != DBNull.Value ? Double.Parse(Row["FlatLength"].ToString()) : 0.0;
            ThreadEdge1 = Row["ThreadEdge1"] != DBNull.Value ? Double.Parse(Row["ThreadEdge1"].ToString()) : 0.0;
            ThreadEdge2 = Row["ThreadEdge2"] != DBNull.Value ? Double.Parse(Row["ThreadEdge2"].ToString()) : 0.0;
            ThreadEdge3 = Row["ThreadEdge3"] != DBNull.Value ? Double.Parse(Row["ThreadEdge3"].ToString()) : 0.0;
            RootRadius = Row["RootRadius"] != DBNull.Value ? Double.Parse(Row["RootRadius"].ToString()) : 0.0;
            CrestRadius = Row["CrestRadius"] != DBNull.Value ? Double.Parse(Row["CrestRadius"].ToString()) : 0.0;
            HalfInsertTipAngle = Row["HalfInsertTipAngle"] != DBNull.Value ? Double.Parse(Row["HalfInsertTipAngle"].ToString()) : 0.0;
            BaseAngle = Row["BaseAngle"] != DBNull.Value ? Double.Parse(Row["BaseAngle"].ToString()) : 0.0;
            InscribedCircle = Row["InscribedCircle"] != DBNull.Value ? Double.Parse(Row["InscribedCircle"].ToString()) : 0.0;
            IncludedAngle = Row["IncludedAngle"] != DBNull.Value ? Double.Parse(Row["IncludedAngle"].ToString()) : 0.0;
            SideAngle = Row["SideAngle"] != DBNull.Value ? Double.Parse(Row["SideAngle"].ToString()) : 0.0;
            InsertLength = Row["Length1"] != DBNull.Value ? Double.Parse(Row["Length1"].ToString()) : 0.0;
            BackRelief = Row["BackRelief"] != DBNull.Value ? Double.Parse(Row["BackRelief"].ToString()) : 0.0;
        }

        /// <summary>
        /// Reads the probe columns, then looks up the shank named by ProbeToolShankID and copies
        /// its dimensions into the shank fields the mill loader also uses. All defaults here are 0,
        /// including the shank ID passed to Rows.Find. The method ends with the same InsertAll,
        /// UpdateAll, DeleteAll sequence.
        /// </summary>
        private void LoadProbeToolData()
        {

            ProbeToolShankID = Row["ProbeToolShankID"] != DBNull.Value ? Int32.Parse(Row["ProbeToolShankID"].ToString()) : 0;
            ProbeToolShankTypeID = Row["ProbeToolShankTypeID"] != DBNull.Value ? Int32.Parse(Row["ProbeToolShankTypeID"].ToString()) : 0;
            ProbeToolOrientationID = Row["ProbeToolOrientationID"] != DBNull.Value ? Int32.Parse(Row["ProbeToolOrientationID"].ToString()) : 0;
            ProbeToolVectorOrientationID = Row["ProbeToolVectorOrientationID"] != DBNull.Value ? Int32.Parse(Row["ProbeToolVectorOrientationID"].ToString()) : 0;
            ProbeToolHolderTypeID = Row["ProbeToolHolderTypeID"] != DBNull.Value ? Int32.Parse(Row["ProbeToolHolderTypeID"].ToString()) : 0;
            ProbeToolFrontEndHolderTypeID = Row["ProbeToolFrontHolderTypeID"] != DBNull.Value ? Int32.Parse(Row["ProbeToolFrontHolderTypeID"].ToString()) : 0;
            ProbeToolToolHolderTypeID = Row["ProbeToolToolHolderTypeID"] != DBNull.Value ? Int32.Parse(Row["ProbeToolToolHolderTypeID"].ToString()) : 0;
            ProbeToolShankRad = Row["ShankRad"] != DBNull.Value ? Double.Parse(Row["ShankRad"].ToString()) : 0.0;
            ProbeToolShankLength = Row["ShankLen"] != DBNull.Value ? Double.Parse(Row["ShankLen"].ToString()) : 0.0;
            ProbeToolLength = Row["Len"] != DBNull.Value ? Double.Parse(Row["Len"].ToString()) : 0.0;
            ProbeTipLength = Row["TipLen"] != DBNull.Value ? Double.Parse(Row["TipLen"].ToString()) : 0.0;
            ProbeTipRad = Row["TipRad"] != DBNull.Value ? Double.Parse(Row["TipRad"].ToString()) : 0.0;
            ProbeMaxDeflection = Row["MaxDeflection"] != DBNull.Value ? Double.Parse(Row["MaxDeflection"].ToString()) : 0.0;
            // ProbeCRCOffset and RawCRCOffset are loaded as two separate integers, and neither is
            // computed from the other.
            ProbeCRCOffset = Row["ProbeCRCOffset"] != DBNull.Value ? Int32.Parse(Row["ProbeCRCOffset"].ToString()) : 0;
            ProbeRawCRCOffset = Row["RawCRCOffset"] != DBNull.Value ? Int32.Parse(Row["RawCRCOffset"].ToString()) : 0;
            ProbeTypeString = Row["ProbeTypeString"] != DBNull.Value ? Row["ProbeTypeString"].ToString() : "";
            ProbePostTypeString = Row["ProbePostTypeString"] != DBNull.Value ? Row["ProbePostTypeString"].ToString() : "";
            ProbeEffectiveToolLength = Row["EffectiveToolLen"] != DBNull.Value ? Double.Parse(Row["EffectiveToolLen"].ToString()) : 0.0;
            ProbeStickOutLength = Row["StickOutLen"] != DBNull.Value ? Double.Parse(Row["StickOutLen"].ToString()) : 0.0;
            ProbeZOffset = Row["ZOffset"] != DBNull.Value ? Double.Parse(Row["ZOffset"].ToString()) : 0.0;
            // ToolID is read again here into ProbeToolID, this time with a DBNull check and a
            // default of 0. LoadAllToolData reads the same column into TMiQToolID with no check.
            ProbeToolID = Row["ToolID"] != DBNull.Value ? Int32.Parse(Row["ToolID"].ToString()) : 0;
            // The probe shank ID is looked up in the MillToolShanks table, the same table the mill
            // loader searches. Find returns null when the key is absent and throws
            // MissingPrimaryKeyException if the table has no primary key.
            ShankRow = ToolManager.Database.SQLServerConnection.Connection.MyDataSet.Tables[ToolManager.Database.Tables.MillToolShanks.TableName].Rows.Find(ProbeToolShankID);
            // With no matching shank row, the shank fields are reset to 0, as in the mill load.
            if (ShankRow != null)
            {
                // Unlike the mill branch, ShankDia here comes from Radius whatever the shank type,
                // and NeckRadius is not read. LargeShankDia is not assigned when a row is found,
                // so it keeps its earlier value. For example, Radius 0.3 gives ShankDia 0.6.
                ToolShankOption = ShankRow["ShankTypeID"] != DBNull.Value ? Int32.Parse(ShankRow["ShankTypeID"].ToString()) : 0;
                ShankDia = ShankRow["Radius"] != DBNull.Value ? Double.Parse(ShankRow["Radius"].ToString()) * 2 : 0.0;
                DistToTransition = ShankRow["NeckLength"] != DBNull.Value ? Double.Parse(ShankRow["NeckLength"].ToString()) : 0.0;
                ShankTaprAng = ShankRow["TaperAngle"] != DBNull.Value ? Double.Parse(ShankRow["TaperAngle"].ToString()) : 0.0;
                ShankTaperLength = ShankRow["TaperLength"] != DBNull.Value ? Double.Parse(ShankRow["TaperLength"].ToString()) : 0.0;
            }
            else
            {
                ToolShankOption = 0;
                LargeShankDia = 0.0;
                ShankDia = 0.0;
                DistToTransition = 0.0;
                ShankTaprAng = 0.0;
                ShankTaperLength = 0.0;
            }
            ToolManager.Database.SQLServerConnection.Connection.InsertAll();
            ToolManager.Database.SQLServerConnection.Connection.UpdateAll();
            ToolManager.Database.SQLServerConnection.Connection.DeleteAll();

        }
    }
}
