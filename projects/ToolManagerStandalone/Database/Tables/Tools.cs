/*
 * Moves the Tools table between SQL Server and an in-memory DataSet through a SqlDataAdapter whose
 * select, insert, update and delete commands call stored procedures. The constructor reads each
 * command property once and gives the result to the adapter. FillDataSet then loads the rows and
 * makes ToolID an auto-increment key that counts down from -1, so rows added in memory carry
 * temporary ids until the insert procedure returns the real one. The FK_ methods each link one
 * lookup table to Tools and add a read-only text column with the lookup row's Name, and they need
 * both tables already in the DataSet. DeleteByToolID removes a tool and its dependent rows in
 * memory only, and the adapter sends those deletes on its next update.
 */
namespace ToolManager.Database.Tables;

using System;
using System.Data;
using System.Data.SqlClient;

using NLog;

/// <summary>
/// Tools works through the inherited fields da (the adapter) and con (the connection) and through
/// the base FillDataSet. This class supplies the procedure names, the parameter-to-column mappings
/// and the in-memory relations for the tools table.
/// </summary>
public class Tools : Table
{
    /// <summary>
    /// DBName returns this schema-qualified name for the database side. TableName is the plain key
    /// that every method here uses to find the table inside a DataSet.
    /// </summary>
    public static string DBTableName = "dbo.Tools";
    public static string TableName = "Tools";
    /// <summary>
    /// FillDataSet reads this field to pick the key column. The commands and DeleteByToolID spell
    /// "ToolID" out as literals rather than reading it, so renaming the key means changing those
    /// strings as well.
    /// </summary>
    public static string PrimaryKey = "ToolID";

    /// <summary>
    /// NLog logger shared by the whole class. DeleteByToolID writes caught exceptions to it at
    /// Error level, and FK_Tools_ToolMaterial writes a Warn when its tables or columns are absent.
    /// </summary>
    private static readonly ILogger _logger = LogManager.GetCurrentClassLogger();


    #region Foreign Keys

    /// <summary>
    /// Each name does two jobs in its FK_ method: it names the DataRelation added to the DataSet,
    /// and it is pasted into the Parent(...) expression of the display column. The expression
    /// resolves only while a relation with exactly this name exists. The fields are static and
    /// writable, so a value changed after a relation was built no longer matches it.
    /// </summary>
    public static string Tools_Supplier = "FK_Tools_Supplier";
    public static string Tools_ToolClasses = "FK_Tools_ToolClasses";
    public static string Tools_ToolHolderTypes = "FK_Tools_ToolHolderTypes";
    public static string Tools_ToolMaterial = "FK_Tools_ToolMaterial";
    public static string Tools_ToolTypes = "FK_Tools_ToolTypes";
    public static string Tools_ToolUnits = "FK_Tools_ToolUnits";

    /// <summary>
    /// Despite the MillTools_ prefix, these relations use Tools as the child table: their FK_
    /// methods below take the child column from ds.Tables[TableName].
    /// </summary>
    public static string MillTools_MillToolFrontHolderTypes = "FK_MillTools_MillToolFrontHolderTypes";
    public static string MillTools_MillToolHolderTypes = "FK_MillTools_MillToolHolderTypes";
    public static string MillTools_MillToolOrientations = "FK_MillTools_MillToolOrientations";
    public static string MillTools_MillToolSpindleDirections = "FK_MillTools_MillToolSpindleDirections";

    /// <summary>
    /// The LatheTools_ relations likewise attach to the Tools table, with the lathe lookup tables
    /// as parents.
    /// </summary>
    public static string LatheTools_LatheHolderDefinitions = "FK_LatheTools_LatheHolderDefinitions";
    public static string LatheTools_LatheToolHolderDimTypes = "FK_LatheTools_LatheToolHolderDimTypes";
    public static string LatheTools_LatheToolHolderTypes = "FK_LatheTools_LatheToolHolderTypes";
    public static string LatheTools_LatheToolOrientations = "FK_LatheTools_LatheToolOrientations";
    public static string LatheTools_LatheToolPrimaryCuttingDirections = "FK_LatheTools_LatheToolPrimaryCuttingDirections";
    public static string LatheTools_LatheToolSizes = "FK_LatheTools_LatheToolSizes";




    #endregion     

    #region Table Constructors

    /// <summary>
    /// Wires a new adapter to the four stored-procedure commands. Each Create...Command getter
    /// builds a new SqlCommand on every read, so the adapter keeps the instance read here, and
    /// later reads of a property return separate objects that are not attached to it.
    /// </summary>
    public Tools(
        DataSet objds,
        SqlConnection objcon
    )
    {
        // One adapter per Tools instance. It holds no commands until the assignments below.
        da = new SqlDataAdapter();
        // con has to be assigned before any Create...Command property is read, because each getter
        // passes con to the SqlCommand it builds. With these two steps swapped, every command
        // would be bound to whatever con held before.
        con = objcon;
        // define the data adapter with a connection string
        // and a static SQL statement
        if (this.CreateSelectCommand != null)
            da.SelectCommand = this.CreateSelectCommand;
        // Every getter in this class returns a new SqlCommand, so all four checks pass and all
        // four adapter commands are set.
        if (this.CreateUpdateCommand != null)
            da.UpdateCommand = this.CreateUpdateCommand;
        if (this.CreateInsertCommand != null)
            da.InsertCommand = this.CreateInsertCommand;
        if (this.CreateDeleteCommand != null)
            da.DeleteCommand = this.CreateDeleteCommand;
    }

    #endregion

    #region Properties

    /// <summary>
    /// FillDataSet and the FK_ methods find the table by its plain name, while DBName carries the
    /// schema prefix used on the database side.
    /// </summary>
    public override string DBName
    {
        get { return DBTableName; }
    }

    public override string Name
    {
        get { return TableName; }
    }

    #endregion

    #region Create Commands

    /// <summary>
    /// Builds the command the adapter runs once for each row whose RowState is Deleted when Update
    /// is called. It sends only the row's key to dbo.DeleteTool.
    /// </summary>
    public override SqlCommand CreateDeleteCommand
    {
        get
        {

            SqlCommand cmd = new SqlCommand("dbo.DeleteTool", con);

            // StoredProcedure makes the command text a procedure name, and SqlClient then passes
            // the parameters by name instead of building SQL text.
            cmd.CommandType = CommandType.StoredProcedure;

            //Add params
            SqlParameter param;

            // A size of 0 is harmless for Int, which has a fixed length. The value is taken from
            // the ToolID column of the row being deleted.
            param = cmd.Parameters.Add("@ToolID", SqlDbType.Int, 0, "ToolID");
            // A deleted row keeps only its Original version, and its Current values cannot be
            // read, so the id has to come from Original.
            param.SourceVersion = DataRowVersion.Original;


            // The command is returned with its connection unopened. When the adapter finds the
            // connection closed, it opens it for Fill or Update and closes it afterwards.
            return cmd;

        }

    }

    /// <summary>
    /// Builds the command the adapter runs for each Added row. Each Add(name, type, size, column)
    /// ties a procedure parameter to a DataTable column. Because stored-procedure parameters are
    /// passed by name, the order of these lines does not matter, but every name must match a
    /// parameter of dbo.InsertTools. The expression columns added by the FK_ methods are not
    /// mapped, so they are never sent.
    /// </summary>
    public override SqlCommand CreateInsertCommand
    {
        get
        {

            SqlCommand cmd = new SqlCommand("dbo.InsertTools", con);

            cmd.CommandType = CommandType.StoredProcedure;

            //Add params
            SqlParameter param;

            // Construct the parameter
            param = cmd.Parameters.Add("@Name", SqlDbType.VarChar, 256, "Name");
            // By default an input parameter reads the row's Current version, which is the only
            // version an Added row has.
            param = cmd.Parameters.Add("@ToolClassID", SqlDbType.Int, 4, "ToolClassID");
            param = cmd.Parameters.Add("@MaterialID", SqlDbType.Int, 4, "MaterialID");
            param = cmd.Parameters.Add("@ToolGroup", SqlDbType.Int, 4, "ToolGroup");
            param = cmd.Parameters.Add("@LengthOffset", SqlDbType.Int, 4, "LengthOffset");
            param = cmd.Parameters.Add("@GibbsToolID", SqlDbType.Int, 4, "GibbsToolID");
            // Bit parameters take the boolean column values. A DBNull in any mapped column is sent
            // as SQL NULL, so nullable columns need no special handling here.
            param = cmd.Parameters.Add("@UseGibbsToolID", SqlDbType.Bit, 1, "UseGibbsToolID");
            param = cmd.Parameters.Add("@ToolGroupPosition", SqlDbType.Int, 4, "ToolGroupPosition");
            // SqlDbType.Float is SQL float, which is a .NET double, so the size-8 values below are
            // sent without being narrowed.
            param = cmd.Parameters.Add("@SubPosition", SqlDbType.Float, 8, "SubPosition");
            param = cmd.Parameters.Add("@UseSubPosition", SqlDbType.Bit, 1, "UseSubPosition");
            param = cmd.Parameters.Add("@ToolHolderTypeID", SqlDbType.Int, 4, "ToolHolderTypeID");
            param = cmd.Parameters.Add("@Comment", SqlDbType.VarChar, 256, "Comment");
            param = cmd.Parameters.Add("@PresetX", SqlDbType.Float, 8, "PresetX");
            param = cmd.Parameters.Add("@PresetY", SqlDbType.Float, 8, "PresetY");
            param = cmd.Parameters.Add("@PresetZ", SqlDbType.Float, 8, "PresetZ");
            param = cmd.Parameters.Add("@UsePresetAsFull", SqlDbType.Bit, 1, "UsePresetAsFull");
            param = cmd.Parameters.Add("@TCShiftX", SqlDbType.Float, 8, "TCShiftX");
            param = cmd.Parameters.Add("@TCShiftY", SqlDbType.Float, 8, "TCShiftY");
            param = cmd.Parameters.Add("@TCShiftZ", SqlDbType.Float, 8, "TCShiftZ");
            param = cmd.Parameters.Add("@ToolUnitID", SqlDbType.Int, 4, "ToolUnitID");
            param = cmd.Parameters.Add("@GibbsHolderID", SqlDbType.Int, 4, "GibbsHolderID");
            param = cmd.Parameters.Add("@HasIT", SqlDbType.Bit, 1, "HasIT");
            param = cmd.Parameters.Add("@ToolTypeID", SqlDbType.Int, 4, "ToolTypeID");
            param = cmd.Parameters.Add("@StickOutLength", SqlDbType.Float, 8, "StickOutLength");
            param = cmd.Parameters.Add("@StandardTool", SqlDbType.Bit, 1, "StandardTool");
            // With an explicit Size, SqlClient sends at most that many characters of a VarChar
            // value. A Notes string of 600 characters reaches the procedure as its first 512, and
            // Name and Comment are cut the same way at 256.
            param = cmd.Parameters.Add("@Notes", SqlDbType.VarChar, 512, "Notes");
            // ItemNumber and Barcode are limited to 20 characters in the same way, so a
            // 25-character barcode arrives shortened to 20.
            param = cmd.Parameters.Add("@ItemNumber", SqlDbType.VarChar, 20, "ItemNumber");
            param = cmd.Parameters.Add("@Barcode", SqlDbType.VarChar, 20, "Barcode");
            param = cmd.Parameters.Add("@SupplierID", SqlDbType.Int, 4, "SupplierID");
            // Nothing in this command sets Created or Modified, so the procedure receives whatever
            // values the caller stored in the row.
            param = cmd.Parameters.Add("@Created", SqlDbType.DateTime2, 7, "Created");
            param = cmd.Parameters.Add("@Modified", SqlDbType.DateTime2, 7, "Modified");
            param = cmd.Parameters.Add("@Picture", SqlDbType.VarChar, 256, "Picture");
            param = cmd.Parameters.Add("@HolderID", SqlDbType.Int, 8, "HolderID");
            param = cmd.Parameters.Add("@FormToolFile", SqlDbType.VarChar, 256, "FormToolFile");
            param = cmd.Parameters.Add("@MillToolShankID", SqlDbType.Int, 4, "MillToolShankID");
            param = cmd.Parameters.Add("@OptionType", SqlDbType.Int, 4, "OptionType");
            param = cmd.Parameters.Add("@MillToolSpindleDirectionID", SqlDbType.Int, 4, "MillToolSpindleDirectionID");
            param = cmd.Parameters.Add("@MillToolOrientationID", SqlDbType.Int, 4, "MillToolOrientationID");
            param = cmd.Parameters.Add("@MillToolHolderTypeID", SqlDbType.Int, 4, "MillToolHolderTypeID");
            param = cmd.Parameters.Add("@MillToolFrontHolderTypeID", SqlDbType.Int, 4, "MillToolFrontHolderTypeID");
            param = cmd.Parameters.Add("@LeadTip", SqlDbType.Float, 8, "LeadTip");
            param = cmd.Parameters.Add("@TopCornerRadius", SqlDbType.Float, 8, "TopCornerRadius");
            param = cmd.Parameters.Add("@CornerRadius", SqlDbType.Float, 8, "CornerRadius");
            param = cmd.Parameters.Add("@Radius", SqlDbType.Float, 8, "Radius");
            param = cmd.Parameters.Add("@NumberOfFlutes", SqlDbType.Int, 4, "NumberOfFlutes");
            param = cmd.Parameters.Add("@Length", SqlDbType.Float, 8, "Length");
            param = cmd.Parameters.Add("@FluteLength", SqlDbType.Float, 8, "FluteLength");
            param = cmd.Parameters.Add("@FluteRadius", SqlDbType.Float, 8, "FluteRadius");
            param = cmd.Parameters.Add("@SupportsOptions", SqlDbType.Bit, 1, "SupportsOptions");
            param = cmd.Parameters.Add("@HasOptions", SqlDbType.Bit, 1, "HasOptions");
            param = cmd.Parameters.Add("@TipRadius", SqlDbType.Float, 8, "TipRadius");
            param = cmd.Parameters.Add("@DraftAngle", SqlDbType.Float, 8, "DraftAngle");
            param = cmd.Parameters.Add("@SyncShankNFluteRadius", SqlDbType.Bit, 1, "SyncShankNFluteRadius");
            param = cmd.Parameters.Add("@CRCOffset", SqlDbType.Int, 4, "CRCOffset");
            param = cmd.Parameters.Add("@Pitch", SqlDbType.Float, 8, "Pitch");
            param = cmd.Parameters.Add("@ThreadsPerInch", SqlDbType.Float, 8, "ThreadsPerInch");
            param = cmd.Parameters.Add("@InnerCornerRadius", SqlDbType.Float, 8, "InnerCornerRadius");
            param = cmd.Parameters.Add("@TipToCornerRadius", SqlDbType.Float, 8, "TipToCornerRadius");
            param = cmd.Parameters.Add("@PilotRadius", SqlDbType.Float, 8, "PilotRadius");
            param = cmd.Parameters.Add("@PilotLength", SqlDbType.Float, 8, "PilotLength");
            param = cmd.Parameters.Add("@BodyLength", SqlDbType.Float, 8, "BodyLength");
            param = cmd.Parameters.Add("@BodyRadius", SqlDbType.Float, 8, "BodyRadius");
            param = cmd.Parameters.Add("@CuttingLength", SqlDbType.Float, 8, "CuttingLength");
            param = cmd.Parameters.Add("@TipAngle", SqlDbType.Float, 8, "TipAngle");
            param = cmd.Parameters.Add("@ShoulderRadius", SqlDbType.Float, 8, "ShoulderRadius");
            param = cmd.Parameters.Add("@TaperLength", SqlDbType.Float, 8, "TaperLength");
            param = cmd.Parameters.Add("@LeadAngle", SqlDbType.Float, 8, "LeadAngle");
            param = cmd.Parameters.Add("@NoseRadius", SqlDbType.Float, 8, "NoseRadius");
            param = cmd.Parameters.Add("@HeadRadius", SqlDbType.Float, 8, "HeadRadius");
            param = cmd.Parameters.Add("@HeadLength", SqlDbType.Float, 8, "HeadLength");
            param = cmd.Parameters.Add("@FlatRadius", SqlDbType.Float, 8, "FlatRadius");
            param = cmd.Parameters.Add("@ConvexRadius", SqlDbType.Float, 8, "ConvexRadius");
            param = cmd.Parameters.Add("@NonCuttingLength", SqlDbType.Float, 8, "NonCuttingLength");
            param = cmd.Parameters.Add("@NonCuttingRadius", SqlDbType.Float, 8, "NonCuttingRadius");
            param = cmd.Parameters.Add("@TaperAngle", SqlDbType.Float, 8, "TaperAngle");
            param = cmd.Parameters.Add("@ProfileRadius", SqlDbType.Float, 8, "ProfileRadius");
            param = cmd.Parameters.Add("@MillThreadStyle", SqlDbType.Int, 4, "MillThreadStyle");
            param = cmd.Parameters.Add("@NumberOfTeeth", SqlDbType.Int, 4, "NumberOfTeeth");
            param = cmd.Parameters.Add("@DrillSizeCboOption", SqlDbType.Int, 4, "DrillSizeCboOption");
            param = cmd.Parameters.Add("@CenterDrillType", SqlDbType.Int, 4, "CenterDrillType");
            param = cmd.Parameters.Add("@CenterDrillFormRRadH", SqlDbType.Float, 8, "CenterDrillFormRRadH");
            param = cmd.Parameters.Add("@CenterDrillFormRRadV", SqlDbType.Float, 8, "CenterDrillFormRRadV");
            param = cmd.Parameters.Add("@CenterDrillFormRRad", SqlDbType.Float, 8, "CenterDrillFormRRad");
            param = cmd.Parameters.Add("@CenterDrillADraftAngle", SqlDbType.Float, 8, "CenterDrillADraftAngle");
            param = cmd.Parameters.Add("@CenterDrillBDraftAngle", SqlDbType.Float, 8, "CenterDrillBDraftAngle");
            param = cmd.Parameters.Add("@CenterDrillBSecDraftAngle", SqlDbType.Float, 8, "CenterDrillBSecDraftAngle");
            param = cmd.Parameters.Add("@CenterDrillBellDia", SqlDbType.Float, 8, "CenterDrillBellDia");
            param = cmd.Parameters.Add("@IsDBHolder", SqlDbType.Bit, 1, "IsDBHolder");
            param = cmd.Parameters.Add("@CanBeObtuse", SqlDbType.Bit, 1, "CanBeObtuse");
            param = cmd.Parameters.Add("@LatheToolOrientationID", SqlDbType.Int, 4, "LatheToolOrientationID");
            param = cmd.Parameters.Add("@ITNonStandardAttachement", SqlDbType.Bit, 1, "ITNonStandardAttachement");
            // @LTipRadius reads the TipRadius1 column, not TipRadius, so the row carries two
            // separate tip-radius values: TipRadius feeds @TipRadius above and TipRadius1 feeds
            // this parameter. Length1, ThreadsPerInch1 and Pitch1 feed @LLength, @LThreadsPerInch
            // and @LPitch in the same way.
            param = cmd.Parameters.Add("@LTipRadius", SqlDbType.Float, 8, "TipRadius1");
            param = cmd.Parameters.Add("@InsertAngle", SqlDbType.Float, 8, "InsertAngle");
            param = cmd.Parameters.Add("@LatheToolSizeID", SqlDbType.Int, 4, "LatheToolSizeID");
            param = cmd.Parameters.Add("@Size", SqlDbType.Float, 8, "Size");
            param = cmd.Parameters.Add("@BackRelief", SqlDbType.Float, 8, "BackRelief");
            param = cmd.Parameters.Add("@LatheToolHolderTypeID", SqlDbType.Int, 4, "LatheToolHolderTypeID");
            param = cmd.Parameters.Add("@TipOffset", SqlDbType.Float, 8, "TipOffset");
            param = cmd.Parameters.Add("@LLength", SqlDbType.Float, 8, "Length1");
            param = cmd.Parameters.Add("@UsesNotchRamp", SqlDbType.Bit, 1, "UsesNotchRamp");
            param = cmd.Parameters.Add("@NotchRamp", SqlDbType.Float, 8, "NotchRamp");
            param = cmd.Parameters.Add("@CutXPlus", SqlDbType.Bit, 1, "CutXPlus");
            param = cmd.Parameters.Add("@BAngle", SqlDbType.Float, 8, "BAngle");
            param = cmd.Parameters.Add("@Thickness", SqlDbType.Float, 8, "Thickness");
            param = cmd.Parameters.Add("@SupportsOther", SqlDbType.Bit, 1, "SupportsOther");
            param = cmd.Parameters.Add("@FaceUp", SqlDbType.Bit, 1, "FaceUp");
            param = cmd.Parameters.Add("@MaxPlungeAngle", SqlDbType.Float, 8, "MaxPlungeAngle");
            param = cmd.Parameters.Add("@RenderedHolderLength", SqlDbType.Float, 8, "RenderedHolderLength");
            param = cmd.Parameters.Add("@SetupAngle", SqlDbType.Float, 8, "SetupAngle");
            param = cmd.Parameters.Add("@OrientedPlungeAngle", SqlDbType.Float, 8, "OrientedPlungeAngle");
            param = cmd.Parameters.Add("@HolderDataMaxPlungeAngle", SqlDbType.Float, 8, "HolderDataMaxPlungeAngle");
            param = cmd.Parameters.Add("@HolderDataAllowToolBlock", SqlDbType.Bit, 1, "HolderDataAllowToolBlock");
            param = cmd.Parameters.Add("@HolderDataModifyMaxPlunge", SqlDbType.Bit, 1, "HolderDataModifyMaxPlunge");
            param = cmd.Parameters.Add("@HolderDataFDim", SqlDbType.Float, 8, "HolderDataFDim");
            param = cmd.Parameters.Add("@HolderDataShankSize", SqlDbType.Float, 8, "HolderDataShankSize");
            param = cmd.Parameters.Add("@HolderDataGageTipRadius", SqlDbType.Float, 8, "HolderDataGageTipRadius");
            param = cmd.Parameters.Add("@HolderDataLeadAngle", SqlDbType.Float, 8, "HolderDataLeadAngle");
            param = cmd.Parameters.Add("@LatheToolPrimaryCuttingDirectionID", SqlDbType.Int, 4, "LatheToolPrimaryCuttingDirectionID");
            param = cmd.Parameters.Add("@LatheToolHolderDimTypeID", SqlDbType.Int, 4, "LatheToolHolderDimTypeID");
            param = cmd.Parameters.Add("@LatheToolHolderDefinitionID", SqlDbType.Int, 4, "LatheToolHolderDefinitionID");
            param = cmd.Parameters.Add("@UsesStandardTouchOff", SqlDbType.Bit, 1, "UsesStandardTouchOff");
            param = cmd.Parameters.Add("@HolderDataUseObtuse", SqlDbType.Bit, 1, "HolderDataUseObtuse");
            param = cmd.Parameters.Add("@TipWidth", SqlDbType.Float, 8, "TipWidth");
            param = cmd.Parameters.Add("@FaceAngle", SqlDbType.Float, 8, "FaceAngle");
            param = cmd.Parameters.Add("@TipHalfAngle", SqlDbType.Float, 8, "TipHalfAngle");
            param = cmd.Parameters.Add("@TipLength", SqlDbType.Float, 8, "TipLength");
            param = cmd.Parameters.Add("@UseDeflectionCompensation", SqlDbType.Bit, 1, "UseDeflectionCompensation");
            param = cmd.Parameters.Add("@DeflectionCompensation", SqlDbType.Float, 8, "DeflectionCompensation");
            param = cmd.Parameters.Add("@UseFullRadius", SqlDbType.Bit, 1, "UseFullRadius");
            param = cmd.Parameters.Add("@LThreadsPerInch", SqlDbType.Float, 8, "ThreadsPerInch1");
            param = cmd.Parameters.Add("@LPitch", SqlDbType.Float, 8, "Pitch1");
            param = cmd.Parameters.Add("@IsThreadsPerInchStyle", SqlDbType.Bit, 1, "IsThreadsPerInchStyle");
            param = cmd.Parameters.Add("@ThreadStyle", SqlDbType.Int, 4, "ThreadStyle");
            param = cmd.Parameters.Add("@ThreadType", SqlDbType.Int, 4, "ThreadType");
            param = cmd.Parameters.Add("@Width", SqlDbType.Float, 8, "Width");
            param = cmd.Parameters.Add("@FlatLength", SqlDbType.Float, 8, "FlatLength");
            param = cmd.Parameters.Add("@ThreadEdge1", SqlDbType.Float, 8, "ThreadEdge1");
            param = cmd.Parameters.Add("@ThreadEdge2", SqlDbType.Float, 8, "ThreadEdge2");
            param = cmd.Parameters.Add("@ThreadEdge3", SqlDbType.Float, 8, "ThreadEdge3");
            param = cmd.Parameters.Add("@RootRadius", SqlDbType.Float, 8, "RootRadius");
            param = cmd.Parameters.Add("@CrestRadius", SqlDbType.Float, 8, "CrestRadius");
            param = cmd.Parameters.Add("@HalfInsertTipAngle", SqlDbType.Float, 8, "HalfInsertTipAngle");
            param = cmd.Parameters.Add("@BaseAngle", SqlDbType.Float, 8, "BaseAngle");
            param = cmd.Parameters.Add("@InscribedCircle", SqlDbType.Float, 8, "InscribedCircle");
            param = cmd.Parameters.Add("@IncludedAngle", SqlDbType.Float, 8, "IncludedAngle");
            param = cmd.Parameters.Add("@SideAngle", SqlDbType.Float, 8, "SideAngle");
            param = cmd.Parameters.Add("@IsLinear", SqlDbType.Float, 8, "IsLinear");
            param = cmd.Parameters.Add("@SelectedOrientation", SqlDbType.Int, 4, "SelectedOrientation");
            param = cmd.Parameters.Add("@BroachToolHolderTypeID", SqlDbType.Int, 4, "BroachToolHolderTypeID");
            param = cmd.Parameters.Add("@TotalLenght", SqlDbType.Float, 8, "TotalLenght");
            param = cmd.Parameters.Add("@CutLenght", SqlDbType.Float, 8, "CutLenght");
            param = cmd.Parameters.Add("@ShankDiameter", SqlDbType.Float, 8, "ShankDiameter");
            param = cmd.Parameters.Add("@Height", SqlDbType.Float, 8, "Height");
            param = cmd.Parameters.Add("@BroachingDiameter", SqlDbType.Float, 8, "BroachingDiameter");
            param = cmd.Parameters.Add("@BroachingTipOffset", SqlDbType.Float, 8, "BroachingTipOffset");
            param = cmd.Parameters.Add("@MaxDiameter", SqlDbType.Float, 8, "MaxDiameter");
            param = cmd.Parameters.Add("@ChamferSize", SqlDbType.Float, 8, "ChamferSize");
            param = cmd.Parameters.Add("@AcrossFlats", SqlDbType.Float, 8, "AcrossFlats");
            param = cmd.Parameters.Add("@AcrossCorners", SqlDbType.Float, 8, "AcrossCorners");
            param = cmd.Parameters.Add("@SideLenght", SqlDbType.Float, 8, "SideLenght");
            param = cmd.Parameters.Add("@IncAngle", SqlDbType.Float, 8, "IncAngle");
            param = cmd.Parameters.Add("@TipDist", SqlDbType.Float, 8, "TipDist");
            param = cmd.Parameters.Add("@BroachingSetupAngle", SqlDbType.Float, 8, "BroachingSetupAngle");
            param = cmd.Parameters.Add("@SetupAngleDeg", SqlDbType.Float, 8, "SetupAngleDeg");
            param = cmd.Parameters.Add("@SetupAngleCW", SqlDbType.Bit, 1, "SetupAngleCW");
            param = cmd.Parameters.Add("@CornerRadiusVal", SqlDbType.Float, 8, "CornerRadiusVal");
            param = cmd.Parameters.Add("@UseCornerRadius", SqlDbType.Int, 4, "UseCornerRadius");
            param = cmd.Parameters.Add("@BroachingSize", SqlDbType.Int, 4, "BroachingSize");
            param = cmd.Parameters.Add("@SolidRef", SqlDbType.Int, 4, "SolidRef");
            param = cmd.Parameters.Add("@SolidTopZ", SqlDbType.Float, 8, "SolidTopZ");
            param = cmd.Parameters.Add("@ToolShapedefined", SqlDbType.Bit, 1, "ToolShapedefined");
            param = cmd.Parameters.Add("@ToolShapeValid", SqlDbType.Bit, 1, "ToolShapeValid");
            param = cmd.Parameters.Add("@SuportsDuplication", SqlDbType.Bit, 1, "SuportsDuplication");
            param = cmd.Parameters.Add("@DuplicateType", SqlDbType.Int, 4, "DuplicateType");
            param = cmd.Parameters.Add("@DuplicateCount", SqlDbType.Int, 4, "DuplicateCount");
            param = cmd.Parameters.Add("@DuplicateAngle", SqlDbType.Float, 8, "DuplicateAngle");
            param = cmd.Parameters.Add("@DuplicateAngleDeg", SqlDbType.Float, 8, "DuplicateAngleDeg");
            param = cmd.Parameters.Add("@DuplicateAngleCW", SqlDbType.Bit, 1, "DuplicateAngleCW");
            param = cmd.Parameters.Add("@PostTypeString", SqlDbType.VarChar, 512, "PostTypeString");
            param = cmd.Parameters.Add("@TypeString", SqlDbType.VarChar, 512, "TypeString");
            param = cmd.Parameters.Add("@BroachingWidth", SqlDbType.Float, 8, "BroachingWidth");
            param = cmd.Parameters.Add("@ProbeToolShankID", SqlDbType.Int, 4, "ProbeToolShankID");
            param = cmd.Parameters.Add("@ProbeToolShankTypeID", SqlDbType.Int, 4, "ProbeToolShankTypeID");
            param = cmd.Parameters.Add("@ProbeToolOrientationID", SqlDbType.Int, 4, "ProbeToolOrientationID");
            param = cmd.Parameters.Add("@ProbeToolVectorOrientationID", SqlDbType.Int, 4, "ProbeToolVectorOrientationID");
            param = cmd.Parameters.Add("@ProbeToolHolderTypeID", SqlDbType.Int, 4, "ProbeToolHolderTypeID");
            param = cmd.Parameters.Add("@ProbeToolFrontHolderTypeID", SqlDbType.Int, 4, "ProbeToolFrontHolderTypeID");
            param = cmd.Parameters.Add("@ProbeToolToolHolderTypeID", SqlDbType.Int, 4, "ProbeToolToolHolderTypeID");
            param = cmd.Parameters.Add("@ShankRad", SqlDbType.Float, 8, "ShankRad");
            param = cmd.Parameters.Add("@ShankLen", SqlDbType.Float, 8, "ShankLen");
            param = cmd.Parameters.Add("@Len", SqlDbType.Float, 8, "Len");
            param = cmd.Parameters.Add("@TipLen", SqlDbType.Float, 8, "TipLen");
            param = cmd.Parameters.Add("@TipRad", SqlDbType.Float, 4, "TipRad");
            param = cmd.Parameters.Add("@MaxDeflection", SqlDbType.Float, 8, "MaxDeflection");
            param = cmd.Parameters.Add("@ProbeCRCOffset", SqlDbType.Int, 4, "ProbeCRCOffset");
            param = cmd.Parameters.Add("@RawCRCOffset", SqlDbType.Int, 4, "RawCRCOffset");
            param = cmd.Parameters.Add("@ProbeTypeString", SqlDbType.VarChar, 512, "ProbeTypeString");
            param = cmd.Parameters.Add("@ProbePostTypeString", SqlDbType.VarChar, 512, "ProbePostTypeString");
            param = cmd.Parameters.Add("@EffectiveToolLen", SqlDbType.Float, 8, "EffectiveToolLen");
            param = cmd.Parameters.Add("@StickOutLen", SqlDbType.Float, 8, "StickOutLen");
            param = cmd.Parameters.Add("@ZOffset", SqlDbType.Float, 8, "ZOffset");

            // @ToolID is Output only, so the row's temporary negative key is never sent. The value
            // set by the procedure comes back through this parameter.
            param = cmd.Parameters.Add("@ToolID", SqlDbType.Int, 0, "ToolID");
            param.Direction = ParameterDirection.Output;




            // Both copies the output @ToolID, and the columns of any row the procedure selects,
            // back into the inserted DataRow. A row added as ToolID -3 therefore holds the
            // database key once Update has processed it.
            cmd.UpdatedRowSource = UpdateRowSource.Both;
            return cmd;

        }

    }

    /// <summary>
    /// Builds the load command, which has no parameters, so Fill receives whatever rows and columns
    /// dbo.GetTools returns. The column names the procedure returns have to be the ones the insert
    /// and update mappings name, or those parameters find no source column.
    /// </summary>
    public override SqlCommand CreateSelectCommand
    {
        get
        {

            SqlCommand cmd = new SqlCommand("dbo.GetTools", con);

            cmd.CommandType = CommandType.StoredProcedure;

            return cmd;

        }

    }



    /// <summary>
    /// Builds the command the adapter runs for each Modified row, calling dbo.UpdateTools with the
    /// tool's columns and its key. As with the insert, the parameters are bound by name, so each
    /// one must match a parameter of the procedure.
    /// </summary>
    public override SqlCommand CreateUpdateCommand
    {
        get
        {
            SqlCommand cmd = new SqlCommand("dbo.UpdateTools", con);

            cmd.CommandType = CommandType.StoredProcedure;

            //Add params
            SqlParameter param;

            // These parameters read the Current version, so the procedure receives the values as
            // edited in memory.
            param = cmd.Parameters.Add("@Name", SqlDbType.VarChar, 256, "Name");
            param = cmd.Parameters.Add("@ToolClassID", SqlDbType.Int, 4, "ToolClassID");
            param = cmd.Parameters.Add("@MaterialID", SqlDbType.Int, 4, "MaterialID");
            param = cmd.Parameters.Add("@ToolGroup", SqlDbType.Int, 4, "ToolGroup");
            param = cmd.Parameters.Add("@LengthOffset", SqlDbType.Int, 4, "LengthOffset");
            param = cmd.Parameters.Add("@GibbsToolID", SqlDbType.Int, 4, "GibbsToolID");
            param = cmd.Parameters.Add("@UseGibbsToolID", SqlDbType.Bit, 1, "UseGibbsToolID");
            param = cmd.Parameters.Add("@ToolGroupPosition", SqlDbType.Int, 4, "ToolGroupPosition");
            param = cmd.Parameters.Add("@SubPosition", SqlDbType.Float, 8, "SubPosition");
            param = cmd.Parameters.Add("@UseSubPosition", SqlDbType.Bit, 1, "UseSubPosition");
            param = cmd.Parameters.Add("@ToolHolderTypeID", SqlDbType.Int, 4, "ToolHolderTypeID");
            param = cmd.Parameters.Add("@Comment", SqlDbType.VarChar, 256, "Comment");
            param = cmd.Parameters.Add("@PresetX", SqlDbType.Float, 8, "PresetX");
            param = cmd.Parameters.Add("@PresetY", SqlDbType.Float, 8, "PresetY");
            param = cmd.Parameters.Add("@PresetZ", SqlDbType.Float, 8, "PresetZ");
            param = cmd.Parameters.Add("@UsePresetAsFull", SqlDbType.Bit, 1, "UsePresetAsFull");
            param = cmd.Parameters.Add("@TCShiftX", SqlDbType.Float, 8, "TCShiftX");
            param = cmd.Parameters.Add("@TCShiftY", SqlDbType.Float, 8, "TCShiftY");
            param = cmd.Parameters.Add("@TCShiftZ", SqlDbType.Float, 8, "TCShiftZ");
            param = cmd.Parameters.Add("@ToolUnitID", SqlDbType.Int, 4, "ToolUnitID");
            param = cmd.Parameters.Add("@GibbsHolderID", SqlDbType.Int, 4, "GibbsHolderID");
            param = cmd.Parameters.Add("@HasIT", SqlDbType.Bit, 1, "HasIT");
            param = cmd.Parameters.Add("@ToolTypeID", SqlDbType.Int, 4, "ToolTypeID");
            param = cmd.Parameters.Add("@StickOutLength", SqlDbType.Float, 8, "StickOutLength");
            param = cmd.Parameters.Add("@StandardTool", SqlDbType.Bit, 1, "StandardTool");
            param = cmd.Parameters.Add("@Notes", SqlDbType.VarChar, 512, "Notes");
            param = cmd.Parameters.Add("@ItemNumber", SqlDbType.VarChar, 20, "ItemNumber");
            param = cmd.Parameters.Add("@Barcode", SqlDbType.VarChar, 20, "Barcode");
            param = cmd.Parameters.Add("@SupplierID", SqlDbType.Int, 4, "SupplierID");
            param = cmd.Parameters.Add("@Created", SqlDbType.DateTime2, 7, "Created");
            param = cmd.Parameters.Add("@Modified", SqlDbType.DateTime2, 7, "Modified");
            param = cmd.Parameters.Add("@Picture", SqlDbType.VarChar, 256, "Picture");
            param = cmd.Parameters.Add("@HolderID", SqlDbType.Int, 8, "HolderID");
            param = cmd.Parameters.Add("@FormToolFile", SqlDbType.VarChar, 256, "FormToolFile");
            param = cmd.Parameters.Add("@MillToolShankID", SqlDbType.Int, 4, "MillToolShankID");
            param = cmd.Parameters.Add("@OptionType", SqlDbType.Int, 4, "OptionType");
            param = cmd.Parameters.Add("@MillToolSpindleDirectionID", SqlDbType.Int, 4, "MillToolSpindleDirectionID");
            param = cmd.Parameters.Add("@MillToolOrientationID", SqlDbType.Int, 4, "MillToolOrientationID");
            param = cmd.Parameters.Add("@MillToolHolderTypeID", SqlDbType.Int, 4, "MillToolHolderTypeID");
            param = cmd.Parameters.Add("@MillToolFrontHolderTypeID", SqlDbType.Int, 4, "MillToolFrontHolderTypeID");
            param = cmd.Parameters.Add("@LeadTip", SqlDbType.Float, 8, "LeadTip");
            param = cmd.Parameters.Add("@TopCornerRadius", SqlDbType.Float, 8, "TopCornerRadius");
            param = cmd.Parameters.Add("@CornerRadius", SqlDbType.Float, 8, "CornerRadius");
            param = cmd.Parameters.Add("@Radius", SqlDbType.Float, 8, "Radius");
            param = cmd.Parameters.Add("@NumberOfFlutes", SqlDbType.Int, 4, "NumberOfFlutes");
            param = cmd.Parameters.Add("@Length", SqlDbType.Float, 8, "Length");
            param = cmd.Parameters.Add("@FluteLength", SqlDbType.Float, 8, "FluteLength");
            param = cmd.Parameters.Add("@FluteRadius", SqlDbType.Float, 8, "FluteRadius");
            param = cmd.Parameters.Add("@SupportsOptions", SqlDbType.Bit, 1, "SupportsOptions");
            param = cmd.Parameters.Add("@HasOptions", SqlDbType.Bit, 1, "HasOptions");
            param = cmd.Parameters.Add("@TipRadius", SqlDbType.Float, 8, "TipRadius");
            param = cmd.Parameters.Add("@DraftAngle", SqlDbType.Float, 8, "DraftAngle");
            param = cmd.Parameters.Add("@SyncShankNFluteRadius", SqlDbType.Bit, 1, "SyncShankNFluteRadius");
            param = cmd.Parameters.Add("@CRCOffset", SqlDbType.Int, 4, "CRCOffset");
            param = cmd.Parameters.Add("@Pitch", SqlDbType.Float, 8, "Pitch");
            param = cmd.Parameters.Add("@ThreadsPerInch", SqlDbType.Float, 8, "ThreadsPerInch");
            param = cmd.Parameters.Add("@InnerCornerRadius", SqlDbType.Float, 8, "InnerCornerRadius");
            param = cmd.Parameters.Add("@TipToCornerRadius", SqlDbType.Float, 8, "TipToCornerRadius");
            param = cmd.Parameters.Add("@PilotRadius", SqlDbType.Float, 8, "PilotRadius");
            param = cmd.Parameters.Add("@PilotLength", SqlDbType.Float, 8, "PilotLength");
            param = cmd.Parameters.Add("@BodyLength", SqlDbType.Float, 8, "BodyLength");
            param = cmd.Parameters.Add("@BodyRadius", SqlDbType.Float, 8, "BodyRadius");
            param = cmd.Parameters.Add("@CuttingLength", SqlDbType.Float, 8, "CuttingLength");
            param = cmd.Parameters.Add("@TipAngle", SqlDbType.Float, 8, "TipAngle");
            param = cmd.Parameters.Add("@ShoulderRadius", SqlDbType.Float, 8, "ShoulderRadius");
            param = cmd.Parameters.Add("@TaperLength", SqlDbType.Float, 8, "TaperLength");
            param = cmd.Parameters.Add("@LeadAngle", SqlDbType.Float, 8, "LeadAngle");
            param = cmd.Parameters.Add("@NoseRadius", SqlDbType.Float, 8, "NoseRadius");
            param = cmd.Parameters.Add("@HeadRadius", SqlDbType.Float, 8, "HeadRadius");
            param = cmd.Parameters.Add("@HeadLength", SqlDbType.Float, 8, "HeadLength");
            param = cmd.Parameters.Add("@FlatRadius", SqlDbType.Float, 8, "FlatRadius");
            param = cmd.Parameters.Add("@ConvexRadius", SqlDbType.Float, 8, "ConvexRadius");
            param = cmd.Parameters.Add("@NonCuttingLength", SqlDbType.Float, 8, "NonCuttingLength");
            param = cmd.Parameters.Add("@NonCuttingRadius", SqlDbType.Float, 8, "NonCuttingRadius");
            param = cmd.Parameters.Add("@TaperAngle", SqlDbType.Float, 8, "TaperAngle");
            param = cmd.Parameters.Add("@ProfileRadius", SqlDbType.Float, 8, "ProfileRadius");
            param = cmd.Parameters.Add("@MillThreadStyle", SqlDbType.Int, 4, "MillThreadStyle");
            param = cmd.Parameters.Add("@NumberOfTeeth", SqlDbType.Int, 4, "NumberOfTeeth");
            param = cmd.Parameters.Add("@DrillSizeCboOption", SqlDbType.Int, 4, "DrillSizeCboOption");
            param = cmd.Parameters.Add("@CenterDrillType", SqlDbType.Int, 4, "CenterDrillType");
            param = cmd.Parameters.Add("@CenterDrillFormRRadH", SqlDbType.Float, 8, "CenterDrillFormRRadH");
            param = cmd.Parameters.Add("@CenterDrillFormRRadV", SqlDbType.Float, 8, "CenterDrillFormRRadV");
            param = cmd.Parameters.Add("@CenterDrillFormRRad", SqlDbType.Float, 8, "CenterDrillFormRRad");
            param = cmd.Parameters.Add("@CenterDrillADraftAngle", SqlDbType.Float, 8, "CenterDrillADraftAngle");
            param = cmd.Parameters.Add("@CenterDrillBDraftAngle", SqlDbType.Float, 8, "CenterDrillBDraftAngle");
            param = cmd.Parameters.Add("@CenterDrillBSecDraftAngle", SqlDbType.Float, 8, "CenterDrillBSecDraftAngle");
            param = cmd.Parameters.Add("@CenterDrillBellDia", SqlDbType.Float, 8, "CenterDrillBellDia");
            param = cmd.Parameters.Add("@IsDBHolder", SqlDbType.Bit, 1, "IsDBHolder");
            param = cmd.Parameters.Add("@CanBeObtuse", SqlDbType.Bit, 1, "CanBeObtuse");
            param = cmd.Parameters.Add("@LatheToolOrientationID", SqlDbType.Int, 4, "LatheToolOrientationID");
            param = cmd.Parameters.Add("@ITNonStandardAttachement", SqlDbType.Bit, 1, "ITNonStandardAttachement");
            param = cmd.Parameters.Add("@LTipRadius", SqlDbType.Float, 8, "TipRadius1");
            param = cmd.Parameters.Add("@InsertAngle", SqlDbType.Float, 8, "InsertAngle");
            param = cmd.Parameters.Add("@LatheToolSizeID", SqlDbType.Int, 4, "LatheToolSizeID");
            param = cmd.Parameters.Add("@Size", SqlDbType.Float, 8, "Size");
            param = cmd.Parameters.Add("@BackRelief", SqlDbType.Float, 8, "BackRelief");
            param = cmd.Parameters.Add("@LatheToolHolderTypeID", SqlDbType.Int, 4, "LatheToolHolderTypeID");
            param = cmd.Parameters.Add("@TipOffset", SqlDbType.Float, 8, "TipOffset");
            param = cmd.Parameters.Add("@LLength", SqlDbType.Float, 8, "Length1");
            param = cmd.Parameters.Add("@UsesNotchRamp", SqlDbType.Bit, 1, "UsesNotchRamp");
            param = cmd.Parameters.Add("@NotchRamp", SqlDbType.Float, 8, "NotchRamp");
            param = cmd.Parameters.Add("@CutXPlus", SqlDbType.Bit, 1, "CutXPlus");
            param = cmd.Parameters.Add("@BAngle", SqlDbType.Float, 8, "BAngle");
            param = cmd.Parameters.Add("@Thickness", SqlDbType.Float, 8, "Thickness");
            param = cmd.Parameters.Add("@SupportsOther", SqlDbType.Bit, 1, "SupportsOther");
            param = cmd.Parameters.Add("@FaceUp", SqlDbType.Bit, 1, "FaceUp");
            param = cmd.Parameters.Add("@MaxPlungeAngle", SqlDbType.Float, 8, "MaxPlungeAngle");
            param = cmd.Parameters.Add("@RenderedHolderLength", SqlDbType.Float, 8, "RenderedHolderLength");
            param = cmd.Parameters.Add("@SetupAngle", SqlDbType.Float, 8, "SetupAngle");
            param = cmd.Parameters.Add("@OrientedPlungeAngle", SqlDbType.Float, 8, "OrientedPlungeAngle");
            param = cmd.Parameters.Add("@HolderDataMaxPlungeAngle", SqlDbType.Float, 8, "HolderDataMaxPlungeAngle");
            param = cmd.Parameters.Add("@HolderDataAllowToolBlock", SqlDbType.Bit, 1, "HolderDataAllowToolBlock");
            param = cmd.Parameters.Add("@HolderDataModifyMaxPlunge", SqlDbType.Bit, 1, "HolderDataModifyMaxPlunge");
            param = cmd.Parameters.Add("@HolderDataFDim", SqlDbType.Float, 8, "HolderDataFDim");
            param = cmd.Parameters.Add("@HolderDataShankSize", SqlDbType.Float, 8, "HolderDataShankSize");
            param = cmd.Parameters.Add("@HolderDataGageTipRadius", SqlDbType.Float, 8, "HolderDataGageTipRadius");
            param = cmd.Parameters.Add("@HolderDataLeadAngle", SqlDbType.Float, 8, "HolderDataLeadAngle");
            param = cmd.Parameters.Add("@LatheToolPrimaryCuttingDirectionID", SqlDbType.Int, 4, "LatheToolPrimaryCuttingDirectionID");
            param = cmd.Parameters.Add("@LatheToolHolderDimTypeID", SqlDbType.Int, 4, "LatheToolHolderDimTypeID");
            param = cmd.Parameters.Add("@LatheToolHolderDefinitionID", SqlDbType.Int, 4, "LatheToolHolderDefinitionID");
            param = cmd.Parameters.Add("@UsesStandardTouchOff", SqlDbType.Bit, 1, "UsesStandardTouchOff");
            param = cmd.Parameters.Add("@HolderDataUseObtuse", SqlDbType.Bit, 1, "HolderDataUseObtuse");
            param = cmd.Parameters.Add("@TipWidth", SqlDbType.Float, 8, "TipWidth");
            param = cmd.Parameters.Add("@FaceAngle", SqlDbType.Float, 8, "FaceAngle");
            param = cmd.Parameters.Add("@TipHalfAngle", SqlDbType.Float, 8, "TipHalfAngle");
            param = cmd.Parameters.Add("@TipLength", SqlDbType.Float, 8, "TipLength");
            param = cmd.Parameters.Add("@UseDeflectionCompensation", SqlDbType.Bit, 1, "UseDeflectionCompensation");
            param = cmd.Parameters.Add("@DeflectionCompensation", SqlDbType.Float, 8, "DeflectionCompensation");
            param = cmd.Parameters.Add("@UseFullRadius", SqlDbType.Bit, 1, "UseFullRadius");
            param = cmd.Parameters.Add("@LThreadsPerInch", SqlDbType.Float, 8, "ThreadsPerInch1");
            param = cmd.Parameters.Add("@LPitch", SqlDbType.Float, 8, "Pitch1");
            param = cmd.Parameters.Add("@IsThreadsPerInchStyle", SqlDbType.Bit, 1, "IsThreadsPerInchStyle");
            param = cmd.Parameters.Add("@ThreadStyle", SqlDbType.Int, 4, "ThreadStyle");
            param = cmd.Parameters.Add("@ThreadType", SqlDbType.Int, 4, "ThreadType");
            param = cmd.Parameters.Add("@Width", SqlDbType.Float, 8, "Width");
            param = cmd.Parameters.Add("@FlatLength", SqlDbType.Float, 8, "FlatLength");
            param = cmd.Parameters.Add("@ThreadEdge1", SqlDbType.Float, 8, "ThreadEdge1");
            param = cmd.Parameters.Add("@ThreadEdge2", SqlDbType.Float, 8, "ThreadEdge2");
            param = cmd.Parameters.Add("@ThreadEdge3", SqlDbType.Float, 8, "ThreadEdge3");
            param = cmd.Parameters.Add("@RootRadius", SqlDbType.Float, 8, "RootRadius");
            param = cmd.Parameters.Add("@CrestRadius", SqlDbType.Float, 8, "CrestRadius");
            param = cmd.Parameters.Add("@HalfInsertTipAngle", SqlDbType.Float, 8, "HalfInsertTipAngle");
            param = cmd.Parameters.Add("@BaseAngle", SqlDbType.Float, 8, "BaseAngle");
            param = cmd.Parameters.Add("@InscribedCircle", SqlDbType.Float, 8, "InscribedCircle");
            param = cmd.Parameters.Add("@IncludedAngle", SqlDbType.Float, 8, "IncludedAngle");
            param = cmd.Parameters.Add("@SideAngle", SqlDbType.Float, 8, "SideAngle");
            param = cmd.Parameters.Add("@BroachingToolID", SqlDbType.Float, 8, "BroachingToolID");
            param = cmd.Parameters.Add("@ProbeToolShankID", SqlDbType.Int, 4, "ProbeToolShankID");
            param = cmd.Parameters.Add("@ProbeToolShankTypeID", SqlDbType.Int, 4, "ProbeToolShankTypeID");
            param = cmd.Parameters.Add("@ProbeToolOrientationID", SqlDbType.Int, 4, "ProbeToolOrientationID");
            param = cmd.Parameters.Add("@ProbeToolVectorOrientationID", SqlDbType.Int, 4, "ProbeToolVectorOrientationID");
            param = cmd.Parameters.Add("@ProbeToolHolderTypeID", SqlDbType.Int, 4, "ProbeToolHolderTypeID");
            param = cmd.Parameters.Add("@ProbeToolFrontHolderTypeID", SqlDbType.Int, 4, "ProbeToolFrontHolderTypeID");
            param = cmd.Parameters.Add("@ProbeToolToolHolderTypeID", SqlDbType.Int, 4, "ProbeToolToolHolderTypeID");
            param = cmd.Parameters.Add("@ShankRad", SqlDbType.Float, 8, "ShankRad");
            param = cmd.Parameters.Add("@ShankLen", SqlDbType.Float, 8, "ShankLen");
            param = cmd.Parameters.Add("@Len", SqlDbType.Float, 8, "Len");
            param = cmd.Parameters.Add("@TipLen", SqlDbType.Float, 8, "TipLen");
            param = cmd.Parameters.Add("@TipRad", SqlDbType.Float, 4, "TipRad");
            param = cmd.Parameters.Add("@MaxDeflection", SqlDbType.Float, 8, "MaxDeflection");
            param = cmd.Parameters.Add("@ProbeCRCOffset", SqlDbType.Int, 4, "ProbeCRCOffset");
            param = cmd.Parameters.Add("@RawCRCOffset", SqlDbType.Int, 4, "RawCRCOffset");
            param = cmd.Parameters.Add("@ProbeTypeString", SqlDbType.VarChar, 512, "ProbeTypeString");
            param = cmd.Parameters.Add("@ProbePostTypeString", SqlDbType.VarChar, 512, "ProbePostTypeString");
            param = cmd.Parameters.Add("@EffectiveToolLen", SqlDbType.Float, 8, "EffectiveToolLen");
            param = cmd.Parameters.Add("@StickOutLen", SqlDbType.Float, 8, "StickOutLen");
            param = cmd.Parameters.Add("@ZOffset", SqlDbType.Float, 8, "ZOffset");

            // Unlike the insert, @ToolID here is an input that reads the Original version. The
            // procedure is told which row to change by the key as it was loaded, even if ToolID
            // was edited in memory afterwards.
            param = cmd.Parameters.Add("@ToolID", SqlDbType.Int, 0, "ToolID");
            param.SourceVersion = DataRowVersion.Original;

            // No parameter in this command is Output, so Both can bring back only the columns of a
            // row the procedure selects, if it selects one.
            cmd.UpdatedRowSource = UpdateRowSource.Both;
            return cmd;

        }

    }


    #endregion Create Commands

    #region Static Methods
    /// <summary>
    /// Removes a tool from the DataSet in this order: its favourites, then its mill shank, then its
    /// stock rows, then the tool row itself. Everything happens in memory, and the database changes
    /// only when the adapter later updates these tables. An unknown id deletes nothing. Any
    /// exception is logged and swallowed, so the caller gets no failure signal, and deletions made
    /// before the exception stay in place.
    /// </summary>
    public static void DeleteByToolID(DataSet ds, int id)
    {
        // This call sits before the try block, so an exception it throws reaches the caller. Only
        // exceptions from the steps inside the try are logged.
        ToolsToolFavorites.DeleteByToolID(ds, id);



        // From here on, any exception, such as a Tools or StocksTools table absent from the
        // DataSet, lands in the catch below.
        try
        {
            // ds.Tables[...] returns null when the DataSet has no such table, and this step checks
            // for that. The Tools and StocksTools lookups further down have no such check, so
            // those tables must be present.
            DataTable dtToolsToolFavorites = ds.Tables["ToolsToolFavorites"];
            DataView dv;
            int rowindex;
            if (dtToolsToolFavorites != null)
            {
                dv = new DataView(dtToolsToolFavorites);
                // DataView.Find searches on the Sort key, so sorting on ToolID lets Find(id)
                // locate a row with that id. Find returns -1 when there is none, which skips the
                // loop entirely for a tool without favourites.
                dv.Sort = "ToolID";
                rowindex = dv.Find(id);
                // Find is repeated after each Delete because a deleted row drops out of the view,
                // whose default filter shows current rows only, and the remaining indexes shift.
                // For a tool with three favourite rows, the loop deletes three times and stops
                // when the fourth Find returns -1.
                while (rowindex >= 0)
                {
                    dv[rowindex].Delete();
                    rowindex = dv.Find(id);
                }
            }

            // A second view over Tools, again sorted on ToolID, locates the tool row itself. An id
            // with no row leaves rowindex at -1 and skips the rest of the block.
            dv = new DataView(ds.Tables[TableName]);
            dv.Sort = "ToolID";
            rowindex = dv.Find(id);

            if (rowindex >= 0)
            {

                DataRowView dataRowView = dv[rowindex];
                // DBNull.ToString gives an empty string, so a tool whose MillToolShankID is null
                // skips the shank deletion.
                if (dataRowView["MillToolShankID"].ToString() != "")
                {
                    // The shank id is read before the tool row is deleted, because a deleted row's
                    // Current values cannot be read. Going through the string turns a stored 12
                    // into "12" and then into the int 12.
                    int millToolShankId = Convert.ToInt32(dataRowView["MillToolShankID"].ToString());
                    // The shank is removed by MillToolShanks, working on the same DataSet, while
                    // the tool row is still live.
                    MillToolShanks.DeleteByMillToolShankID(ds, millToolShankId);
                }
                // Select returns an array of the matching rows, so deleting inside the loop does
                // not disturb the enumeration. The filter is built by appending the integer id: id
                // 42 gives "ToolID = 42".
                foreach (DataRow stockToolRow in ds.Tables[tmSQL.StocksTools.TableName].Select("ToolID = " + id))
                {
                    // Each stock row is either marked Deleted or, if it was still Added, removed
                    // outright. The StocksTools adapter sends the marked deletes when it next
                    // updates.
                    stockToolRow.Delete();
                }
                // The tool row is deleted last, after its shank id has been read from it. A row
                // that came from the database becomes Deleted, so dbo.DeleteTool runs for it on
                // Update; a row still in the Added state is removed and never reaches the
                // database.
                dataRowView.Delete();
            }
        }
        catch (System.Exception ex)
        {
            // ToString includes the exception type, its message and its stack trace in the logged
            // text. Nothing is rethrown, and marked deletions can still be undone with
            // RejectChanges before Update.
            _logger.Error(ex.ToString());
        }




    }


    #endregion

    #region Public Methods


    /// <summary>
    /// Loads the rows through the base class, then prepares the table for rows added locally:
    /// ToolID counts down from -1 and becomes the primary key.
    /// </summary>
    public override void FillDataSet(DataSet ds)
    {
        // The base fill has to leave a table under Name with a ToolID column in the DataSet; if it
        // does not, the lookups below throw a NullReferenceException.
        base.FillDataSet(ds);

        // Set autocounter properties
        DataColumn dc = ds.Tables[this.Name].Columns[PrimaryKey];
        // With seed -1 and step -1, the first three rows added in memory get ToolID -1, -2 and -3.
        // These stay apart from loaded keys as long as those are positive, and the insert
        // command's output @ToolID replaces each one when the row is saved.
        dc.AutoIncrement = true;
        dc.AutoIncrementSeed = -1;
        // The primary key set in the next statement adds a uniqueness constraint, so loaded data
        // with a repeated ToolID makes that assignment throw. The key also lets Rows.Find look up
        // tools by ToolID.
        dc.AutoIncrementStep = -1;

        //define primary key
        ds.Tables[this.Name].PrimaryKey = new DataColumn[] { dc };
    }

    /// <summary>
    /// Links each tool to its Supplier row through SupplierID and adds a computed Supplier column
    /// that holds that row's Name. Supplier must already be in the DataSet with a SupplierID
    /// column, or the column lookup throws a NullReferenceException. A tool whose SupplierID is
    /// null gets a null Supplier value.
    /// </summary>
    public static void FK_Tools_Supplier(DataSet ds)
    {
        // create relationships
        DataColumn parentCol1 =
            ds.Tables[Supplier.TableName].Columns["SupplierID"];
        DataColumn childCol1 = ds.Tables[TableName].Columns["SupplierID"];
        // This DataRelation constructor also creates constraints: a unique constraint on the
        // parent key and a foreign key on Tools. Adding it throws if an existing tool's SupplierID
        // has no matching supplier. Afterwards, the foreign key's default Cascade rules carry
        // deletes and key changes of a supplier row on to its tools.
        DataRelation rel1 = new DataRelation(Tools_Supplier, parentCol1, childCol1);
        ds.Relations.Add(rel1);
        // The expression column is computed and read-only, and neither command maps it, so it is
        // never written back. Calling this method a second time throws, because both the relation
        // name and the column name would already exist.
        ds.Tables[TableName].Columns.Add
        ("Supplier", System.Type.GetType("System.String"),
            "Parent(" + Tools_Supplier + ").Name");
    }

    /// <summary>
    /// Same pattern as FK_Tools_Supplier, with ToolClasses as the parent on ToolClassID and
    /// ToolClass as the added Name column. The same preconditions and the same second-call failure
    /// apply.
    /// </summary>
    public static void FK_Tools_ToolClasses(DataSet ds)
    {
        // create relationships
        DataColumn parentCol1 =
            ds.Tables[ToolClasses.TableName].Columns["ToolClassID"];
        DataColumn childCol1 = ds.Tables[TableName].Columns["ToolClassID"];
        DataRelation rel1 = new DataRelation(Tools_ToolClasses, parentCol1, childCol1);
        ds.Relations.Add(rel1);
        ds.Tables[TableName].Columns.Add
        ("ToolClass", System.Type.GetType("System.String"),
            "Parent(" + Tools_ToolClasses + ").Name");
    }

    /// <summary>
    /// Same pattern again for ToolHolderTypes on ToolHolderTypeID, adding the ToolHolderType
    /// display column.
    /// </summary>
    public static void FK_Tools_ToolHolderTypes(DataSet ds)
    {
        // create relationships
        DataColumn parentCol1 =
            ds.Tables[ToolHolderTypes.TableName].Columns["ToolHolderTypeID"];
        DataColumn childCol1 = ds.Tables[TableName].Columns["ToolHolderTypeID"];
        DataRelation rel1 = new DataRelation(Tools_ToolHolderTypes, parentCol1, childCol1);
        ds.Relations.Add(rel1);
        ds.Tables[TableName].Columns.Add
        ("ToolHolderType", System.Type.GetType("System.String"),
            "Parent(" + Tools_ToolHolderTypes + ").Name");
    }

    /// <summary>
    /// Unlike the unguarded links, this one checks both tables and both columns first. The parent
    /// key is ToolMaterialID while the tool column is MaterialID; a relation needs matching column
    /// types, not matching names. When anything is absent it only logs a warning, so no Material
    /// column is created, and a later lookup of Material on Tools finds nothing.
    /// </summary>
    public static void FK_Tools_ToolMaterial(DataSet ds)
    {
        // Ensure parent table and columns exist

        
        if (ds.Tables.Contains(ToolMaterials.TableName) &&
            ds.Tables[ToolMaterials.TableName].Columns.Contains("ToolMaterialID") &&
            ds.Tables.Contains(TableName) &&
            ds.Tables[TableName].Columns.Contains("MaterialID"))
        {
            // Create relationship
            DataColumn parentCol = ds.Tables[ToolMaterials.TableName].Columns["ToolMaterialID"];
            DataColumn childCol = ds.Tables[TableName].Columns["MaterialID"];
            DataRelation rel = new DataRelation(Tools_ToolMaterial, parentCol, childCol);
            // The guard does not look for an existing relation, so a second call with all tables
            // present throws at this Add.
            ds.Relations.Add(rel);

            // Add "Material" column
            ds.Tables[TableName].Columns.Add(
                "Material",
                Type.GetType("System.String"),
                "Parent(" + Tools_ToolMaterial + ").Name"
            );
            
        }
        else
        {
            _logger.Warn("FK_Tools_ToolMaterial: Required tables or columns are missing.");
        }
    }

    /// <summary>
    /// Unlike the others, this link can be called more than once: it adds the relation and the
    /// ToolType column only when each is absent. A missing ToolTypes table or key column raises
    /// InvalidOperationException instead of a log entry. It spells out "Tools" and
    /// "FK_Tools_ToolTypes", which equal TableName and Tools_ToolTypes as they are initialised.
    /// </summary>
    public static void FK_Tools_ToolTypes(DataSet ds)
    {
        // Validate required tables and columns
        if (!ds.Tables.Contains("ToolTypes") || !ds.Tables["ToolTypes"].Columns.Contains("ToolTypeID"))
        {
            throw new InvalidOperationException("ToolTypes table or ToolTypeID column is missing.");
        }

        // Reference the tables and columns
        DataTable toolTypesTable = ds.Tables["ToolTypes"];
        // Only ToolTypes is checked above, so the Tools table has to be present; otherwise this is
        // null and the column read below throws.
        DataTable toolsTable = ds.Tables["Tools"];

        DataColumn parentCol = toolTypesTable.Columns["ToolTypeID"];
        DataColumn childCol = toolsTable.Columns["ToolTypeID"];

        // Create relationship if it doesn’t already exist
        if (!ds.Relations.Contains("FK_Tools_ToolTypes"))
        {
            // Relations.Contains compares names only, so a relation already registered under this
            // name is kept as it is, whatever columns it joins.
            DataRelation rel = new DataRelation("FK_Tools_ToolTypes", parentCol, childCol);
            ds.Relations.Add(rel);
        }

        // Add "ToolType" column to the "Tools" table if it doesn't exist
        if (!toolsTable.Columns.Contains("ToolType"))
        {
            // The column is added only when no ToolType column exists. A ToolType column that is
            // already present keeps its own contents and gets no expression.
            toolsTable.Columns.Add("ToolType", typeof(string), "Parent(FK_Tools_ToolTypes).Name");
        }
    }

    /// <summary>
    /// Same unguarded pattern for ToolUnits on ToolUnitID, adding the ToolUnit display column. It
    /// throws if ToolUnits is absent or if called twice.
    /// </summary>
    public static void FK_Tools_ToolUnits(DataSet ds)
    {
        // create relationships
        DataColumn parentCol1 =
            ds.Tables[ToolUnits.TableName].Columns["ToolUnitID"];
        DataColumn childCol1 = ds.Tables[TableName].Columns["ToolUnitID"];
        DataRelation rel1 = new DataRelation(Tools_ToolUnits, parentCol1, childCol1);
        ds.Relations.Add(rel1);
        ds.Tables[TableName].Columns.Add
        ("ToolUnit", System.Type.GetType("System.String"),
            "Parent(" + Tools_ToolUnits + ").Name");
    }

    /// <summary>
    /// The mill and lathe links from here on repeat the FK_Tools_Supplier pattern with Tools as the
    /// child. Each needs its lookup table loaded first, adds the same constraints and Cascade
    /// rules, and throws if called twice.
    /// </summary>
    public static void FK_MillTools_MillToolFrontHolderTypes(DataSet ds)
    {
        // create relationships
        DataColumn parentCol1 =
            ds.Tables[MillToolFrontHolderTypes.TableName].Columns["MillToolFrontHolderTypeID"];
        DataColumn childCol1 = ds.Tables[TableName].Columns["MillToolFrontHolderTypeID"];
        DataRelation rel1 = new DataRelation(MillTools_MillToolFrontHolderTypes, parentCol1, childCol1);
        ds.Relations.Add(rel1);
        ds.Tables[TableName].Columns.Add
        ("MillToolFrontHolderType", System.Type.GetType("System.String"),
            "Parent(" + MillTools_MillToolFrontHolderTypes + ").Name");
    }

    public static void FK_MillTools_MillToolHolderTypes(DataSet ds)
    {
        // create relationships
        DataColumn parentCol1 =
            ds.Tables[MillToolHolderTypes.TableName].Columns["MillToolHolderTypeID"];
        DataColumn childCol1 = ds.Tables[TableName].Columns["MillToolHolderTypeID"];
        DataRelation rel1 = new DataRelation(MillTools_MillToolHolderTypes, parentCol1, childCol1);
        ds.Relations.Add(rel1);
        ds.Tables[TableName].Columns.Add
        ("MillToolHolderType", System.Type.GetType("System.String"),
            "Parent(" + MillTools_MillToolHolderTypes + ").Name");
    }

    public static void FK_MillTools_MillToolOrientations(DataSet ds)
    {
        // create relationships
        DataColumn parentCol1 =
            ds.Tables[MillToolOrientations.TableName].Columns["MillToolOrientationID"];
        DataColumn childCol1 = ds.Tables[TableName].Columns["MillToolOrientationID"];
        DataRelation rel1 = new DataRelation(MillTools_MillToolOrientations, parentCol1, childCol1);
        ds.Relations.Add(rel1);
        ds.Tables[TableName].Columns.Add
        ("MillToolOrientation", System.Type.GetType("System.String"),
            "Parent(" + MillTools_MillToolOrientations + ").Name");
    }

    public static void FK_MillTools_MillToolSpindleDirections(DataSet ds)
    {
        // create relationships
        DataColumn parentCol1 =
            ds.Tables[MillToolSpindleDirections.TableName].Columns["MillToolSpindleDirectionID"];
        DataColumn childCol1 = ds.Tables[TableName].Columns["MillToolSpindleDirectionID"];
        DataRelation rel1 = new DataRelation(MillTools_MillToolSpindleDirections, parentCol1, childCol1);
        ds.Relations.Add(rel1);
        ds.Tables[TableName].Columns.Add
        ("MillToolSpindleDirection", System.Type.GetType("System.String"),
            "Parent(" + MillTools_MillToolSpindleDirections + ").Name");
    }

    /// <summary>
    /// The relation field says LatheHolderDefinitions while the table and column say
    /// LatheToolHolderDefinition. Only the relation name and the name inside the expression have to
    /// agree, and both come from the same field.
    /// </summary>
    public static void FK_LatheTools_LatheHolderDefinitions(DataSet ds)
    {
        // create relationships
        DataColumn parentCol1 =
            ds.Tables[LatheToolHolderDefinitions.TableName].Columns["LatheToolHolderDefinitionID"];
        DataColumn childCol1 = ds.Tables[TableName].Columns["LatheToolHolderDefinitionID"];
        DataRelation rel1 = new DataRelation(LatheTools_LatheHolderDefinitions, parentCol1, childCol1);
        ds.Relations.Add(rel1);
        ds.Tables[TableName].Columns.Add
        ("LatheToolHolderDefinition", System.Type.GetType("System.String"),
            "Parent(" + LatheTools_LatheHolderDefinitions + ").Name");
    }

    public static void FK_LatheTools_LatheToolHolderDimTypes(DataSet ds)
    {
        // create relationships
        DataColumn parentCol1 =
            ds.Tables[LatheToolHolderDimTypes.TableName].Columns["LatheToolHolderDimTypeID"];
        DataColumn childCol1 = ds.Tables[TableName].Columns["LatheToolHolderDimTypeID"];
        DataRelation rel1 = new DataRelation(LatheTools_LatheToolHolderDimTypes, parentCol1, childCol1);
        ds.Relations.Add(rel1);
        ds.Tables[TableName].Columns.Add
        ("LatheToolHolderDimType", System.Type.GetType("System.String"),
            "Parent(" + LatheTools_LatheToolHolderDimTypes + ").Name");
    }

    public static void FK_LatheTools_LatheToolHolderTypes(DataSet ds)
    {
        // create relationships
        DataColumn parentCol1 =
            ds.Tables[LatheToolHolderTypes.TableName].Columns["LatheToolHolderTypeID"];
        DataColumn childCol1 = ds.Tables[TableName].Columns["LatheToolHolderTypeID"];
        DataRelation rel1 = new DataRelation(LatheTools_LatheToolHolderTypes, parentCol1, childCol1);
        ds.Relations.Add(rel1);
        ds.Tables[TableName].Columns.Add
        ("LatheToolHolderType", System.Type.GetType("System.String"),
            "Parent(" + LatheTools_LatheToolHolderTypes + ").Name");
    }

    public static void FK_LatheTools_LatheToolOrientations(DataSet ds)
    {
        // create relationships
        DataColumn parentCol1 =
            ds.Tables[LatheToolOrientations.TableName].Columns["LatheToolOrientationID"];
        DataColumn childCol1 = ds.Tables[TableName].Columns["LatheToolOrientationID"];
        DataRelation rel1 = new DataRelation(LatheTools_LatheToolOrientations, parentCol1, childCol1);
        ds.Relations.Add(rel1);
        ds.Tables[TableName].Columns.Add
        ("LatheToolOrientation", System.Type.GetType("System.String"),
            "Parent(" + LatheTools_LatheToolOrientations + ").Name");
    }

    public static void FK_LatheTools_LatheToolPrimaryCuttingDirections(DataSet ds)
    {
        // create relationships
        DataColumn parentCol1 =
            ds.Tables[LatheToolPrimaryCuttingDirections.TableName].Columns["LatheToolPrimaryCuttingDirectionID"];
        DataColumn childCol1 = ds.Tables[TableName].Columns["LatheToolPrimaryCuttingDirectionID"];
        DataRelation rel1 = new DataRelation(LatheTools_LatheToolPrimaryCuttingDirections, parentCol1, childCol1);
        ds.Relations.Add(rel1);
        ds.Tables[TableName].Columns.Add
        ("LatheToolPrimaryCuttingDirection", System.Type.GetType("System.String"),
            "Parent(" + LatheTools_LatheToolPrimaryCuttingDirections + ").Name");
    }

    /// <summary>
    /// Adds the LatheToolSize text column, taken from LatheToolSizes.Name through LatheToolSizeID,
    /// under the same preconditions as the other unguarded links.
    /// </summary>
    public static void FK_LatheTools_LatheToolSizes(DataSet ds)
    {
        // create relationships
        DataColumn parentCol1 =
            ds.Tables[LatheToolSizes.TableName].Columns["LatheToolSizeID"];
        DataColumn childCol1 = ds.Tables[TableName].Columns["LatheToolSizeID"];
        DataRelation rel1 = new DataRelation(LatheTools_LatheToolSizes, parentCol1, childCol1);
        ds.Relations.Add(rel1);
        ds.Tables[TableName].Columns.Add
        ("LatheToolSize", System.Type.GetType("System.String"),
            "Parent(" + LatheTools_LatheToolSizes + ").Name");
    }
    #endregion Public Methods
}
