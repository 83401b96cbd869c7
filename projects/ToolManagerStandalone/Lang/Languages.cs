/*
 * Loads user-interface strings from per-language XML files and serves them by enum key. Each
 * nested enum lists the keys of one group, and a fresh instance starts with each key's own member
 * name as its text, stored in arrays indexed by the member's value. InitLanguage or
 * InitLanguageForLicViewer must run first. It indexes the XML files by their langCode attribute,
 * reads the en-US file into a default instance, and builds the selected instance as a copy of that
 * default overlaid with the chosen file, so untranslated keys fall back to English. LoadLanguage
 * later swaps the selected instance and raises LanguageChanged, and the static GetString overloads
 * read only the selected instance, answering "#ERROR#" for out-of-range keys.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using NLog;
using ToolManager.FileSystem;

namespace ToolManager.Lang
{
    /// <summary>
    /// Instances are created only inside the class through the private constructor. The static
    /// fields hold the two that matter: the English default and the selected language that every
    /// lookup reads.
    /// </summary>
    public class Languages
    {
        /// <summary>
        /// Top-level category, named by each XML item's type attribute (parsed without regard to
        /// case) and passed as the first argument of every GetString overload. ERROR has no storage
        /// and always reads back as "#ERROR#".
        /// </summary>
        public enum StringTypes
        {
            ERROR = -1,
            LABELS,
            COLUMNS,
            BUTTONS,
            POPUP_MESSAGES
        }

        /// <summary>
        /// Chooses the label group. Its value is the index of a row in labels, and FillLabels and
        /// GetLabelID tie each value to the enum whose names make up that row. The subtype
        /// attribute of a LABELS item in the XML must name one of these members.
        /// </summary>
        public enum LabelTypes
        {
            ERROR = -1,
            TOOLMANAGER,
            DETAILS,
            TOOL,
            SETTINGS,
            LICENSE_REQUEST,
            FIXTURE_ASSY_NAME,
            TYPES,
            MATERIAL,
            TOOL_TYPES,
            FILE_TYPES,
            GIBBS,
            DIR_OR,
            DXF,
            DB_CONFIG_WIZARD,
            TOOL_UNITS,
            TOOL_HOLDER,
            MILL_SHANK,
            MILL_HOLDER,
            MILL_FRONT_HOLDER,
            LATHE_HOLDER,
            FRITZ,
        }

        /// <summary>
        /// Keys of the TOOLMANAGER label row. Each member name is both its fallback text and the ID
        /// attribute a language file must use for it, so renaming a member changes both the default
        /// text and the XML ID it accepts.
        /// </summary>
        public enum ToolManagerLabels
        {
            /// <summary>
            /// ERROR = -1 lets the remaining members count from 0, so each value doubles as an
            /// array index. The name "ERROR" still appears in the array built from Enum.GetNames,
            /// at its last position.
            /// </summary>
            ERROR = -1,
            Title,
            File,
            Export,
            Print,
            Quit,
            Edit,
            New_Row,
            Delete_Row,
            Duplicate_Row,
            Preferences,
            Help,
            About,
            Tool_Mng,
            Holder_Mng,
            Holder_class_Mng,
            Fixture_Mng,
            Fixture_Assembly_Mng,
            Supplier_Mng,
            Group_Mng,
            Load_Search,
            Load_Validating,
            Load_Connecting,

            Add,
            Delete,
            Duplicate,
            Settings
        }

        public enum FritzLabels
        {
            Header,
            NewConversation,
            AskQuestion
        }

        /// <summary>
        /// Keys of the DETAILS label row. The GetString overload that takes a DetailsLabels member
        /// casts it to this integer position.
        /// </summary>
        public enum DetailsLabels
        {
            ERROR = -1,
            Details,
            Notes,
            Name,
            File,
            Tool,
            Holder,
            Table,
            Quality,
            Fixture,
            Component,
            Offset_X,
            Offset_Y,
            Offset_Z,
            Typ,
            Tool_ID,
            Holder_class,
            Tool_holder,
            ID,
            Address,
            City,
            State,
            Zip_Code,
            Country,
            Phone,
            Fax,
            Email,
            Comments,
            Components,
            Offset,
            Material,
            Revolver,
            Pos,
            Preset,
            Used,
            Tool_Shift,
            Comment,
            Properties,
            Orientation,
            Spindle_direction,
            CRC_Offset,
            Cutting_Side,
            Face_Up,
            BOrient,
            Barcode,
            Item_Number,
            Supplier,
            Cone,
            Type_Details,
            Logistics,
            Add_Type,
            Delete_Type,
            Delete_All,
            H_Class,
            New_H_Class,
            Chng_H_Class,
            Group,
            Groups,
            Tools,
            Classification,
            New_Group,
            JobNumber,
            PartTitle,
            Machine,
            Programmer,
            IssueDate,
            StockInformation,
            StockType,
            PartUnits,
            NotAssigned,
            Cylindrical,
            Cuboid,
            Diameter,
            StickOut,
            Length,
            Width,
            Height,
            Location,
            Inventory,
            ToolSupplier,
            New_Location,
            Locations,
            ManageLocations,
            Select_New_Location,
            Change_Name,
            New_Name_Location,
            LocationName,
            Quantity,
            LocationManagement,
            PleaseSelectLocationRename,
            PleaseSelectLocationDelete,
            LocationConfirmDelete,
            LocationContains,
            LocationDeletionCanceled,
            NoSelection,
            LocationNotFound,
            LocationAlreadyExists,
            LocationAlreadyExistsDB,
            DuplicateLocationName,
            Enter_Name_Grp,
            Change_Name_Grp,
            New_Name_Grp,
            Template,
            Import_Excel,
            Replace,
            Add_Group,
            Add_All,
            AddAllSelTools,
            Std_Tool,
            ToolGroup,
            UseToolId,
            ToolData,
            MillData,
            LatheData,
            DetailedData,
            HolderID,
            Tool_Diameter,
            Shank_Diameter,
            Shank_Neck_Diameter,
            Shank_Neck_Length,
            Shank_Taper_Length,
            Shank_Taper_Angle,
            BroachingData,
            ProbeData,
            ToolGroupColon,
            NoGroup,
            ExistingGroup,
            ImportTo
        }

        /// <summary>
        /// Keys of the TOOL label row. Many names also appear in ToolColumns, but the two enums are
        /// separate lists with their own positions. For example, SubPosition is 10 here (after
        /// Position at 9) but 9 in ToolColumns, so the same name can give different integers in the
        /// two groups.
        /// </summary>
        public enum ToolLabels
        {
            ERROR = -1,
            ToolID,
            Name,
            ToolClassID,
            MaterialID,
            ToolGroup,
            LengthOffset,
            GibbsToolID,
            UseGibbsToolID,
            ToolGroupPosition,
            Position,
            SubPosition,
            UseSubPosition,
            ToolHolderTypeID,
            Comment,
            PresetX,
            PresetY,
            PresetZ,
            UsePresetAsFull,
            TCShiftX,
            TCShiftY,
            TCShiftZ,
            ToolUnitID,
            GibbsHolderID,
            HasIT,
            ToolTypeID,
            StickOutLength,
            StandardTool,
            Notes,
            ItemNumber,
            Barcode,
            SupplierID,
            Created,
            Modified,
            Picture,
            HolderID,
            FormToolFile,
            MillToolShankID,
            OptionType,
            MillToolSpindleDirectionID,
            MillToolOrientationID,
            MillToolHolderTypeID,
            MillToolFrontHolderTypeID,
            LeadTip,
            TopCornerRadius,
            CornerRadius,
            Radius,
            NumberOfFlutes,
            Length,
            FluteLength,
            FluteRadius,
            SupportsOptions,
            Options,
            HasOptions,
            TipRadius,
            DraftAngle,
            SyncShankNFluteRadius,
            CRCOffset,
            Pitch,
            ThreadsPerInch,
            InnerCornerRadius,
            TipToCornerRadius,
            PilotRadius,
            PilotLength,
            BodyLength,
            BodyRadius,
            CuttingLength,
            TipAngle,
            ShoulderRadius,
            TaperLength,
            LeadAngle,
            NoseRadius,
            HeadRadius,
            HeadLength,
            FlatRadius,
            ConvexRadius,
            NonCuttingLength,
            NonCuttingRadius,
            TaperAngle,
            Diameter,
            IsDBHolder,
            CanBeObtuse,
            LatheToolOrientationID,
            ITNonStandardAttachement,
            TipRadius1,
            InsertAngle,
            LatheToolSizeID,
            Size,
            LatheToolHolderTypeID,
            TipOffset,
            Length1,
            UsesNotchRamp,
            NotchRamp,
            CutXPlus,
            BAngle,
            Thickness,
            SupportsOther,
            Other,
            FaceUp,
            MaxPlungeAngle,
            RenderedHolderLength,
            SetupAngle,
            OrientedPlungeAngle,
            HolderDataMaxPlungeAngle,
            HolderDataAllowToolBlock,
            HolderDataModifyMaxPlunge,
            HolderDataFDim,
            HolderDataShankSize,
            ShankSize,
            HolderDataGageTipRadius,
            HolderDataLeadAngle,
            LatheToolPrimaryCuttingDirectionID,
            LatheToolHolderDimTypeID,
            LatheToolHolderDefinitionID,
            UsesStandardTouchOff,
            HolderDataUseObtuse,
            TipWidth,
            FaceAngle,
            TipHalfAngle,
            TipLength,
            UseDeflectionCompensation,
            DeflectionCompensation,
            UseFullRadius,
            ThreadsPerInch1,
            Pitch1,
            IsThreadsPerInchStyle,
            ThreadStyle,
            ThreadType,
            Width,
            FlatLength,
            ThreadEdge1,
            ThreadEdge2,
            ThreadEdge3,
            RootRadius,
            CrestRadius,
            HalfInsertTipAngle,
            BaseAngle,
            InscribedCircle,
            IncludedAngle,
            SideAngle,
            Material,
            ToolType,
            ToolHolderType,
            ToolClass,
            ToolUnit,
            Units,
            Supplier,
            LatheToolOrientation,
            LatheToolHolderDefinition,
            LatheToolHolderDimType,
            LatheToolPrimaryCuttingDirection,
            LatheToolSize,
            LatheToolHolderType,
            MillToolOrientation,
            MillToolSpindleDirection,
            SpindleDir,
            MillToolFrontHolderType,
            MillToolHolderType,
            ProfileRadius,
            BroachingToolId,
            IsLinear,
            TotalLength,
            CutLength,
            ShankDiameter,
            Height,
            BroachingWidth,
            BroachingDiameter,
            BroachingTipOffset,
            MaxDiameter,
            ChamferSize,
            AcrossFlats,
            AcrossCorners,
            SideLength,
            IncAngle,
            TipDist,
            BroachingSetupAngle,
            SetupAngleDeg,
            SetupAngleCW,
            CornerRadiusVal,
            UseCornerRadius,
            BroachingSize,
            SolidRef,
            SolidTopZ,
            ToolShapeDefined,
            ToolShapeValid,
            SuportsDuplication,
            DuplicateType,
            DuplicateCount,
            DuplicateAngle,
            DuplicateAngleDeg,
            DuplicateAngleCW,
            PostTypeString,
            TypeString,
            ProbeToolShankID,
            ProbeToolShankTypeID,
            ProbeToolOrientationID,
            ProbeToolVectorOrientationID,
            ProbeToolHolderTypeID,
            ProbeToolToolHolderTypeID,
            ShankRad,
            ShankLen,
            Len,
            TipLen,
            TipRad,
            MaxDeflection,
            ProbeCRCOffset,
            RawCRCOffset,
            ProbeTypeString,
            ProbePostTypeString,
            EffectiveToolLen,
            StickOutLen,
            ZOffset,
            BackRelief,
            InsertWidth,
            ThreadTPI,
            OffsetNum,
            HolderLen,
            CutSide,
            ShankFrontAttachment,
            ToolMaterial,
            PartMaterial,
            CutType,
            SetupOrientationAngle,
            ToolLengthOffset,
            LengthOutOfHolder,
            CutterCompOffset
        }

        /// <summary>
        /// Keys of the SETTINGS label row, read through GetString with LabelTypes.SETTINGS and the
        /// member cast to int.
        /// </summary>
        public enum SettingsLabels
        {
            ERROR = -1,
            Settings,
            License,
            Conn,
            Directories,
            Language,
            Backup,
            About,
            Lic_Info,
            Company,
            Email,
            Lic_Type,
            Conn_Info,
            DB_type,
            DB,
            Host,
            DB_Name,
            DB_User,
            Win_Login,
            UName,
            Pass,
            Find_SQL,
            Local,
            Network,
            Search_Local,
            Search_Network,
            Seraching,
            Nothing_Found,
            Path,
            Tool,
            Component,
            Holder,
            Pictures,
            Template,
            Temp,
            Fixtures,
            File_Type,
            App,
            Parasolid,
            IGES,
            Choose_Lang,
            Version,
            License_Num,
            Expiry_Date,
            Network_Lic_Settings,
            LicServ_IP,
            LicServ_Port,
            No_Lic_Found,
            Network_License,
            Lic_Timed,
            Lic_Reseller,
            Lic_Full,
            Lic_Expires,
            Select_DB,
            Lang_Change,
            Registered_Trademarks
        }

        public enum LicReqLabels
        {
            ERROR = -1,
            Lic_Req,
            Name,
            Company,
            Country,
            State,
            City,
            Zip_Code,
            Email,
            Phone,
            Req_Fields,
            Save,
            Send,
            Text_1,
            Text_2,
            Text_3,
            Text_4,
            Network_Text_1,
            Network_Text_2,
            Network_Text_3
        }

        /// <summary>
        /// The smallest label row: Enum.GetNames gives "Fixture_Assembly_Name" at index 0 and
        /// "ERROR" at index 1.
        /// </summary>
        public enum FixtAssyNameLabels
        {
            ERROR = -1,
            Fixture_Assembly_Name
        }

        public enum TypesLabels
        {
            ERROR = -1,
            Tool,
            Holder,
            Fixture,
            Fixture_Assembly,
            Supplier
        }

        public enum MaterialLabels
        {
            ERROR = -1,
            HSS,
            HSS_TiN,
            Carbide_Insert,
            Carbide_Insert_C,
            Carbide_Solid,
            Diamond,
            Ceramic,
            Other
        }

        /// <summary>
        /// Keys of the TOOL_TYPES label row. Member names must be valid identifiers, so names
        /// starting with a digit carry a leading underscore. A language file must use that exact
        /// spelling (case aside) as the ID.
        /// </summary>
        public enum ToolTypeLabels
        {
            ERROR = -1,
            Mill,
            Lathe,
            Broaching,
            Probe,
            rEM,
            fEM,
            bEM,
            Shell,
            Face,
            Key_Cut,
            Drill,
            Cntr_D,
            Spot_D,
            Bore,
            Tap,
            C_Sink,
            Rearmer,
            Spot,
            Fly_Cut,
            Thd_mill,
            B_Bore,
            R_Tap,
            Rndover,
            Mform2D,
            Mform3D,
            Thd_Full,
            Lolli,
            Convex,
            Barrel,
            Dove,
            Inserted,
            Tangent,
            TaperedBarrel,
            Mcustom,
            _80_C,
            _55_D,
            _35_V,
            rnd_R,
            sqr_S,
            tri_T,
            tgn_W,
            pent_P,
            _55_K,
            rect_L,
            groove,
            cut_off,
            thd_N,
            thd_LT,
            _35_VN,
            Lform2D,
            Lform3D,
            Util,
            _75E,
            PrimeA,
            PrimeB,
            Lcustom,
            probeBall,
            probeDisc,
            probeCylinder,
            FormProbeTool2D,
            FormProbeTool3D,
            linHexBrch,
            linKeyBrch,
            linChamBrch,
            linCornBrch,
            linHexalBrch,
            lin2DfrmBrch,
            lin3DfrmBrch,
            rotHexBrch,
            rotDblHexBrch,
            rotRetBrch,
            rotHexalBrch,
            rotExtHexVrch,
            rot2DfrmBrch,
            rot3DfrmBrch
        }

        public enum FileTypeLabels
        {
            ERROR = -1,
            Parasolid,
            IGES,
            DXF,
            App,
            All_Files
        }

        public enum GibbsLabels
        {
            ERROR = -1,
            TMGR,
            Start,
            FeedsSpeeds,
            Tool_pass,
            Position_Occupied,
            Replace_Tool,
            Insert_Tool,
            Add_Tool
        }

        public enum DirOrLabels
        {
            ERROR = -1,
            X_Negative,
            X_Positive,
            ClockWise,
            CounterClockWise,
            W,
            N,
            E,
            S,
            T_R,
            T_L,
            B_L,
            B_R,
            R_T,
            L_T,
            L_B,
            R_B,
            East_Cut,
            South_Cut,
            West_Cut
        }

        public enum DXFLabels
        {
            ERROR = -1,
            File,
            Scale,
            Line_Thickness,
            Open,
            Default,
            Layers,
            Entities,
            Info,
            Point,
            Line,
            Arc,
            Radius,
            Start_Angle,
            End_Angle,
            Layer
        }

        public enum DbConfigWizardLabels
        {
            ERROR = -1,
            Title,
            Intro,
            DefaultSettings,
            DefaultSettingsToolTip,
            CustomSettings,
            CustomSettingsToolTip,
            SubTitle1,
            SubTitle2,
            Server,
            WindowsLogin,
            SqlLogin,
            User,
            Pass,
            Database,
            DbName,
            DbExists,
            SelectDb,
            DbNotice,
            ConfigError,
            Complete
        }

        public enum ToolUnitLabels
        {
            ERROR = -1,
            Metric,
            Inch,
            Unknown
        }

        public enum ToolHolderLabels
        {
            ERROR = -1,
            No_Holder,
            Automatic,
            Extruded,
            Revolved,
            Solid
        }

        public enum MillShankLabels
        {
            ERROR = -1,
            Undefined,
            Straight,
            Taper,
            Step
        }

        public enum MillHolderLabels
        {
            ERROR = -1,
            Gibbs,
            ToolHolder,
            Custom,
            None
        }

        public enum MillFrontHolderLabels
        {
            ERROR = -1,
            Bore,
            Collet,
            Collet_TG,
            Drill,
            Mill,
            Rotary_Clamp,
            Shell,
            Shrink_Fit,
            Tap,
            No_Holder
        }

        public enum LatheHolderLabels
        {
            ERROR = -1,
            Gibbs,
            ToolHolder,
            Boring_Bar,
            Other,
            Custom,
            None,
            ATC,
            Head_Rotary_0,
            Tool_B_Rot,
            Undefined_Rot,
            Dim_Holder,
            Dim_Boring
        }

        /// <summary>
        /// Keys of the buttons array, read through GetString(StringTypes.BUTTONS, (int)key). XML
        /// items of type BUTTONS name these members in their ID attribute.
        /// </summary>
        public enum Buttons
        {
            ERROR = -1,
            OK,
            Cancel,
            Skip,
            Save,
            Update,
            New,
            Add,
            Edit,
            Delete,
            Duplicate,
            Rename,
            Replace,
            Move,
            Insert,
            Browse,
            Tools,
            Components,
            Holder,
            Holder_class,
            Fixture,
            Fixture_Assembly,
            Supplier,
            Export,
            Backup_Database,
            Restore_Database,
            Tools_TopMenu,
            Fixtures_TopMenu,
            Suppliers_TopMenu,
            Print_TopMenu,
            Print_Selected,
            Print_All,
            Refresh_TopMenu,
            Settings_TopMenu,
            Add_To,
            Load,
            Lic_Request,
            Import_Lic,
            Search_Servers,
            Save_Settings,
            Select_All,
            Deselect_All,
            Next,
            Previous,
            Remove_Filter,
            Remove_All,
            Import,
            Import_Gibbs,
            Export_Gibbs,
            Update_Gibbs,
            Export_Selected,
            Export_All,
            LookUp,
            CloneTool,
            LoadLicFile
        }

        /// <summary>
        /// Chooses the row of columns. Each row holds one ColumnInfo per member of the matching
        /// column enum, in value order.
        /// </summary>
        public enum ColumnTypes
        {
            ERROR = -1,
            TOOL,
            HOLDER,
            FIXTURE,
            FIXTURE_ASSEMBLY,
            SUPPLIER
        }

        /// <summary>
        /// Column keys for the TOOL row. Each column's stored Id is the member name, unless a
        /// language file supplies the ID in different letter case (see ParseColumns).
        /// </summary>
        public enum ToolColumns
        {
            ERROR = -1,
            ToolID,
            Name,
            ToolClassID,
            MaterialID,
            ToolGroup,
            LengthOffset,
            GibbsToolID,
            UseGibbsToolID,
            ToolGroupPosition,
            SubPosition,
            UseSubPosition,
            ToolHolderTypeID,
            Comment,
            PresetX,
            PresetY,
            PresetZ,
            UsePresetAsFull,
            TCShiftX,
            TCShiftY,
            TCShiftZ,
            ToolUnitID,
            GibbsHolderID,
            HasIT,
            ToolTypeID,
            StickOutLength,
            StandardTool,
            Notes,
            ItemNumber,
            Barcode,
            SupplierID,
            Created,
            Modified,
            Picture,
            HolderID,
            FormToolFile,
            MillToolShankID,
            OptionType,
            MillToolSpindleDirectionID,
            MillToolOrientationID,
            MillToolHolderTypeID,
            MillToolFrontHolderTypeID,
            LeadTip,
            TopCornerRadius,
            CornerRadius,
            Radius,
            NumberOfFlutes,
            Length,
            FluteLength,
            FluteRadius,
            SupportsOptions,
            HasOptions,
            TipRadius,
            DraftAngle,
            SyncShankNFluteRadius,
            CRCOffset,
            Pitch,
            ThreadsPerInch,
            InnerCornerRadius,
            TipToCornerRadius,
            PilotRadius,
            PilotLength,
            BodyLength,
            BodyRadius,
            CuttingLength,
            TipAngle,
            ShoulderRadius,
            TaperLength,
            LeadAngle,
            NoseRadius,
            HeadRadius,
            HeadLength,
            FlatRadius,
            ConvexRadius,
            NonCuttingLength,
            NonCuttingRadius,
            TaperAngle,
            Diameter,
            MillThreadStyle,
            NumberOfTeeth,
            DrillSizeCboOption,
            CenterDrillType,
            CenterDrillFormRRadH,
            CenterDrillFormRRadV,
            CenterDrillFormRRad,
            CenterDrillADraftAngle,
            CenterDrillBDraftAngle,
            CenterDrillBSecDraftAngle,
            CenterDrillBellDia,
            IsDBHolder,
            CanBeObtuse,
            LatheToolOrientationID,
            ITNonStandardAttachement,
            TipRadius1,
            InsertAngle,
            LatheToolSizeID,
            Size,
            LatheToolHolderTypeID,
            TipOffset,
            Length1,
            UsesNotchRamp,
            NotchRamp,
            CutXPlus,
            BAngle,
            Thickness,
            SupportsOther,
            FaceUp,
            MaxPlungeAngle,
            RenderedHolderLength,
            SetupAngle,
            OrientedPlungeAngle,
            HolderDataMaxPlungeAngle,
            HolderDataAllowToolBlock,
            HolderDataModifyMaxPlunge,
            HolderDataFDim,
            HolderDataShankSize,
            HolderDataGageTipRadius,
            HolderDataLeadAngle,
            LatheToolPrimaryCuttingDirectionID,
            LatheToolHolderDimTypeID,
            LatheToolHolderDefinitionID,
            UsesStandardTouchOff,
            HolderDataUseObtuse,
            TipWidth,
            FaceAngle,
            TipHalfAngle,
            TipLength,
            UseDeflectionCompensation,
            DeflectionCompensation,
            UseFullRadius,
            ThreadsPerInch1,
            Pitch1,
            IsThreadsPerInchStyle,
            ThreadStyle,
            ThreadType,
            Width,
            FlatLength,
            ThreadEdge1,
            ThreadEdge2,
            ThreadEdge3,
            RootRadius,
            CrestRadius,
            HalfInsertTipAngle,
            BaseAngle,
            InscribedCircle,
            IncludedAngle,
            SideAngle,
            Material,
            ToolType,
            ToolHolderType,
            ToolClass,
            ToolUnit,
            Supplier,
            LatheToolOrientation,
            LatheToolHolderDefinition,
            LatheToolHolderDimType,
            LatheToolPrimaryCuttingDirection,
            LatheToolSize,
            LatheToolHolderType,
            MillToolOrientation,
            MillToolSpindleDirection,
            MillToolFrontHolderType,
            MillToolHolderType,
            ProfileRadius,
            BroachingToolId,
            IsLinear,
            TotalLenght,
            CutLenght,
            ShankDiameter,
            Height,
            BroachingWidth,
            BroachingDiameter,
            BroachingTipOffset,
            MaxDiameter,
            ChamferSize,
            AcrossFlats,
            AcrossCorners,
            SideLenght,
            IncAngle,
            TipDist,
            BroachingSetupAngle,
            SetupAngleDeg,
            SetupAngleCW,
            CornerRadiusVal,
            UseCornerRadius,
            BroachingSize,
            SolidRef,
            SolidTopZ,
            ToolShapeDefined,
            ToolShapeValid,
            SuportsDuplication,
            DuplicateType,
            DuplicateCount,
            DuplicateAngle,
            DuplicateAngleDeg,
            DuplicateAngleCW,
            PostTypeString,
            TypeString,
            ProbeToolShankID,
            ProbeToolShankTypeID,
            ProbeToolOrientationID,
            ProbeToolVectorOrientationID,
            ProbeToolHolderTypeID,
            ProbeToolFrontHolderTypeID,
            ProbeToolToolHolderTypeID,
            ShankRad,
            ShankLen,
            Len,
            TipLen,
            TipRad,
            MaxDeflection,
            ProbeCRCOffset,
            RawCRCOffset,
            ProbeTypeString,
            ProbePostTypeString,
            EffectiveToolLen,
            StickOutLen,
            ZOffset
        }

        /// <summary>
        /// Column keys for the HOLDER row. The ColumnInfo Id and default text both start as these
        /// names.
        /// </summary>
        public enum HolderColumns
        {
            ERROR = -1,
            HolderID,
            Name,
            Picture,
            HolderFile,
            Notes,
            HolderClassID,
            Created,
            Modified,
            HolderClassName,
            HolderClassCone
        }

        public enum FixtureColumns
        {
            ERROR = -1,
            FixtureID,
            Name,
            Notes,
            Picture,
            File,
            X_Offset,
            Y_Offset,
            Z_Offset,
            Created,
            Modified
        }

        public enum FixtureAssemblyColumns
        {
            ERROR = -1,
            FixtureAssemblyID,
            Name,
            Notes,
            Picture,
            X_Offset,
            Y_Offset,
            Z_Offset,
            Created,
            Modified
        }

        /// <summary>
        /// Column keys for the SUPPLIER row. Lookups go through GetString or GetStrings with
        /// ColumnTypes.SUPPLIER.
        /// </summary>
        public enum SupplierColumns
        {
            ERROR = -1,
            SupplierID,
            Name,
            Address1,
            Address2,
            ZipCode,
            City,
            State,
            Country,
            PhoneNumber,
            Fax,
            Email,
            Picture,
            Notes,
            Created,
            Modified
        }

        /// <summary>
        /// Keys of the popupMessages array, read through GetString(StringTypes.POPUP_MESSAGES,
        /// (int)key). XML items of type POPUP_MESSAGES use these names as IDs.
        /// </summary>
        public enum PopupMessages
        {
            ERROR = -1,
            Head_Error,
            Head_Info,
            Head_Warning,
            Head_Print,
            Head_Export,
            Head_Backup,
            Head_Restore,
            Head_Save,
            Head_Samples,
            Err_Server_Exists,
            Inf_DB_Create,
            Head_CreateDB,
            Err_DB_Create,
            Inf_DB_Samples,
            Err_Samples,
            Inf_Backup,
            Inf_Restore,
            Inf_Saved,
            Inf_Sample,
            Inf_Refresh,
            Err_Holder_Create,
            Err_Count_Diff_HolderTools,
            Err_Tool_Read,
            Inf_Tool_Select_Gibbs,
            Err_Unkown,
            Inf_Select_Type,
            Err_DB_Compatibility_Type_1,
            Err_DB_Compatibility_Type_2,
            Inf_Export_Selection,
            Inf_Select_Export_Option,
            Inf_Export_Lines_1,
            Inf_Export_Lines_2,
            Inf_Export_Lines_3,
            Err_Count_Diff_Tools,
            War_Name_Correct,
            War_Name_Empty,
            Err_File,
            Err_Directory,
            War_File_Replace,
            War_Delete_Component,
            War_Delete,
            Err_Delete,
            Err_Edit,
            Err_Lic_Bound,
            Err_Lic_Version,
            Err_Lic_TimeZone,
            Err_Lic_Expired,
            Inf_Lic_Expires,
            Err_Lic_Open,
            Err_Lic_Read,
            War_Fill_Required,
            War_Fill_Email,
            Inf_LicReq_Sent,
            Err_LicReq_Send_1,
            Err_LicReq_Send_2,
            Inf_Print_Option,
            Inf_Print_Lines_1,
            Inf_Print_Lines_2,
            Inf_Print_Lines_3,
            Err_DB_Connection,
            Err_FormToolSupport_Lathe,
            Err_FormToolSupport_Mill,
            Inf_SelectOne_Gibbs,
            War_Delete_Used_Ass,
            War_Tool_Exist,
            Inf_Continue,
            War_Delete_Used_Group,
            War_Supplier_Close,
            Err_LicServ_Connection,
            Err_LicFile_Network_License,
            Err_LicServ_Available,
            Err_Lic_Unexpected_Error,
            Err_LicServ_Disconnect,
            Inf_Import_Success,
            Err_Error,
            War_No_LicServ_Found,
            Err_IP_Not_Valid,
            Head_Import,
            Err_Backup,
            Err_Restore,
            Err_DXF_Not_Found,
            Err_DXF_Open,
            Err_Formatting,
            Err_Holder_Count,
            Err_LicServ_OptionLic,
            Err_Server_Connect,
            Err_DB_Exists,
            Err_DB_Name_Used,
            Err_Message,
            War_Fill_DB_Name,
            Err_DB_Default_Available,
            Err_DB_Create_Default,
            Err_FormToolPath,
            Err_Holder_Support,
            War_Holder_Assigned,
            Err_DB_Save,
            War_Tool_Op,
            Err_Invalid_Number,
            Err_No_Holder_In_Tool,
            Inf_Verify_TG,
            Inf_Units_Message,
            TTip_Units,
            Err_ToolIDMissing,
            Tool_Import_not_available,
            FieldCannotBeEmpty,
            DemoExpMsg,
            DemoExpCapt,
            DemoRemMsg, 
            DemoRemCapt, 
            DemoRemTxt
        }

        /// <summary>
        /// Receives file-load and item-parse failures, which are logged rather than thrown to
        /// callers.
        /// </summary>
        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// English strings read from the en-US file. Nothing in this class overlays another file on
        /// it after init; each language switch copies it as the starting point.
        /// </summary>
        private static Languages defaultLanguage;
        /// <summary>
        /// The instance that every GetString call reads. It is replaced as a whole on each
        /// successful LoadLanguage.
        /// </summary>
        private static Languages selectedLanguage;

        /// <summary>
        /// One entry per file found in the languages folder, in the same order as languagePaths.
        /// </summary>
        private static LanguageInfo[] availableLanguages;
        private static string[] languagePaths;
        /// <summary>
        /// Maps a file's langCode attribute to that file's position in languagePaths and
        /// availableLanguages.
        /// </summary>
        private static Dictionary<string, int> languageIndex;

        /// <summary>
        /// Indexed by the integer value of a Buttons member.
        /// </summary>
        protected string[] buttons;
        /// <summary>
        /// The first index is a ColumnTypes value; the second is the member value within that
        /// type's column enum.
        /// </summary>
        protected ColumnInfo[][] columns;
        /// <summary>
        /// The first index is a LabelTypes value; the second is the member value within the enum
        /// that FillLabels assigns to that row.
        /// </summary>
        protected string[][] labels;
        /// <summary>
        /// Code this instance reports through GetLanguageCode. It is set by the init methods,
        /// LoadLanguage, SetLanguageCode and Copy, not by reading a file.
        /// </summary>
        private string languageCode;

        protected static Dictionary<string, Dictionary<string, string>> dicLanguages;
        protected string[] popupMessages;

        /// <summary>
        /// Set true at the end of either init method. Only the static constructor sets it false.
        /// </summary>
        public static bool IsInitialized { get; private set; }

        /// <summary>
        /// Fills every table with enum member names, so each key has text before any language file
        /// is read. ReadLanguageFile later overwrites only the entries its file names.
        /// </summary>
        private Languages()
        {
            FillLabels();
            FillColumns();
            FillButtons();
            FillPopup();
        }

        static Languages()
        {
            IsInitialized = false;
        }

        /// <summary>
        /// Enum.GetNames orders names by each constant's unsigned value, so ERROR (-1, read as the
        /// largest unsigned value) comes last and every other member lands at the index equal to
        /// its value. For ToolManagerLabels, names[0] is "Title" and names[1] is "File".
        /// </summary>
        private void FillLabels()
        {
            // LabelTypes has 22 names (ERROR plus groups 0 to 20), so the outer array has 22 rows.
            // Rows that no assignment below fills stay null.
            var arraySize = Enum.GetNames(typeof(LabelTypes)).Length;

            labels = new string[arraySize][];
            labels[(int)LabelTypes.TOOLMANAGER] = Enum.GetNames(typeof(ToolManagerLabels));
            labels[(int)LabelTypes.DETAILS] = Enum.GetNames(typeof(DetailsLabels));
            labels[(int)LabelTypes.TOOL] = Enum.GetNames(typeof(ToolLabels));
            labels[(int)LabelTypes.SETTINGS] = Enum.GetNames(typeof(SettingsLabels));
            labels[(int)LabelTypes.LICENSE_REQUEST] = Enum.GetNames(typeof(LicReqLabels));
            labels[(int)LabelTypes.FIXTURE_ASSY_NAME] = Enum.GetNames(typeof(FixtAssyNameLabels));
            labels[(int)LabelTypes.TYPES] = Enum.GetNames(typeof(TypesLabels));
            labels[(int)LabelTypes.MATERIAL] = Enum.GetNames(typeof(MaterialLabels));
            labels[(int)LabelTypes.TOOL_TYPES] = Enum.GetNames(typeof(ToolTypeLabels));
            labels[(int)LabelTypes.FILE_TYPES] = Enum.GetNames(typeof(FileTypeLabels));
            labels[(int)LabelTypes.GIBBS] = Enum.GetNames(typeof(GibbsLabels));
            labels[(int)LabelTypes.DIR_OR] = Enum.GetNames(typeof(DirOrLabels));
            labels[(int)LabelTypes.DXF] = Enum.GetNames(typeof(DXFLabels));
            labels[(int)LabelTypes.DB_CONFIG_WIZARD] = Enum.GetNames(typeof(DbConfigWizardLabels));
            labels[(int)LabelTypes.TOOL_UNITS] = Enum.GetNames(typeof(ToolUnitLabels));
            labels[(int)LabelTypes.TOOL_HOLDER] = Enum.GetNames(typeof(ToolHolderLabels));
            labels[(int)LabelTypes.MILL_SHANK] = Enum.GetNames(typeof(MillShankLabels));
            labels[(int)LabelTypes.MILL_HOLDER] = Enum.GetNames(typeof(MillHolderLabels));
            labels[(int)LabelTypes.MILL_FRONT_HOLDER] = Enum.GetNames(typeof(MillFrontHolderLabels));
            labels[(int)LabelTypes.LATHE_HOLDER] = Enum.GetNames(typeof(LatheHolderLabels));
        }

        /// <summary>
        /// Same layout as FillLabels, but each name is wrapped in a ColumnInfo whose Id and text
        /// both start as that name.
        /// </summary>
        private void FillColumns()
        {
            // ColumnTypes has six names, so the outer array has six rows; rows 0 to 4 are filled
            // below.
            var arraySize = Enum.GetNames(typeof(ColumnTypes)).Length;

            columns = new ColumnInfo[arraySize][];
            columns[(int)ColumnTypes.TOOL] = ConvertToColumnInfo(Enum.GetNames(typeof(ToolColumns)));
            columns[(int)ColumnTypes.HOLDER] = ConvertToColumnInfo(Enum.GetNames(typeof(HolderColumns)));
            columns[(int)ColumnTypes.FIXTURE] = ConvertToColumnInfo(Enum.GetNames(typeof(FixtureColumns)));
            columns[(int)ColumnTypes.FIXTURE_ASSEMBLY] = ConvertToColumnInfo(Enum.GetNames(typeof(FixtureAssemblyColumns)));
            columns[(int)ColumnTypes.SUPPLIER] = ConvertToColumnInfo(Enum.GetNames(typeof(SupplierColumns)));
        }

        private void FillButtons()
        {
            // Values 0 upward match their Buttons members, and "ERROR" sits in the last slot.
            buttons = Enum.GetNames(typeof(Buttons));
        }

        private void FillPopup()
        {
            popupMessages = Enum.GetNames(typeof(PopupMessages));
        }

        /// <summary>
        /// Raised only by LoadLanguage, after selectedLanguage has been replaced; the init methods
        /// do not raise it.
        /// </summary>
        public static event Action LanguageChanged;

        /// <summary>
        /// Builds the language index from the application's languages folder, loads English as the
        /// default, and prepares the selected language. Repeat calls rebuild the index and default,
        /// but they keep an existing selected instance and overlay the requested file on it.
        /// </summary>
        public static void InitLanguage(string langCode)
        {
            dicLanguages = new Dictionary<string, Dictionary<string, string>>();
            languageIndex = new Dictionary<string, int>();

            // Every file in the languages root folder is treated as a language file. The order
            // Directory.GetFiles returns sets each file's index.
            languagePaths = Directory.GetFiles(ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.LanguagesRoot));
            availableLanguages = new LanguageInfo[languagePaths.Length];

            var langXml = new XmlDocument();
            for (var i = 0; i < languagePaths.Length; i++)
            {
                try
                {
                    // A failed load is only logged. The loop then goes on to read attributes from
                    // langXml regardless.
                    langXml.Load(languagePaths[i]);
                }
                catch (Exception ex)
                {
                    _logger.Error(ex);
                }

                availableLanguages[i] = new LanguageInfo();
                // ChildNodes[1] is taken as the root element, so a node such as the XML
                // declaration is expected at position 0. The root must carry name, version and
                // langCode attributes, or the attribute read throws.
                availableLanguages[i].Name = langXml.ChildNodes[1].Attributes["name"].Value;
                availableLanguages[i].Version = langXml.ChildNodes[1].Attributes["version"].Value;
                availableLanguages[i].Code = langXml.ChildNodes[1].Attributes["langCode"].Value;
                availableLanguages[i].Path = languagePaths[i];
                // Dictionary.Add throws ArgumentException on a repeated key. Two files declaring
                // the same langCode therefore end the method before IsInitialized is set.
                languageIndex.Add(langXml.ChildNodes[1].Attributes["langCode"].Value, i);
            }

            defaultLanguage = new Languages();
            defaultLanguage.languageCode = "en-US";
            // A file declaring en-US is required: the indexer throws KeyNotFoundException if none
            // was found.
            defaultLanguage.ReadLanguageFile(languagePaths[languageIndex["en-US"]]);

            // On a repeat call the existing selected instance is kept, and a non-English file read
            // below overlays its current strings in place.
            if (selectedLanguage == null)
            {
                selectedLanguage = new Languages();
                // The copy starts with every English string, so keys missing from the chosen file
                // stay English. The instance created on the line above is discarded in favour of
                // the copy.
                selectedLanguage = defaultLanguage.Copy();
                selectedLanguage.languageCode = langCode;
            }

            // For en-US the English copy already holds the final text, so no second file is read.
            if (langCode != "en-US")
            {
                int index = -1;
                try
                {
                    index = languageIndex[langCode];
                }
                catch (KeyNotFoundException keyNotFoundEx)
                {
                    // An unknown code resets the Language config record to en-US. The selected
                    // instance stays the English copy, though its code may still be the unknown
                    // one set above.
                    ToolManagerFile.PutConfigFileRecord(ToolManagerFile.ConfigFilePath(), "Language", "en-US");
                    _logger.Error(keyNotFoundEx);
                }

                if (index != -1)
                {
                    // Overlays the chosen file on the English copy; entries the file names replace
                    // the English text.
                    selectedLanguage.ReadLanguageFile(languagePaths[index]);
                }
            }
            // Marked initialized even when the requested code was unknown and English was kept.
            IsInitialized = true;
        }

        /// <summary>
        /// Works like InitLanguage, with four differences. The files come from the lang folder
        /// under the ServerInstDir config record, and dicLanguages is not created. selectedLanguage
        /// is always replaced by a new English copy. languageCode is not assigned on either
        /// instance here.
        /// </summary>
        public static void InitLanguageForLicViewer(string langCode, bool isNetwork)
        {
            languageIndex = new Dictionary<string, int>();

            languagePaths = Directory.GetFiles(
                                    ToolManagerFile.GetConfigFileRecord(ToolManagerFile.ConfigFilePath(), "ServerInstDir") + "\\lang");
            availableLanguages = new LanguageInfo[languagePaths.Length];

            var langXml = new XmlDocument();
            for (var i = 0; i < languagePaths.Length; i++)
            {
                try
                {
                    langXml.Load(languagePaths[i]);
                }
                catch (Exception ex)
                {
                    _logger.Error(ex);
                }
                availableLanguages[i] = new LanguageInfo();
                availableLanguages[i].Name = langXml.ChildNodes[1].Attributes["name"].Value;
                availableLanguages[i].Version = langXml.ChildNodes[1].Attributes["version"].Value;
                availableLanguages[i].Code = langXml.ChildNodes[1].Attributes["langCode"].Value;
                availableLanguages[i].Path = languagePaths[i];
                languageIndex.Add(langXml.ChildNodes[1].Attributes["langCode"].Value, i);
            }

            defaultLanguage = new Languages();
            // As in InitLanguage, an en-US file must be among those found, or the indexer throws.
            defaultLanguage.ReadLanguageFile(languagePaths[languageIndex["en-US"]]);
            selectedLanguage = defaultLanguage.Copy();

            if (langCode != "en-US")
            {
                int index = -1;
                try
                {
                    index = languageIndex[langCode];
                }
                catch (KeyNotFoundException)
                {
                    // An unknown code resets the config record without logging, and English stays
                    // selected.
                    ToolManagerFile.PutConfigFileRecord(ToolManagerFile.ConfigFilePath(), "Language", "en-US");
                }

                if (index != -1)
                    selectedLanguage.ReadLanguageFile(languagePaths[index]);
            }
            IsInitialized = true;
        }

        /// <summary>
        /// Does nothing when the code equals the current one, or when it is not in languageIndex
        /// (that case is logged). Otherwise it rebuilds the selected instance from a fresh English
        /// copy, overlays the new file, records the code and notifies subscribers. One of the init
        /// methods must have run, because both selectedLanguage and languageIndex are read.
        /// </summary>
        public static void LoadLanguage(string langCode)
        {
            if (langCode != GetLanguageCode())
            {
                int index = -1;
                try
                {
                    index = languageIndex[langCode];
                }
                catch (KeyNotFoundException keyNotFoundEx)
                {
                    _logger.Error(keyNotFoundEx.Message);
                }

                if (index != -1)
                {
                    // Starting from the English default, not the current instance, means a switch
                    // from German to French cannot leave German text behind for keys the French
                    // file omits.
                    selectedLanguage = defaultLanguage.Copy();
                    selectedLanguage.ReadLanguageFile(languagePaths[index]);
                    selectedLanguage.languageCode = langCode;
                    // Handlers run synchronously on the calling thread, after the new strings and
                    // code are in place.
                    LanguageChanged?.Invoke();
                }
            }
        }

        /// <summary>
        /// Reads selectedLanguage directly, so it throws NullReferenceException if called before
        /// either init method.
        /// </summary>
        public static string GetLanguageCode()
        {
            return selectedLanguage.languageCode;
        }

        /// <summary>
        /// Changes only the recorded code, not the loaded strings. A later LoadLanguage with this
        /// same code is then skipped, because it matches.
        /// </summary>
        public static void SetLanguageCode(string langCode)
        {
            selectedLanguage.languageCode = langCode;
        }
        /// <summary>
        /// Initializes with English on first use when no init method has run yet.
        /// </summary>
        public static LanguageInfo[] GetAvailableLanguages()
        {
            if (availableLanguages == null)
            {
                InitLanguage("en-US");
            }
            return availableLanguages;
        }

        /// <summary>
        /// Only BUTTONS and POPUP_MESSAGES are served here; labels and columns need the overloads
        /// with a subtype, so LABELS and COLUMNS answer "#ERROR#". The index is the integer of a
        /// Buttons or PopupMessages member. -1 or any value past the end is caught and answered
        /// with "#ERROR#".
        /// </summary>
        public static string GetString(StringTypes type, int index)
        {
            switch (type)
            {
                case StringTypes.ERROR:
                    return "#ERROR#";
                case StringTypes.LABELS:
                    return "#ERROR#";
                case StringTypes.COLUMNS:
                    return "#ERROR#";
                case StringTypes.BUTTONS:
                    try
                    {
                        return selectedLanguage.buttons[index];
                    }
                    catch (IndexOutOfRangeException)
                    {
                        return "#ERROR#";
                    }
                case StringTypes.POPUP_MESSAGES:
                    try
                    {
                        return selectedLanguage.popupMessages[index];
                    }
                    catch (IndexOutOfRangeException)
                    {
                        return "#ERROR#";
                    }
            }

            return "#ERROR#";
        }

        /// <summary>
        /// Reads labels[subType][index]. For example, TOOLMANAGER with (int)ToolManagerLabels.File
        /// reads labels[0][1]. Only IndexOutOfRangeException becomes "#ERROR#", as with an index of
        /// -1.
        /// </summary>
        public static string GetString(StringTypes type, LabelTypes subType, int index)
        {
            if (type != StringTypes.LABELS)
                return "#ERROR#";

            try
            {
                var i = (int) subType;
                return selectedLanguage.labels[i][index];
            }
            catch (IndexOutOfRangeException)
            {
                return "#ERROR#";
            }
        }

        /// <summary>
        /// With LabelTypes.DETAILS, DetailsLabels.Notes (1) reads labels[1][1]. subType is not
        /// checked, so another group reads its own row at the detail's position.
        /// </summary>
        public static string GetString(StringTypes type, LabelTypes subType, DetailsLabels index)
        {
            return GetString(type,subType,(int)index);
        }
        /// <summary>
        /// Returns the stored ColumnInfo object itself. A caller that changes its Text changes what
        /// later lookups of that column return, until the next language switch replaces the
        /// instance.
        /// </summary>
        public static ColumnInfo GetString(StringTypes type, ColumnTypes subType, int index)
        {
            if (type != StringTypes.COLUMNS)
                return new ColumnInfo("#ERROR#", "#ERROR#");

            try
            {
                return selectedLanguage.columns[(int) subType][index];
            }
            catch (IndexOutOfRangeException)
            {
                return new ColumnInfo("#ERROR#", "#ERROR#");
            }
        }

        /// <summary>
        /// Returns the selected instance's own row array, not a copy. After LoadLanguage replaces
        /// selectedLanguage, arrays obtained earlier still belong to the old instance and keep the
        /// old text.
        /// </summary>
        public static ColumnInfo[] GetStrings(StringTypes type, ColumnTypes subType)
        {
            if (type != StringTypes.COLUMNS)
                return new[] {new ColumnInfo("#ERROR#", "#ERROR#")};

            try
            {
                return selectedLanguage.columns[(int)subType];
            }
            catch (IndexOutOfRangeException)
            {
                return new[] { new ColumnInfo("#ERROR#", "#ERROR#") };
            }
        }

        /// <summary>
        /// Overwrites this instance's entries with the ones found in the file; keys the file does
        /// not mention keep their current text. Load errors are logged, and parsing goes on with
        /// the document as it stands.
        /// </summary>
        private void ReadLanguageFile(string langFilePath)
        {
            var langXml = new XmlDocument();
            try
            {
                langXml.Load(langFilePath);
            }
            catch (Exception ex)
            {
                _logger.Error(ex);
            }

            // Uses the same root position as the init methods: the second child node of the
            // document holds the string items.
            var root = langXml.ChildNodes[1];

            var i = 0;
            // Each child is parsed independently. A bad item is logged inside ParseXmlItem and
            // does not stop the rest.
            foreach (XmlNode item in root.ChildNodes)
            {
                ParseXmlItem(item);
                i++;
            }
        }

        /// <summary>
        /// Every item needs type, subtype, ID and text attributes, including buttons and popups,
        /// whose subtype is read but unused. A missing attribute throws NullReferenceException, and
        /// that item is skipped.
        /// </summary>
        private void ParseXmlItem(XmlNode item)
        {
            var text = string.Empty;
            var id = string.Empty;

            try
            {
                // Case-insensitive, so "labels" and "LABELS" both match. An unknown name throws
                // ArgumentException, and Enum.Parse also accepts numeric strings such as "1".
                var type =
                    (int) Enum.Parse(typeof (StringTypes), item.Attributes["type"].Value, true);
                var subtype = item.Attributes["subtype"].Value;
                id = item.Attributes["ID"].Value;
                text = item.Attributes["text"].Value;
                // Turns the two-character sequence backslash-n in the file into a CR LF line
                // break. For example, "Line one\nLine two" becomes two lines of text.
                text = text.Replace("\\n", "\r\n");

                // A type of ERROR matches no case, so the item is silently ignored.
                switch ((StringTypes) type)
                {
                    case StringTypes.LABELS:
                        ParseLabels(subtype, id, text);
                        break;

                    case StringTypes.COLUMNS:
                        ParseColumns(subtype, id, text);
                        break;

                    case StringTypes.BUTTONS:
                        // The ID is matched against Buttons member names without regard to case.
                        // An unknown name throws, and the item is logged.
                        var buttonInt = GetButtonID(id);
                        buttons[buttonInt] = text;
                        break;

                    case StringTypes.POPUP_MESSAGES:
                        // Same lookup for popups: the ID must name a PopupMessages member, or the
                        // item is logged and skipped.
                        var popupInt = GetPopupID(id);
                        popupMessages[popupInt] = text;
                        break;
                }
            }
            catch (Exception ex)
            {
                // Logs the exception with the file, type and item, then returns. The earlier text
                // (English, or the member name) stays in place for that key.
                _logger.Error(ex + string.Format("File: {0} Type: {1}, Item:{2}", item.BaseURI, item.Attributes?["type"]?.Value, item));
            }
        }

        /// <summary>
        /// For example, subtype "tool_types" parses to TOOL_TYPES (8) and ID "Drill" to
        /// ToolTypeLabels.Drill (10), so the text lands in labels[8][10].
        /// </summary>
        private void ParseLabels(string xmlSubtype, string xmlID, string xmlText)
        {
            var subtypeInt = (int) Enum.Parse(typeof (LabelTypes), xmlSubtype, true);
            var idInt = GetLabelID(subtypeInt, xmlID);
            labels[subtypeInt][idInt] = xmlText;
        }

        /// <summary>
        /// Columns keep both an Id and a display text. The entry is rebuilt or updated depending on
        /// whether the file's ID matches the stored Id exactly.
        /// </summary>
        private void ParseColumns(string xmlSubtype, string xmlID, string xmlText)
        {
            var subtypeInt = (int) Enum.Parse(typeof (ColumnTypes), xmlSubtype, true);
            var idInt = GetColumnID(subtypeInt, xmlID);

            var ci = columns[subtypeInt][idInt];
            // Enum.Parse ignores case, so "toolid" finds ToolColumns.ToolID while the stored Id is
            // "ToolID". That mismatch replaces the entry with a new ColumnInfo whose Id is
            // "toolid". An exact match updates Text on the existing object, which in a copied
            // instance is the clone Copy made.
            if (ci == null || ci.Id != xmlID)
                columns[subtypeInt][idInt] = new ColumnInfo(xmlID, xmlText);
            else
                ci.Text = xmlText;
        }

        /// <summary>
        /// Each name gives a ColumnInfo whose Id and text are both the name, e.g. ("Name", "Name"),
        /// until a language file supplies the display text.
        /// </summary>
        private ColumnInfo[] ConvertToColumnInfo(string[] value)
        {
            var result = new ColumnInfo[value.Length];
            for (var i = 0; i < value.Length; i++)
                result[i] = new ColumnInfo(value[i], value[i]);
            return result;
        }
        /// <summary>
        /// Parses the ID against the enum of the given row. A subtype with no case here returns -1,
        /// and the write in ParseLabels then throws, which ParseXmlItem logs.
        /// </summary>
        private int GetLabelID(int subtype, string xmlID)
        {
            switch ((LabelTypes) subtype)
            {
                case LabelTypes.TOOLMANAGER:
                    return (int) Enum.Parse(typeof (ToolManagerLabels), xmlID, true);
                case LabelTypes.DETAILS:
                    return (int) Enum.Parse(typeof (DetailsLabels), xmlID, true);
                case LabelTypes.TOOL:
                    return (int)Enum.Parse(typeof(ToolLabels), xmlID, true);
                case LabelTypes.SETTINGS:
                    return (int) Enum.Parse(typeof (SettingsLabels), xmlID, true);
                case LabelTypes.LICENSE_REQUEST:
                    return (int) Enum.Parse(typeof (LicReqLabels), xmlID, true);
                case LabelTypes.FIXTURE_ASSY_NAME:
                    return (int) Enum.Parse(typeof (FixtAssyNameLabels), xmlID, true);
                case LabelTypes.TYPES:
                    return (int) Enum.Parse(typeof (TypesLabels), xmlID, true);
                case LabelTypes.MATERIAL:
                    return (int) Enum.Parse(typeof (MaterialLabels), xmlID, true);
                case LabelTypes.TOOL_TYPES:
                    return (int) Enum.Parse(typeof (ToolTypeLabels), xmlID, true);
                case LabelTypes.FILE_TYPES:
                    return (int) Enum.Parse(typeof (FileTypeLabels), xmlID, true);
                case LabelTypes.GIBBS:
                    return (int) Enum.Parse(typeof (GibbsLabels), xmlID, true);
                case LabelTypes.DIR_OR:
                    return (int) Enum.Parse(typeof (DirOrLabels), xmlID, true);
                case LabelTypes.DXF:
                    return (int) Enum.Parse(typeof (DXFLabels), xmlID, true);
                case LabelTypes.DB_CONFIG_WIZARD:
                    return (int) Enum.Parse(typeof (DbConfigWizardLabels), xmlID, true);
                case LabelTypes.TOOL_UNITS:
                    return (int) Enum.Parse(typeof (ToolUnitLabels), xmlID, true);
                case LabelTypes.TOOL_HOLDER:
                    return (int) Enum.Parse(typeof (ToolHolderLabels), xmlID, true);
                case LabelTypes.MILL_SHANK:
                    return (int) Enum.Parse(typeof (MillShankLabels), xmlID, true);
                case LabelTypes.MILL_HOLDER:
                    return (int) Enum.Parse(typeof (MillHolderLabels), xmlID, true);
                case LabelTypes.MILL_FRONT_HOLDER:
                    return (int) Enum.Parse(typeof (MillFrontHolderLabels), xmlID, true);
                case LabelTypes.LATHE_HOLDER:
                    return (int) Enum.Parse(typeof (LatheHolderLabels), xmlID, true);
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Same scheme as GetLabelID for the five column rows. The -1 default makes the
        /// ParseColumns access throw, which is then logged.
        /// </summary>
        private int GetColumnID(int subtype, string xmlID)
        {
            switch ((ColumnTypes) subtype)
            {
                case ColumnTypes.TOOL:
                    return (int) Enum.Parse(typeof (ToolColumns), xmlID, true);
                case ColumnTypes.HOLDER:
                    return (int) Enum.Parse(typeof (HolderColumns), xmlID, true);
                case ColumnTypes.FIXTURE:
                    return (int) Enum.Parse(typeof (FixtureColumns), xmlID, true);
                case ColumnTypes.FIXTURE_ASSEMBLY:
                    return (int) Enum.Parse(typeof (FixtureAssemblyColumns), xmlID, true);
                case ColumnTypes.SUPPLIER:
                    return (int) Enum.Parse(typeof (SupplierColumns), xmlID, true);
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Case-insensitive name lookup; an unknown ID throws ArgumentException to ParseXmlItem.
        /// </summary>
        private int GetButtonID(string xmlID)
        {
            return (int) Enum.Parse(typeof (Buttons), xmlID, true);
        }

        private int GetPopupID(string xmlID)
        {
            return (int) Enum.Parse(typeof (PopupMessages), xmlID, true);
        }

        /// <summary>
        /// Builds an independent instance with fresh arrays for every table and cloned ColumnInfo
        /// entries. Overlaying a language file on the copy therefore leaves the source's arrays
        /// untouched. Null rows stay null. Strings are shared, since a string cannot change.
        /// </summary>
        protected Languages Copy()
        {
            // The constructor's default tables are all replaced below; only the new object itself
            // is kept.
            var copy = new Languages();
            copy.buttons = (string[]) buttons.Clone();

            // Rows are copied one by one, because cloning the outer array alone would leave both
            // instances writing into the same rows.
            copy.labels = new string[labels.Length][];
            for (var i = 0; i < labels.Length; i++)
            {
                var label = labels[i];
                if (label != null)
                {
                    copy.labels[i] = new string[label.Length];
                    Array.Copy(label, copy.labels[i], label.Length);
                }
            }

            copy.columns = new ColumnInfo[columns.Length][];
            for (var i = 0; i < columns.Length; i++)
            {
                var column = columns[i];
                if (column != null)
                {
                    copy.columns[i] = new ColumnInfo[column.Length];
                    for (var j = 0; j < column.Length; j++)
                        if (column[j] != null)
                            copy.columns[i][j] = column[j].Clone();
                }
            }

            // The language code is copied as well. LoadLanguage sets it afterward, but the init
            // methods rely on the copied value.
            copy.popupMessages = (string[]) popupMessages.Clone();
            copy.languageCode = languageCode;
            return copy;
        }
    }
}
