/*
 * Gives one tool table inside a DataSet subclass a private DataColumn field for each of its
 * columns, so code can reach a column through a field instead of a name lookup. The outer class
 * extends DataSet and carries attributes that set its XML root element name and name the static
 * method XmlSerializer calls for its schema. The nested GetToolsDataTable extends
 * TypedTableBase<GetToolsRow>, so enumerating the table yields GetToolsRow items. All of its
 * column fields start out null and get values only when InitVars looks each name up in the table's
 * own Columns collection. InitVars must therefore run after the columns exist and before any field
 * is read.
 */
namespace ToolManager {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("FendaVo_DBDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class FendaVo_DBDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class GetToolsDataTable : global::System.Data.TypedTableBase<GetToolsRow> {
            
            /// <summary>
            /// GetToolsDataTable is a DataTable whose rows enumerate as GetToolsRow. Its
            /// Serializable attribute allows runtime serialization, and its XmlSchemaProvider
            /// attribute names the static method XmlSerializer calls to get the table's schema.
            /// This field and every one below it stays null until InitVars assigns it, and then
            /// holds the DataColumn object that lives in this table's Columns collection.
            /// </summary>
            private global::System.Data.DataColumn columnToolID;
            
            /// <summary>
            /// The fields are declared in the same order InitVars assigns them, which makes an
            /// unmatched field easy to spot when a column is added. Each assignment stands alone,
            /// so the order is a convention that nothing here depends on.
            /// </summary>
            private global::System.Data.DataColumn columnName;
            
            private global::System.Data.DataColumn columnToolClassID;
            
            private global::System.Data.DataColumn columnMaterialID;
            
            private global::System.Data.DataColumn columnToolGroup;
            
            private global::System.Data.DataColumn columnLengthOffset;
            
            /// <summary>
            /// GibbsToolID and UseGibbsToolID are two separate columns with two fields and two
            /// lookups. The same holds for UseSubPosition, UsePresetAsFull and the other
            /// Use-prefixed columns below, so a missing Use column nulls only its own field and
            /// leaves the value column it sits beside bound.
            /// </summary>
            private global::System.Data.DataColumn columnGibbsToolID;
            
            private global::System.Data.DataColumn columnUseGibbsToolID;
            
            private global::System.Data.DataColumn columnToolGroupPosition;
            
            private global::System.Data.DataColumn columnSubPosition;
            
            private global::System.Data.DataColumn columnUseSubPosition;
            
            private global::System.Data.DataColumn columnToolHolderTypeID;
            
            private global::System.Data.DataColumn columnComment;
            
            /// <summary>
            /// PresetX, PresetY and PresetZ are three independent columns, as are TCShiftX,
            /// TCShiftY and TCShiftZ below. Nothing here groups them, so code that needs all three
            /// has to read each field.
            /// </summary>
            private global::System.Data.DataColumn columnPresetX;
            
            private global::System.Data.DataColumn columnPresetY;
            
            private global::System.Data.DataColumn columnPresetZ;
            
            private global::System.Data.DataColumn columnUsePresetAsFull;
            
            private global::System.Data.DataColumn columnTCShiftX;
            
            private global::System.Data.DataColumn columnTCShiftY;
            
            private global::System.Data.DataColumn columnTCShiftZ;
            
            /// <summary>
            /// ToolUnitID, GibbsHolderID, HasIT and ToolTypeID are found by their exact names, like
            /// every other column in InitVars. A lookup that finds nothing leaves the field null
            /// instead of raising an error.
            /// </summary>
            private global::System.Data.DataColumn columnToolUnitID;
            
            private global::System.Data.DataColumn columnGibbsHolderID;
            
            private global::System.Data.DataColumn columnHasIT;
            
            private global::System.Data.DataColumn columnToolTypeID;
            
            private global::System.Data.DataColumn columnStickOutLength;
            
            private global::System.Data.DataColumn columnStandardTool;
            
            private global::System.Data.DataColumn columnNotes;
            
            private global::System.Data.DataColumn columnItemNumber;
            
            private global::System.Data.DataColumn columnBarcode;
            
            private global::System.Data.DataColumn columnSupplierID;
            
            /// <summary>
            /// Created and Modified are plain column references; this class does not fill or update
            /// either value.
            /// </summary>
            private global::System.Data.DataColumn columnCreated;
            
            private global::System.Data.DataColumn columnModified;
            
            private global::System.Data.DataColumn columnPicture;
            
            private global::System.Data.DataColumn columnHolderID;
            
            private global::System.Data.DataColumn columnFormToolFile;
            
            /// <summary>
            /// The Mill-prefixed ID columns start here. They share the one table with the lathe,
            /// probe and broaching columns further down, so every GetToolsRow carries all of them
            /// at once.
            /// </summary>
            private global::System.Data.DataColumn columnMillToolShankID;
            
            private global::System.Data.DataColumn columnOptionType;
            
            private global::System.Data.DataColumn columnMillToolSpindleDirectionID;
            
            private global::System.Data.DataColumn columnMillToolOrientationID;
            
            private global::System.Data.DataColumn columnMillToolHolderTypeID;
            
            private global::System.Data.DataColumn columnMillToolFrontHolderTypeID;
            
            private global::System.Data.DataColumn columnLeadTip;
            
            private global::System.Data.DataColumn columnTopCornerRadius;
            
            private global::System.Data.DataColumn columnCornerRadius;
            
            /// <summary>
            /// Radius, CornerRadius and TopCornerRadius are three distinct columns, each found by
            /// its own exact name.
            /// </summary>
            private global::System.Data.DataColumn columnRadius;
            
            private global::System.Data.DataColumn columnNumberOfFlutes;
            
            private global::System.Data.DataColumn columnLength;
            
            private global::System.Data.DataColumn columnFluteLength;
            
            private global::System.Data.DataColumn columnFluteRadius;
            
            /// <summary>
            /// SupportsOptions and HasOptions are separate columns with separate fields, and
            /// InitVars resolves one without regard to the other.
            /// </summary>
            private global::System.Data.DataColumn columnSupportsOptions;
            
            private global::System.Data.DataColumn columnHasOptions;
            
            private global::System.Data.DataColumn columnTipRadius;
            
            private global::System.Data.DataColumn columnDraftAngle;
            
            private global::System.Data.DataColumn columnSyncShankNFluteRadius;
            
            private global::System.Data.DataColumn columnCRCOffset;
            
            /// <summary>
            /// Pitch and ThreadsPerInch are different columns from Pitch1 and ThreadsPerInch1
            /// further down. Each of the four is found under its own literal name and has its own
            /// field.
            /// </summary>
            private global::System.Data.DataColumn columnPitch;
            
            private global::System.Data.DataColumn columnThreadsPerInch;
            
            private global::System.Data.DataColumn columnInnerCornerRadius;
            
            private global::System.Data.DataColumn columnTipToCornerRadius;
            
            private global::System.Data.DataColumn columnPilotRadius;
            
            private global::System.Data.DataColumn columnPilotLength;
            
            private global::System.Data.DataColumn columnBodyLength;
            
            private global::System.Data.DataColumn columnBodyRadius;
            
            private global::System.Data.DataColumn columnCuttingLength;
            
            private global::System.Data.DataColumn columnTipAngle;
            
            private global::System.Data.DataColumn columnShoulderRadius;
            
            private global::System.Data.DataColumn columnTaperLength;
            
            private global::System.Data.DataColumn columnLeadAngle;
            
            private global::System.Data.DataColumn columnNoseRadius;
            
            private global::System.Data.DataColumn columnHeadRadius;
            
            private global::System.Data.DataColumn columnHeadLength;
            
            private global::System.Data.DataColumn columnFlatRadius;
            
            private global::System.Data.DataColumn columnConvexRadius;
            
            private global::System.Data.DataColumn columnNonCuttingLength;
            
            private global::System.Data.DataColumn columnNonCuttingRadius;
            
            private global::System.Data.DataColumn columnTaperAngle;
            
            private global::System.Data.DataColumn columnProfileRadius;
            
            /// <summary>
            /// Diameter is a column of its own. It is distinct from ShankDiameter, MaxDiameter and
            /// BroachingDiameter further down, which all have their own fields.
            /// </summary>
            private global::System.Data.DataColumn columnDiameter;

            private global::System.Data.DataColumn columnMillThreadStyle;

            private global::System.Data.DataColumn columnNumberOfTeeth;

            private global::System.Data.DataColumn columnDrillSizeCboOption;

            /// <summary>
            /// The CenterDrill-prefixed fields are eight independent columns. The names
            /// CenterDrillFormRRadH, CenterDrillFormRRadV and CenterDrillFormRRad differ only by
            /// their last letter, so a lookup string edited by a single character can bind the
            /// wrong column without any error.
            /// </summary>
            private global::System.Data.DataColumn columnCenterDrillType;

            private global::System.Data.DataColumn columnCenterDrillFormRRadH;

            private global::System.Data.DataColumn columnCenterDrillFormRRadV;

            private global::System.Data.DataColumn columnCenterDrillFormRRad;

            private global::System.Data.DataColumn columnCenterDrillADraftAngle;

            private global::System.Data.DataColumn columnCenterDrillBDraftAngle;

            private global::System.Data.DataColumn columnCenterDrillBSecDraftAngle;

            private global::System.Data.DataColumn columnCenterDrillBellDia;

            private global::System.Data.DataColumn columnIsDBHolder;

            private global::System.Data.DataColumn columnCanBeObtuse;

            private global::System.Data.DataColumn columnLatheToolOrientationID;

            private global::System.Data.DataColumn columnITNonStandardAttachement;

            /// <summary>
            /// TipRadius1 is a different column from TipRadius above, looked up under the literal
            /// name "TipRadius1". The two fields must stay separate, because each binds to its own
            /// column and a value written through one never shows up in the other.
            /// </summary>
            private global::System.Data.DataColumn columnTipRadius1;

            private global::System.Data.DataColumn columnInsertAngle;

            private global::System.Data.DataColumn columnLatheToolSizeID;

            private global::System.Data.DataColumn columnSize;

            private global::System.Data.DataColumn columnLatheToolHolderTypeID;

            private global::System.Data.DataColumn columnTipOffset;

            /// <summary>
            /// Length1 pairs with Length in the same way TipRadius1 pairs with TipRadius: the names
            /// and columns are separate, and so are the fields.
            /// </summary>
            private global::System.Data.DataColumn columnLength1;

            private global::System.Data.DataColumn columnUsesNotchRamp;

            private global::System.Data.DataColumn columnNotchRamp;

            private global::System.Data.DataColumn columnCutXPlus;

            private global::System.Data.DataColumn columnBAngle;

            private global::System.Data.DataColumn columnThickness;

            private global::System.Data.DataColumn columnSupportsOther;

            private global::System.Data.DataColumn columnFaceUp;

            private global::System.Data.DataColumn columnMaxPlungeAngle;

            private global::System.Data.DataColumn columnRenderedHolderLength;

            /// <summary>
            /// SetupAngle is its own column. It is not the same as BroachingSetupAngle,
            /// SetupAngleDeg or SetupAngleCW further down.
            /// </summary>
            private global::System.Data.DataColumn columnSetupAngle;

            private global::System.Data.DataColumn columnOrientedPlungeAngle;

            /// <summary>
            /// The HolderData-prefixed fields are columns of this same tool table.
            /// HolderDataMaxPlungeAngle and HolderDataLeadAngle are bound apart from MaxPlungeAngle
            /// and LeadAngle, which appear elsewhere in this list.
            /// </summary>
            private global::System.Data.DataColumn columnHolderDataMaxPlungeAngle;

            private global::System.Data.DataColumn columnHolderDataAllowToolBlock;

            private global::System.Data.DataColumn columnHolderDataModifyMaxPlunge;

            private global::System.Data.DataColumn columnHolderDataFDim;

            private global::System.Data.DataColumn columnHolderDataShankSize;

            private global::System.Data.DataColumn columnHolderDataGageTipRadius;

            private global::System.Data.DataColumn columnHolderDataLeadAngle;

            private global::System.Data.DataColumn columnLatheToolPrimaryCuttingDirectionID;

            private global::System.Data.DataColumn columnLatheToolHolderDimTypeID;

            private global::System.Data.DataColumn columnLatheToolHolderDefinitionID;

            private global::System.Data.DataColumn columnUsesStandardTouchOff;

            private global::System.Data.DataColumn columnHolderDataUseObtuse;

            private global::System.Data.DataColumn columnTipWidth;

            private global::System.Data.DataColumn columnFaceAngle;

            private global::System.Data.DataColumn columnTipHalfAngle;

            private global::System.Data.DataColumn columnTipLength;

            private global::System.Data.DataColumn columnUseDeflectionCompensation;

            private global::System.Data.DataColumn columnDeflectionCompensation;

            private global::System.Data.DataColumn columnUseFullRadius;

            /// <summary>
            /// ThreadsPerInch1 and Pitch1 are columns distinct from ThreadsPerInch and Pitch above,
            /// each with its own lookup.
            /// </summary>
            private global::System.Data.DataColumn columnThreadsPerInch1;

            private global::System.Data.DataColumn columnPitch1;

            private global::System.Data.DataColumn columnIsThreadsPerInchStyle;

            private global::System.Data.DataColumn columnThreadStyle;

            private global::System.Data.DataColumn columnThreadType;

            private global::System.Data.DataColumn columnWidth;

            private global::System.Data.DataColumn columnFlatLength;

            /// <summary>
            /// ThreadEdge1, ThreadEdge2 and ThreadEdge3 are three separate columns. Nothing here
            /// treats them as an array, so each one must be read through its own field.
            /// </summary>
            private global::System.Data.DataColumn columnThreadEdge1;

            private global::System.Data.DataColumn columnThreadEdge2;

            private global::System.Data.DataColumn columnThreadEdge3;

            private global::System.Data.DataColumn columnRootRadius;

            private global::System.Data.DataColumn columnCrestRadius;

            private global::System.Data.DataColumn columnHalfInsertTipAngle;

            private global::System.Data.DataColumn columnBaseAngle;

            private global::System.Data.DataColumn columnInscribedCircle;

            private global::System.Data.DataColumn columnIncludedAngle;

            private global::System.Data.DataColumn columnSideAngle;

            /// <summary>
            /// The ProbeTool-prefixed IDs are separate columns. ProbeToolHolderTypeID and
            /// ProbeToolToolHolderTypeID differ only by a repeated word, so take care to edit the
            /// one you mean.
            /// </summary>
            private global::System.Data.DataColumn columnProbeToolShankID;

            private global::System.Data.DataColumn columnProbeToolShankTypeID;

            private global::System.Data.DataColumn columnProbeToolOrientationID;

            private global::System.Data.DataColumn columnProbeToolVectorOrientationID;

            private global::System.Data.DataColumn columnProbeToolHolderTypeID;

            private global::System.Data.DataColumn columnProbeToolFrontHolderTypeID;

            private global::System.Data.DataColumn columnProbeToolToolHolderTypeID;

            /// <summary>
            /// ShankRad, ShankLen, Len, TipLen and TipRad are columns in their own right. They do
            /// not alias TipRadius, TipLength or Length, which are bound under their full names.
            /// </summary>
            private global::System.Data.DataColumn columnShankRad;

            private global::System.Data.DataColumn columnShankLen;

            private global::System.Data.DataColumn columnLen;

            private global::System.Data.DataColumn columnTipLen;

            private global::System.Data.DataColumn columnTipRad;

            private global::System.Data.DataColumn columnMaxDeflection;

            /// <summary>
            /// ProbeCRCOffset and RawCRCOffset are separate from CRCOffset above, and each is found
            /// under its own name.
            /// </summary>
            private global::System.Data.DataColumn columnProbeCRCOffset;

            private global::System.Data.DataColumn columnRawCRCOffset;

            private global::System.Data.DataColumn columnProbeTypeString;

            private global::System.Data.DataColumn columnProbePostTypeString;

            private global::System.Data.DataColumn columnEffectiveToolLen;

            /// <summary>
            /// StickOutLen is a different column from StickOutLength above; both exist side by side
            /// in the table.
            /// </summary>
            private global::System.Data.DataColumn columnStickOutLen;

            private global::System.Data.DataColumn columnZOffset;

            /// <summary>
            /// BroachingToolId is spelled with a lowercase d, unlike the ID-suffixed names
            /// elsewhere. The InitVars string has to match the column name as the table stores it.
            /// </summary>
            private global::System.Data.DataColumn columnBroachingToolId;

            private global::System.Data.DataColumn columnIsLinear;

            /// <summary>
            /// TotalLenght and CutLenght are used exactly as the columns are named. Renaming a
            /// field is harmless, but changing its lookup string to a name the table lacks leaves
            /// the field null.
            /// </summary>
            private global::System.Data.DataColumn columnTotalLenght;

            private global::System.Data.DataColumn columnCutLenght;

            private global::System.Data.DataColumn columnShankDiameter;

            private global::System.Data.DataColumn columnHeight;

            private global::System.Data.DataColumn columnBroachingWidth;

            private global::System.Data.DataColumn columnBroachingDiameter;

            private global::System.Data.DataColumn columnBroachingTipOffset;

            private global::System.Data.DataColumn columnMaxDiameter;

            private global::System.Data.DataColumn columnChamferSize;

            private global::System.Data.DataColumn columnAcrossFlats;

            private global::System.Data.DataColumn columnAcrossCorners;

            private global::System.Data.DataColumn columnSideLenght;

            private global::System.Data.DataColumn columnIncAngle;

            private global::System.Data.DataColumn columnTipDist;

            /// <summary>
            /// BroachingSetupAngle, SetupAngleDeg and SetupAngleCW are three columns with three
            /// fields. Nothing here derives one from another.
            /// </summary>
            private global::System.Data.DataColumn columnBroachingSetupAngle;

            private global::System.Data.DataColumn columnSetupAngleDeg;

            private global::System.Data.DataColumn columnSetupAngleCW;

            /// <summary>
            /// CornerRadiusVal and UseCornerRadius are bound separately from the CornerRadius
            /// column above.
            /// </summary>
            private global::System.Data.DataColumn columnCornerRadiusVal;

            private global::System.Data.DataColumn columnUseCornerRadius;

            private global::System.Data.DataColumn columnBroachingSize;

            /// <summary>
            /// SolidRef and SolidTopZ are ordinary column references here, found by name like the
            /// others.
            /// </summary>
            private global::System.Data.DataColumn columnSolidRef;

            private global::System.Data.DataColumn columnSolidTopZ;

            private global::System.Data.DataColumn columnToolShapeDefined;

            private global::System.Data.DataColumn columnToolShapeValid;

            /// <summary>
            /// SuportsDuplication and the Duplicate-prefixed columns that follow are bound one by
            /// one. The lookup string "SuportsDuplication" matches the field name as it is written.
            /// </summary>
            private global::System.Data.DataColumn columnSuportsDuplication;

            private global::System.Data.DataColumn columnDuplicateType;

            private global::System.Data.DataColumn columnDuplicateCount;

            private global::System.Data.DataColumn columnDuplicateAngle;

            private global::System.Data.DataColumn columnDuplicateAngleDeg;

            private global::System.Data.DataColumn columnDuplicateAngleCW;

            /// <summary>
            /// PostTypeString and TypeString are separate from ProbePostTypeString and
            /// ProbeTypeString above, and each is found under its own exact name.
            /// </summary>
            private global::System.Data.DataColumn columnPostTypeString;

            private global::System.Data.DataColumn columnTypeString;

            /// <summary>
            /// Points every column field at the matching DataColumn in this table's current Columns
            /// collection, one name lookup per field. DebuggerNonUserCode lets the debugger step
            /// over the method when only user code is shown. Because each call overwrites every
            /// field with whatever the collection holds at that moment, a second call is harmless.
            /// After the columns are rebuilt, calling it again drops any stale references.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitVars() {
                // The DataColumnCollection string indexer returns null when no column has that
                // name. A renamed or missing column therefore gets through here quietly and only
                // causes trouble later, when code uses the null field.
                this.columnToolID = base.Columns["ToolID"];
                this.columnName = base.Columns["Name"];
                this.columnToolClassID = base.Columns["ToolClassID"];
                this.columnMaterialID = base.Columns["MaterialID"];
                this.columnToolGroup = base.Columns["ToolGroup"];
                this.columnLengthOffset = base.Columns["LengthOffset"];
                // Both GibbsToolID and UseGibbsToolID are looked up, and neither lookup depends on
                // the other succeeding.
                this.columnGibbsToolID = base.Columns["GibbsToolID"];
                this.columnUseGibbsToolID = base.Columns["UseGibbsToolID"];
                this.columnToolGroupPosition = base.Columns["ToolGroupPosition"];
                this.columnSubPosition = base.Columns["SubPosition"];
                this.columnUseSubPosition = base.Columns["UseSubPosition"];
                this.columnToolHolderTypeID = base.Columns["ToolHolderTypeID"];
                this.columnComment = base.Columns["Comment"];
                // The three Preset lookups are independent, so one missing Preset column nulls
                // only its own field.
                this.columnPresetX = base.Columns["PresetX"];
                this.columnPresetY = base.Columns["PresetY"];
                this.columnPresetZ = base.Columns["PresetZ"];
                this.columnUsePresetAsFull = base.Columns["UsePresetAsFull"];
                this.columnTCShiftX = base.Columns["TCShiftX"];
                this.columnTCShiftY = base.Columns["TCShiftY"];
                this.columnTCShiftZ = base.Columns["TCShiftZ"];
                this.columnToolUnitID = base.Columns["ToolUnitID"];
                this.columnGibbsHolderID = base.Columns["GibbsHolderID"];
                this.columnHasIT = base.Columns["HasIT"];
                this.columnToolTypeID = base.Columns["ToolTypeID"];
                this.columnStickOutLength = base.Columns["StickOutLength"];
                this.columnStandardTool = base.Columns["StandardTool"];
                this.columnNotes = base.Columns["Notes"];
                this.columnItemNumber = base.Columns["ItemNumber"];
                this.columnBarcode = base.Columns["Barcode"];
                this.columnSupplierID = base.Columns["SupplierID"];
                this.columnCreated = base.Columns["Created"];
                this.columnModified = base.Columns["Modified"];
                this.columnPicture = base.Columns["Picture"];
                this.columnHolderID = base.Columns["HolderID"];
                this.columnFormToolFile = base.Columns["FormToolFile"];
                this.columnMillToolShankID = base.Columns["MillToolShankID"];
                this.columnOptionType = base.Columns["OptionType"];
                this.columnMillToolSpindleDirectionID = base.Columns["MillToolSpindleDirectionID"];
                this.columnMillToolOrientationID = base.Columns["MillToolOrientationID"];
                this.columnMillToolHolderTypeID = base.Columns["MillToolHolderTypeID"];
                this.columnMillToolFrontHolderTypeID = base.Columns["MillToolFrontHolderTypeID"];
                // Mill-prefixed and shape columns follow. Each lookup reads the same Columns
                // collection, so all of them see the same set of columns.
                this.columnLeadTip = base.Columns["LeadTip"];
                this.columnTopCornerRadius = base.Columns["TopCornerRadius"];
                this.columnCornerRadius = base.Columns["CornerRadius"];
                this.columnRadius = base.Columns["Radius"];
                this.columnNumberOfFlutes = base.Columns["NumberOfFlutes"];
                this.columnLength = base.Columns["Length"];
                this.columnFluteLength = base.Columns["FluteLength"];
                this.columnFluteRadius = base.Columns["FluteRadius"];
                this.columnSupportsOptions = base.Columns["SupportsOptions"];
                this.columnHasOptions = base.Columns["HasOptions"];
                this.columnTipRadius = base.Columns["TipRadius"];
                this.columnDraftAngle = base.Columns["DraftAngle"];
                this.columnSyncShankNFluteRadius = base.Columns["SyncShankNFluteRadius"];
                // CRCOffset binds here; ProbeCRCOffset and RawCRCOffset are looked up separately
                // further down.
                this.columnCRCOffset = base.Columns["CRCOffset"];
                this.columnPitch = base.Columns["Pitch"];
                this.columnThreadsPerInch = base.Columns["ThreadsPerInch"];
                this.columnInnerCornerRadius = base.Columns["InnerCornerRadius"];
                this.columnTipToCornerRadius = base.Columns["TipToCornerRadius"];
                this.columnPilotRadius = base.Columns["PilotRadius"];
                this.columnPilotLength = base.Columns["PilotLength"];
                this.columnBodyLength = base.Columns["BodyLength"];
                this.columnBodyRadius = base.Columns["BodyRadius"];
                this.columnCuttingLength = base.Columns["CuttingLength"];
                this.columnTipAngle = base.Columns["TipAngle"];
                this.columnShoulderRadius = base.Columns["ShoulderRadius"];
                this.columnTaperLength = base.Columns["TaperLength"];
                this.columnLeadAngle = base.Columns["LeadAngle"];
                this.columnNoseRadius = base.Columns["NoseRadius"];
                this.columnHeadRadius = base.Columns["HeadRadius"];
                this.columnHeadLength = base.Columns["HeadLength"];
                this.columnFlatRadius = base.Columns["FlatRadius"];
                this.columnConvexRadius = base.Columns["ConvexRadius"];
                this.columnNonCuttingLength = base.Columns["NonCuttingLength"];
                this.columnNonCuttingRadius = base.Columns["NonCuttingRadius"];
                this.columnTaperAngle = base.Columns["TaperAngle"];
                this.columnProfileRadius = base.Columns["ProfileRadius"];
                this.columnDiameter = base.Columns["Diameter"];
                this.columnMillThreadStyle = base.Columns["MillThreadStyle"];
                this.columnNumberOfTeeth = base.Columns["NumberOfTeeth"];
                this.columnDrillSizeCboOption = base.Columns["DrillSizeCboOption"];
                this.columnCenterDrillType = base.Columns["CenterDrillType"];
                this.columnCenterDrillFormRRadH = base.Columns["CenterDrillFormRRadH"];
                this.columnCenterDrillFormRRadV = base.Columns["CenterDrillFormRRadV"];
                this.columnCenterDrillFormRRad = base.Columns["CenterDrillFormRRad"];
                this.columnCenterDrillADraftAngle = base.Columns["CenterDrillADraftAngle"];
                this.columnCenterDrillBDraftAngle = base.Columns["CenterDrillBDraftAngle"];
                this.columnCenterDrillBSecDraftAngle = base.Columns["CenterDrillBSecDraftAngle"];
                this.columnCenterDrillBellDia = base.Columns["CenterDrillBellDia"];
                this.columnIsDBHolder = base.Columns["IsDBHolder"];
                this.columnCanBeObtuse = base.Columns["CanBeObtuse"];
                this.columnLatheToolOrientationID = base.Columns["LatheToolOrientationID"];
                this.columnITNonStandardAttachement = base.Columns["ITNonStandardAttachement"];
                // "TipRadius1" is a name of its own, so this line binds a different DataColumn
                // from the "TipRadius" lookup earlier.
                this.columnTipRadius1 = base.Columns["TipRadius1"];
                this.columnInsertAngle = base.Columns["InsertAngle"];
                this.columnLatheToolSizeID = base.Columns["LatheToolSizeID"];
                this.columnSize = base.Columns["Size"];
                this.columnLatheToolHolderTypeID = base.Columns["LatheToolHolderTypeID"];
                this.columnTipOffset = base.Columns["TipOffset"];
                // "Length1" likewise resolves apart from "Length"; swapping the two strings would
                // quietly swap which column each field reads.
                this.columnLength1 = base.Columns["Length1"];
                this.columnUsesNotchRamp = base.Columns["UsesNotchRamp"];
                this.columnNotchRamp = base.Columns["NotchRamp"];
                this.columnCutXPlus = base.Columns["CutXPlus"];
                this.columnBAngle = base.Columns["BAngle"];
                this.columnThickness = base.Columns["Thickness"];
                this.columnSupportsOther = base.Columns["SupportsOther"];
                this.columnFaceUp = base.Columns["FaceUp"];
                this.columnMaxPlungeAngle = base.Columns["MaxPlungeAngle"];
                this.columnRenderedHolderLength = base.Columns["RenderedHolderLength"];
                this.columnSetupAngle = base.Columns["SetupAngle"];
                this.columnOrientedPlungeAngle = base.Columns["OrientedPlungeAngle"];
                // The HolderData lookups fill fields for columns of this same table, found under
                // their HolderData-prefixed names.
                this.columnHolderDataMaxPlungeAngle = base.Columns["HolderDataMaxPlungeAngle"];
                this.columnHolderDataAllowToolBlock = base.Columns["HolderDataAllowToolBlock"];
                this.columnHolderDataModifyMaxPlunge = base.Columns["HolderDataModifyMaxPlunge"];
                this.columnHolderDataFDim = base.Columns["HolderDataFDim"];
                this.columnHolderDataShankSize = base.Columns["HolderDataShankSize"];
                this.columnHolderDataGageTipRadius = base.Columns["HolderDataGageTipRadius"];
                this.columnHolderDataLeadAngle = base.Columns["HolderDataLeadAngle"];
                this.columnLatheToolPrimaryCuttingDirectionID = base.Columns["LatheToolPrimaryCuttingDirectionID"];
                this.columnLatheToolHolderDimTypeID = base.Columns["LatheToolHolderDimTypeID"];
                this.columnLatheToolHolderDefinitionID = base.Columns["LatheToolHolderDefinitionID"];
                this.columnUsesStandardTouchOff = base.Columns["UsesStandardTouchOff"];
                this.columnHolderDataUseObtuse = base.Columns["HolderDataUseObtuse"];
                this.columnTipWidth = base.Columns["TipWidth"];
                this.columnFaceAngle = base.Columns["FaceAngle"];
                this.columnTipHalfAngle = base.Columns["TipHalfAngle"];
                this.columnTipLength = base.Columns["TipLength"];
                this.columnUseDeflectionCompensation = base.Columns["UseDeflectionCompensation"];
                this.columnDeflectionCompensation = base.Columns["DeflectionCompensation"];
                this.columnUseFullRadius = base.Columns["UseFullRadius"];
                // "ThreadsPerInch1" and "Pitch1" bind columns distinct from the earlier
                // "ThreadsPerInch" and "Pitch".
                this.columnThreadsPerInch1 = base.Columns["ThreadsPerInch1"];
                this.columnPitch1 = base.Columns["Pitch1"];
                this.columnIsThreadsPerInchStyle = base.Columns["IsThreadsPerInchStyle"];
                this.columnThreadStyle = base.Columns["ThreadStyle"];
                this.columnThreadType = base.Columns["ThreadType"];
                this.columnWidth = base.Columns["Width"];
                this.columnFlatLength = base.Columns["FlatLength"];
                this.columnThreadEdge1 = base.Columns["ThreadEdge1"];
                this.columnThreadEdge2 = base.Columns["ThreadEdge2"];
                this.columnThreadEdge3 = base.Columns["ThreadEdge3"];
                this.columnRootRadius = base.Columns["RootRadius"];
                this.columnCrestRadius = base.Columns["CrestRadius"];
                this.columnHalfInsertTipAngle = base.Columns["HalfInsertTipAngle"];
                this.columnBaseAngle = base.Columns["BaseAngle"];
                this.columnInscribedCircle = base.Columns["InscribedCircle"];
                this.columnIncludedAngle = base.Columns["IncludedAngle"];
                this.columnSideAngle = base.Columns["SideAngle"];
                // The probe lookups start here. "ProbeToolToolHolderTypeID" on the last line of
                // this group is a different name from "ProbeToolHolderTypeID" two lines above it.
                this.columnProbeToolShankID = base.Columns["ProbeToolShankID"];
                this.columnProbeToolShankTypeID = base.Columns["ProbeToolShankTypeID"];
                this.columnProbeToolOrientationID = base.Columns["ProbeToolOrientationID"];
                this.columnProbeToolVectorOrientationID = base.Columns["ProbeToolVectorOrientationID"];
                this.columnProbeToolHolderTypeID = base.Columns["ProbeToolHolderTypeID"];
                this.columnProbeToolFrontHolderTypeID = base.Columns["ProbeToolFrontHolderTypeID"];
                this.columnProbeToolToolHolderTypeID = base.Columns["ProbeToolToolHolderTypeID"];
                this.columnShankRad = base.Columns["ShankRad"];
                this.columnShankLen = base.Columns["ShankLen"];
                this.columnLen = base.Columns["Len"];
                this.columnTipLen = base.Columns["TipLen"];
                this.columnTipRad = base.Columns["TipRad"];
                this.columnMaxDeflection = base.Columns["MaxDeflection"];
                this.columnProbeCRCOffset = base.Columns["ProbeCRCOffset"];
                this.columnRawCRCOffset = base.Columns["RawCRCOffset"];
                this.columnProbeTypeString = base.Columns["ProbeTypeString"];
                this.columnProbePostTypeString = base.Columns["ProbePostTypeString"];
                this.columnEffectiveToolLen = base.Columns["EffectiveToolLen"];
                this.columnStickOutLen = base.Columns["StickOutLen"];
                this.columnZOffset = base.Columns["ZOffset"];
                // "BroachingToolId" keeps its lowercase d; a lookup for a name the table does not
                // hold yields null, as noted above.
                this.columnBroachingToolId = base.Columns["BroachingToolId"];
                this.columnIsLinear = base.Columns["IsLinear"];
                // "TotalLenght" and "CutLenght" must match the names the table was built with, or
                // these fields stay null.
                this.columnTotalLenght = base.Columns["TotalLenght"];
                this.columnCutLenght = base.Columns["CutLenght"];
                this.columnShankDiameter = base.Columns["ShankDiameter"];
                this.columnHeight = base.Columns["Height"];
                this.columnBroachingWidth = base.Columns["BroachingWidth"];
                this.columnBroachingDiameter = base.Columns["BroachingDiameter"];
                this.columnBroachingTipOffset = base.Columns["BroachingTipOffset"];
                this.columnMaxDiameter = base.Columns["MaxDiameter"];
                this.columnChamferSize = base.Columns["ChamferSize"];
                this.columnAcrossFlats = base.Columns["AcrossFlats"];
                this.columnAcrossCorners = base.Columns["AcrossCorners"];
                this.columnSideLenght = base.Columns["SideLenght"];
                this.columnIncAngle = base.Columns["IncAngle"];
                this.columnTipDist = base.Columns["TipDist"];
                this.columnBroachingSetupAngle = base.Columns["BroachingSetupAngle"];
                this.columnSetupAngleDeg = base.Columns["SetupAngleDeg"];
                this.columnSetupAngleCW = base.Columns["SetupAngleCW"];
                this.columnCornerRadiusVal = base.Columns["CornerRadiusVal"];
                this.columnUseCornerRadius = base.Columns["UseCornerRadius"];
                this.columnBroachingSize = base.Columns["BroachingSize"];
                // SolidRef and SolidTopZ are resolved like the rest, with no special handling for
                // a missing column.
                this.columnSolidRef = base.Columns["SolidRef"];
                this.columnSolidTopZ = base.Columns["SolidTopZ"];
                this.columnToolShapeDefined = base.Columns["ToolShapeDefined"];
                this.columnToolShapeValid = base.Columns["ToolShapeValid"];
                // The duplication group is looked up here; "SuportsDuplication" matches the field
                // declared for it.
                this.columnSuportsDuplication = base.Columns["SuportsDuplication"];
                this.columnDuplicateType = base.Columns["DuplicateType"];
                this.columnDuplicateCount = base.Columns["DuplicateCount"];
                this.columnDuplicateAngle = base.Columns["DuplicateAngle"];
                this.columnDuplicateAngleDeg = base.Columns["DuplicateAngleDeg"];
                this.columnDuplicateAngleCW = base.Columns["DuplicateAngleCW"];
                this.columnPostTypeString = base.Columns["PostTypeString"];
                // TypeString is the last lookup. Once it runs, every column field declared above
                // has been assigned, though a field is still null if its name was not in the
                // collection.
                this.columnTypeString = base.Columns["TypeString"];
            }
        }
    }
}
