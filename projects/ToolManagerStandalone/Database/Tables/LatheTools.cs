/*
 * Moves lathe tool rows between dbo.LatheTools and a DataSet table through a SqlDataAdapter whose
 * select, insert, update and delete commands come from the overridden properties below.
 * FillDataSet keys the loaded table on ToolID and makes rows added locally take negative ToolIDs.
 * Each static FK_ method links one lookup table as parent of this one and adds a computed column
 * holding that parent's Name. Those methods index both tables in the DataSet, so they only work
 * once the tables are filled. Each can run only once per DataSet, since relation and column names
 * must be unique. Updates and deletes find the stored row by the ToolID the row was loaded with.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace ToolManager.Database.Tables
{
public class LatheTools: Table
{
	public static string DBTableName = "dbo.LatheTools";
	public static string TableName = "LatheTools";
	/// <summary>
	/// Names of the DataRelations the FK_ methods add. The computed columns' expressions quote the
	/// same names, so renaming one here changes both together. DataSet.Relations rejects a second
	/// relation with a name already present.
	/// </summary>
	public static string LatheTools_LatheHolderDefinitions = "FK_LatheTools_LatheHolderDefinitions";
	public static string LatheTools_LatheToolHolderDimTypes = "FK_LatheTools_LatheToolHolderDimTypes";
	public static string LatheTools_LatheToolHolderTypes = "FK_LatheTools_LatheToolHolderTypes";
	public static string LatheTools_LatheToolOrientations = "FK_LatheTools_LatheToolOrientations";
	public static string LatheTools_LatheToolPrimaryCuttingDirections = "FK_LatheTools_LatheToolPrimaryCuttingDirections";
	public static string LatheTools_LatheToolSizes = "FK_LatheTools_LatheToolSizes";

	public LatheTools(DataSet objds, SqlConnection objcon): base()
	{
		da = new SqlDataAdapter();
		// Set before any command is built, since every getter passes this.con to its new
		// SqlCommand; moving this below would give them whatever con held before.
		con = objcon;

		// Each read of a Create…Command property builds a fresh SqlCommand, so the null check and
		// the assignment build one each and the adapter keeps the second.
		if (CreateSelectCommand != null)
		{
			da.SelectCommand = CreateSelectCommand;
		}

		if (CreateUpdateCommand != null)
		{
			da.UpdateCommand = CreateUpdateCommand;
		}

		if (CreateInsertCommand != null)
		{
			da.InsertCommand = CreateInsertCommand;
		}

		if (CreateDeleteCommand != null)
		{
			da.DeleteCommand = CreateDeleteCommand;
		}
	}// LatheTools

	/// <summary>
	/// Marks the row with the given ToolID for deletion in the DataSet only; the stored row goes
	/// when the adapter's DeleteCommand runs on the next update. Sorting the view on ToolID is what
	/// lets Find search that column.
	/// </summary>
	public static void DeleteByToolID(DataSet ds,int id)
	{
		DataView dvw = new DataView(ds.Tables[TableName]);

		dvw.Sort = "ToolID";

		// Find returns the row's position in the sorted view, or -1 when no row has that ToolID,
		// and -1 makes the indexer below throw.
		int r = dvw.Find(id);//rowindex

		// On a row added since the last accept, Delete removes it outright; on a loaded row it
		// sets the state to Deleted so the adapter will send a DELETE for it.
		dvw[r].Delete();

	}

	#region	fill a dataset with the column information
	public override void FillDataSet(DataSet ds)
	{
		// The base call must leave a table named Name in ds, because the lines below index it
		// directly.
		base.FillDataSet(ds);

		DataColumn colToolID = ds.Tables[Name].Columns["ToolID"];
		// New rows added in the DataSet get ToolIDs counting down from -1: the first new row takes
		// -1, the second -2, and so on. This keeps them apart from any positive keys already
		// loaded while the primary key below demands unique values. The insert command sends
		// whatever ToolID the row holds when the update runs.
		colToolID.AutoIncrement = true;
		colToolID.AutoIncrementSeed = -1;
		colToolID.AutoIncrementStep = -1;

		// Making ToolID the key lets Rows.Find locate rows by it and makes adding a second row
		// with the same ToolID throw.
		ds.Tables[Name].PrimaryKey = new DataColumn[]{colToolID};
	}
	#endregion

	/// <summary>
	/// Relates LatheToolHolderDefinitions rows (parent) to lathe tools (child) by
	/// LatheToolHolderDefinitionID. Both tables must already be in ds with those columns, or the
	/// lookups yield null and the relation constructor throws.
	/// </summary>
	public static void FK_LatheTools_LatheHolderDefinitions(DataSet ds)
	{
		DataColumn PK = ds.Tables[LatheToolHolderDefinitions.TableName].Columns["LatheToolHolderDefinitionID"];
		DataColumn FK = ds.Tables[TableName].Columns["LatheToolHolderDefinitionID"];
		// The three-argument DataRelation also adds constraints: a unique constraint on the parent
		// ID column and a foreign key on this table's column. Adding it therefore throws if parent
		// IDs repeat or a lathe tool holds a non-null ID the parent table lacks. Adding a second
		// relation with this name also throws.
		DataRelation relLatheTools_LatheHolderDefinitions = new DataRelation(LatheTools_LatheHolderDefinitions, PK, FK );
		ds.Relations.Add(relLatheTools_LatheHolderDefinitions);
		// Adds a read-only computed string column that shows the parent's Name for each row. For
		// example, a row whose LatheToolHolderDefinitionID is 7 shows the Name of the parent row
		// with ID 7. It appears in no SQL command, so it is never written back, and it can only be
		// added after the relation above exists.
		ds.Tables[TableName].Columns.Add("LatheToolHolderDefinition", System.Type.GetType("System.String"), "Parent("+LatheTools_LatheHolderDefinitions+").Name");
	}

	/// <summary>
	/// Links LatheToolHolderDimTypes as parent through LatheToolHolderDimTypeID, with the same
	/// constraints and once-only rule as the method above, and adds LatheToolHolderDimType as its
	/// computed Name column.
	/// </summary>
	public static void FK_LatheTools_LatheToolHolderDimTypes(DataSet ds)
	{
		DataColumn PK = ds.Tables[LatheToolHolderDimTypes.TableName].Columns["LatheToolHolderDimTypeID"];
		DataColumn FK = ds.Tables[TableName].Columns["LatheToolHolderDimTypeID"];
		DataRelation relLatheTools_LatheToolHolderDimTypes = new DataRelation(LatheTools_LatheToolHolderDimTypes, PK, FK );
		ds.Relations.Add(relLatheTools_LatheToolHolderDimTypes);
		ds.Tables[TableName].Columns.Add("LatheToolHolderDimType", System.Type.GetType("System.String"), "Parent("+LatheTools_LatheToolHolderDimTypes+").Name");
	}

	/// <summary>
	/// Links LatheToolHolderTypes as parent through LatheToolHolderTypeID, with the same
	/// constraints and once-only rule, and adds LatheToolHolderType as its computed Name column.
	/// </summary>
	public static void FK_LatheTools_LatheToolHolderTypes(DataSet ds)
	{
		DataColumn PK = ds.Tables[LatheToolHolderTypes.TableName].Columns["LatheToolHolderTypeID"];
		DataColumn FK = ds.Tables[TableName].Columns["LatheToolHolderTypeID"];
		DataRelation relLatheTools_LatheToolHolderTypes = new DataRelation(LatheTools_LatheToolHolderTypes, PK, FK );
		ds.Relations.Add(relLatheTools_LatheToolHolderTypes);
		ds.Tables[TableName].Columns.Add("LatheToolHolderType", System.Type.GetType("System.String"), "Parent("+LatheTools_LatheToolHolderTypes+").Name");
	}

	/// <summary>
	/// Links LatheToolOrientations as parent through LatheToolOrientationID, with the same
	/// constraints and once-only rule, and adds LatheToolOrientation as its computed Name column.
	/// </summary>
	public static void FK_LatheTools_LatheToolOrientations(DataSet ds)
	{
		DataColumn PK = ds.Tables[LatheToolOrientations.TableName].Columns["LatheToolOrientationID"];
		DataColumn FK = ds.Tables[TableName].Columns["LatheToolOrientationID"];
		DataRelation relLatheTools_LatheToolOrientations = new DataRelation(LatheTools_LatheToolOrientations, PK, FK );
		ds.Relations.Add(relLatheTools_LatheToolOrientations);
		ds.Tables[TableName].Columns.Add("LatheToolOrientation", System.Type.GetType("System.String"), "Parent("+LatheTools_LatheToolOrientations+").Name");
	}

	/// <summary>
	/// Links LatheToolPrimaryCuttingDirections as parent through
	/// LatheToolPrimaryCuttingDirectionID, with the same constraints and once-only rule, and adds
	/// LatheToolPrimaryCuttingDirection as its computed Name column.
	/// </summary>
	public static void FK_LatheTools_LatheToolPrimaryCuttingDirections(DataSet ds)
	{
		DataColumn PK = ds.Tables[LatheToolPrimaryCuttingDirections.TableName].Columns["LatheToolPrimaryCuttingDirectionID"];
		DataColumn FK = ds.Tables[TableName].Columns["LatheToolPrimaryCuttingDirectionID"];
		DataRelation relLatheTools_LatheToolPrimaryCuttingDirections = new DataRelation(LatheTools_LatheToolPrimaryCuttingDirections, PK, FK );
		ds.Relations.Add(relLatheTools_LatheToolPrimaryCuttingDirections);
		ds.Tables[TableName].Columns.Add("LatheToolPrimaryCuttingDirection", System.Type.GetType("System.String"), "Parent("+LatheTools_LatheToolPrimaryCuttingDirections+").Name");
	}

	/// <summary>
	/// Links LatheToolSizes as parent through LatheToolSizeID, whose key FillDataSet in that class
	/// sets. For a tool with LatheToolSizeID 2, LatheToolSize then shows the Name of the size row
	/// with ID 2.
	/// </summary>
	public static void FK_LatheTools_LatheToolSizes(DataSet ds)
	{
		DataColumn PK = ds.Tables[LatheToolSizes.TableName].Columns["LatheToolSizeID"];
		DataColumn FK = ds.Tables[TableName].Columns["LatheToolSizeID"];
		DataRelation relLatheTools_LatheToolSizes = new DataRelation(LatheTools_LatheToolSizes, PK, FK );
		ds.Relations.Add(relLatheTools_LatheToolSizes);
		ds.Tables[TableName].Columns.Add("LatheToolSize", System.Type.GetType("System.String"), "Parent("+LatheTools_LatheToolSizes+").Name");
	}

	/// <summary>
	/// Reads every stored lathe-tool column. The insert and update parameters take their values
	/// from row columns of the same names, so any column they map must be selected here for the
	/// rows to hold it.
	/// </summary>
	public	override	SqlCommand	CreateSelectCommand
	{
		get { return new SqlCommand("SELECT ToolID,IsDBHolder,CanBeObtuse,LatheToolOrientationID,ITNonStandardAttachement,TipRadius,InsertAngle,LatheToolSizeID,Size,BackRelief,LatheToolHolderTypeID,TipOffset,Length,UsesNotchRamp,NotchRamp,CutXPlus,BAngle,Thickness,SupportsOther,FaceUp,MaxPlungeAngle,RenderedHolderLength,SetupAngle,OrientedPlungeAngle,HolderDataMaxPlungeAngle,HolderDataAllowToolBlock,HolderDataModifyMaxPlunge,HolderDataFDim,HolderDataShankSize,HolderDataGageTipRadius,HolderDataLeadAngle,LatheToolPrimaryCuttingDirectionID,LatheToolHolderDimTypeID,LatheToolHolderDefinitionID,UsesStandardTouchOff,HolderDataUseObtuse,TipWidth,FaceAngle,TipHalfAngle,TipLength,UseDeflectionCompensation,DeflectionCompensation,UseFullRadius,ThreadsPerInch,Pitch,IsThreadsPerInchStyle,ThreadStyle,ThreadType,Width,FlatLength,ThreadEdge1,ThreadEdge2,ThreadEdge3,RootRadius,CrestRadius,HalfInsertTipAngle,BaseAngle,InscribedCircle,IncludedAngle FROM "+DBTableName+";",this.con); }

	}
	/// <summary>
	/// Builds the INSERT the adapter runs for each row in the Added state. Parameters are bound by
	/// name, not position, so the Add order need not match the column list. Each parameter copies
	/// the current value of the row column named last in its Add call. Sizes follow the SQL types:
	/// 1 for bit, 4 for int, 8 for float.
	/// </summary>
	public	override	SqlCommand	CreateInsertCommand
	{
		get
		{
			// ToolID is not an identity here: it is the key of the Tools row this lathe row
			// belongs to, so it is sent as a value.
			SqlCommand	cmd = new	SqlCommand("INSERT INTO "+DBTableName+"(ToolID,IsDBHolder,CanBeObtuse,LatheToolOrientationID,ITNonStandardAttachement,TipRadius,InsertAngle,LatheToolSizeID,Size,BackRelief,LatheToolHolderTypeID,TipOffset,Length,UsesNotchRamp,NotchRamp,CutXPlus,BAngle,Thickness,SupportsOther,FaceUp,MaxPlungeAngle,RenderedHolderLength,SetupAngle,OrientedPlungeAngle,HolderDataMaxPlungeAngle,HolderDataAllowToolBlock,HolderDataModifyMaxPlunge,HolderDataFDim,HolderDataShankSize,HolderDataGageTipRadius,HolderDataLeadAngle,LatheToolPrimaryCuttingDirectionID,LatheToolHolderDimTypeID,LatheToolHolderDefinitionID,UsesStandardTouchOff,HolderDataUseObtuse,TipWidth,FaceAngle,TipHalfAngle,TipLength,UseDeflectionCompensation,DeflectionCompensation,UseFullRadius,ThreadsPerInch,Pitch,IsThreadsPerInchStyle,ThreadStyle,ThreadType,Width,FlatLength,ThreadEdge1,ThreadEdge2,ThreadEdge3,RootRadius,CrestRadius,HalfInsertTipAngle,BaseAngle,InscribedCircle,IncludedAngle) Values (@ToolID,@IsDBHolder,@CanBeObtuse,@LatheToolOrientationID,@ITNonStandardAttachement,@TipRadius,@InsertAngle,@LatheToolSizeID,@Size,@BackRelief,@LatheToolHolderTypeID,@TipOffset,@Length,@UsesNotchRamp,@NotchRamp,@CutXPlus,@BAngle,@Thickness,@SupportsOther,@FaceUp,@MaxPlungeAngle,@RenderedHolderLength,@SetupAngle,@OrientedPlungeAngle,@HolderDataMaxPlungeAngle,@HolderDataAllowToolBlock,@HolderDataModifyMaxPlunge,@HolderDataFDim,@HolderDataShankSize,@HolderDataGageTipRadius,@HolderDataLeadAngle,@LatheToolPrimaryCuttingDirectionID,@LatheToolHolderDimTypeID,@LatheToolHolderDefinitionID,@UsesStandardTouchOff,@HolderDataUseObtuse,@TipWidth,@FaceAngle,@TipHalfAngle,@TipLength,@UseDeflectionCompensation,@DeflectionCompensation,@UseFullRadius,@ThreadsPerInch,@Pitch,@IsThreadsPerInchStyle,@ThreadStyle,@ThreadType,@Width,@FlatLength,@ThreadEdge1,@ThreadEdge2,@ThreadEdge3,@RootRadius,@CrestRadius,@HalfInsertTipAngle,@BaseAngle,@InscribedCircle,@IncludedAngle)", this.con);
			cmd.CommandType = CommandType.Text;

			cmd.Parameters.Add("@IsDBHolder", SqlDbType.Bit,1, "IsDBHolder");
			cmd.Parameters.Add("@CanBeObtuse", SqlDbType.Bit,1, "CanBeObtuse");
			cmd.Parameters.Add("@LatheToolOrientationID", SqlDbType.Int,4, "LatheToolOrientationID");
			cmd.Parameters.Add("@ITNonStandardAttachement", SqlDbType.Bit,1, "ITNonStandardAttachement");
			cmd.Parameters.Add("@TipRadius", SqlDbType.Float,8, "TipRadius");
			cmd.Parameters.Add("@InsertAngle", SqlDbType.Float,8, "InsertAngle");
			cmd.Parameters.Add("@LatheToolSizeID", SqlDbType.Int,4, "LatheToolSizeID");
			cmd.Parameters.Add("@Size", SqlDbType.Float,8, "Size");
			cmd.Parameters.Add("@BackRelief", SqlDbType.Float,8, "BackRelief");
			cmd.Parameters.Add("@LatheToolHolderTypeID", SqlDbType.Int,4, "LatheToolHolderTypeID");
			cmd.Parameters.Add("@TipOffset", SqlDbType.Float,8, "TipOffset");
			cmd.Parameters.Add("@Length", SqlDbType.Float,8, "Length");
			cmd.Parameters.Add("@UsesNotchRamp", SqlDbType.Bit,1, "UsesNotchRamp");
			cmd.Parameters.Add("@NotchRamp", SqlDbType.Float,8, "NotchRamp");
			cmd.Parameters.Add("@CutXPlus", SqlDbType.Bit,1, "CutXPlus");
			cmd.Parameters.Add("@BAngle", SqlDbType.Float,8, "BAngle");
			cmd.Parameters.Add("@Thickness", SqlDbType.Float,8, "Thickness");
			cmd.Parameters.Add("@SupportsOther", SqlDbType.Bit,1, "SupportsOther");
			cmd.Parameters.Add("@FaceUp", SqlDbType.Bit,1, "FaceUp");
			cmd.Parameters.Add("@MaxPlungeAngle", SqlDbType.Float,8, "MaxPlungeAngle");
			cmd.Parameters.Add("@RenderedHolderLength", SqlDbType.Float,8, "RenderedHolderLength");
			cmd.Parameters.Add("@SetupAngle", SqlDbType.Float,8, "SetupAngle");
			cmd.Parameters.Add("@OrientedPlungeAngle", SqlDbType.Float,8, "OrientedPlungeAngle");
			cmd.Parameters.Add("@HolderDataMaxPlungeAngle", SqlDbType.Float,8, "HolderDataMaxPlungeAngle");
			cmd.Parameters.Add("@HolderDataAllowToolBlock", SqlDbType.Bit,1, "HolderDataAllowToolBlock");
			cmd.Parameters.Add("@HolderDataModifyMaxPlunge", SqlDbType.Bit,1, "HolderDataModifyMaxPlunge");
			cmd.Parameters.Add("@HolderDataFDim", SqlDbType.Float,8, "HolderDataFDim");
			cmd.Parameters.Add("@HolderDataShankSize", SqlDbType.Float,8, "HolderDataShankSize");
			cmd.Parameters.Add("@HolderDataGageTipRadius", SqlDbType.Float,8, "HolderDataGageTipRadius");
			cmd.Parameters.Add("@HolderDataLeadAngle", SqlDbType.Float,8, "HolderDataLeadAngle");
			cmd.Parameters.Add("@LatheToolPrimaryCuttingDirectionID", SqlDbType.Int,4, "LatheToolPrimaryCuttingDirectionID");
			cmd.Parameters.Add("@LatheToolHolderDimTypeID", SqlDbType.Int,4, "LatheToolHolderDimTypeID");
			cmd.Parameters.Add("@LatheToolHolderDefinitionID", SqlDbType.Int,4, "LatheToolHolderDefinitionID");
			cmd.Parameters.Add("@UsesStandardTouchOff", SqlDbType.Bit,1, "UsesStandardTouchOff");
			cmd.Parameters.Add("@HolderDataUseObtuse", SqlDbType.Bit,1, "HolderDataUseObtuse");
			cmd.Parameters.Add("@TipWidth", SqlDbType.Float,8, "TipWidth");
			cmd.Parameters.Add("@FaceAngle", SqlDbType.Float,8, "FaceAngle");
			cmd.Parameters.Add("@TipHalfAngle", SqlDbType.Float,8, "TipHalfAngle");
			cmd.Parameters.Add("@TipLength", SqlDbType.Float,8, "TipLength");
			cmd.Parameters.Add("@UseDeflectionCompensation", SqlDbType.Bit,1, "UseDeflectionCompensation");
			cmd.Parameters.Add("@DeflectionCompensation", SqlDbType.Float,8, "DeflectionCompensation");
			cmd.Parameters.Add("@UseFullRadius", SqlDbType.Bit,1, "UseFullRadius");
			cmd.Parameters.Add("@ThreadsPerInch", SqlDbType.Float,8, "ThreadsPerInch");
			cmd.Parameters.Add("@Pitch", SqlDbType.Float,8, "Pitch");
			cmd.Parameters.Add("@IsThreadsPerInchStyle", SqlDbType.Bit,1, "IsThreadsPerInchStyle");
			cmd.Parameters.Add("@ThreadStyle", SqlDbType.Int,4, "ThreadStyle");
			cmd.Parameters.Add("@ThreadType", SqlDbType.Int,4, "ThreadType");
			cmd.Parameters.Add("@Width", SqlDbType.Float,8, "Width");
			cmd.Parameters.Add("@FlatLength", SqlDbType.Float,8, "FlatLength");
			cmd.Parameters.Add("@ThreadEdge1", SqlDbType.Float,8, "ThreadEdge1");
			cmd.Parameters.Add("@ThreadEdge2", SqlDbType.Float,8, "ThreadEdge2");
			cmd.Parameters.Add("@ThreadEdge3", SqlDbType.Float,8, "ThreadEdge3");
			cmd.Parameters.Add("@RootRadius", SqlDbType.Float,8, "RootRadius");
			cmd.Parameters.Add("@CrestRadius", SqlDbType.Float,8, "CrestRadius");
			cmd.Parameters.Add("@HalfInsertTipAngle", SqlDbType.Float,8, "HalfInsertTipAngle");
			cmd.Parameters.Add("@BaseAngle", SqlDbType.Float,8, "BaseAngle");
			cmd.Parameters.Add("@InscribedCircle", SqlDbType.Float,8, "InscribedCircle");
			cmd.Parameters.Add("@IncludedAngle", SqlDbType.Float,8, "IncludedAngle");
			// The key of the Tools row, taken from the row like the other values.
			cmd.Parameters.Add("@ToolID", System.Data.SqlDbType.Int, 0, "ToolID");
			// Both lets the adapter copy output parameters and the first row the statement returns
			// back into the DataRow after it runs.
			cmd.UpdatedRowSource = System.Data.UpdateRowSource.Both;

			return	cmd;
		}
	}

	/// <summary>
	/// Builds the UPDATE run for each Modified row. Every SET value comes from the row's current
	/// values, while the WHERE uses ToolID's original value, so the statement reaches the stored
	/// row even if ToolID was changed in the DataSet. ToolID itself is never in the SET list, so a
	/// changed key is not written back.
	/// </summary>
	public	override	SqlCommand	CreateUpdateCommand
	{
		get
		{

		SqlCommand	cmd = new	SqlCommand("UPDATE "+DBTableName+" SET IsDBHolder = @IsDBHolder  ,CanBeObtuse = @CanBeObtuse  ,LatheToolOrientationID = @LatheToolOrientationID  ,ITNonStandardAttachement = @ITNonStandardAttachement  ,TipRadius = @TipRadius  ,InsertAngle = @InsertAngle  ,LatheToolSizeID = @LatheToolSizeID  ,Size = @Size  ,LatheToolHolderTypeID = @LatheToolHolderTypeID  ,TipOffset = @TipOffset  ,Length = @Length  ,UsesNotchRamp = @UsesNotchRamp  ,NotchRamp = @NotchRamp  ,CutXPlus = @CutXPlus  ,BAngle = @BAngle  ,Thickness = @Thickness  ,SupportsOther = @SupportsOther  ,FaceUp = @FaceUp  ,MaxPlungeAngle = @MaxPlungeAngle  ,RenderedHolderLength = @RenderedHolderLength  ,SetupAngle = @SetupAngle  ,OrientedPlungeAngle = @OrientedPlungeAngle  ,HolderDataMaxPlungeAngle = @HolderDataMaxPlungeAngle  ,HolderDataAllowToolBlock = @HolderDataAllowToolBlock  ,HolderDataModifyMaxPlunge = @HolderDataModifyMaxPlunge  ,HolderDataFDim = @HolderDataFDim  ,HolderDataShankSize = @HolderDataShankSize  ,HolderDataGageTipRadius = @HolderDataGageTipRadius  ,HolderDataLeadAngle = @HolderDataLeadAngle  ,LatheToolPrimaryCuttingDirectionID = @LatheToolPrimaryCuttingDirectionID  ,LatheToolHolderDimTypeID = @LatheToolHolderDimTypeID  ,LatheToolHolderDefinitionID = @LatheToolHolderDefinitionID  ,UsesStandardTouchOff = @UsesStandardTouchOff  ,HolderDataUseObtuse = @HolderDataUseObtuse  ,TipWidth = @TipWidth  ,FaceAngle = @FaceAngle  ,TipHalfAngle = @TipHalfAngle  ,TipLength = @TipLength  ,UseDeflectionCompensation = @UseDeflectionCompensation  ,DeflectionCompensation = @DeflectionCompensation  ,UseFullRadius = @UseFullRadius  ,ThreadsPerInch = @ThreadsPerInch  ,Pitch = @Pitch  ,IsThreadsPerInchStyle = @IsThreadsPerInchStyle  ,ThreadStyle = @ThreadStyle  ,ThreadType = @ThreadType  ,Width = @Width  ,FlatLength = @FlatLength  ,ThreadEdge1 = @ThreadEdge1  ,ThreadEdge2 = @ThreadEdge2  ,ThreadEdge3 = @ThreadEdge3  ,RootRadius = @RootRadius  ,CrestRadius = @CrestRadius  ,HalfInsertTipAngle = @HalfInsertTipAngle  ,BaseAngle = @BaseAngle  ,InscribedCircle = @InscribedCircle  ,IncludedAngle = @IncludedAngle   WHERE ToolID = @ToolID", this.con);
			cmd.CommandType = CommandType.Text;

			cmd.Parameters.Add("@IsDBHolder", SqlDbType.Bit,1, "IsDBHolder");
			cmd.Parameters.Add("@CanBeObtuse", SqlDbType.Bit,1, "CanBeObtuse");
			cmd.Parameters.Add("@LatheToolOrientationID", SqlDbType.Int,4, "LatheToolOrientationID");
			cmd.Parameters.Add("@ITNonStandardAttachement", SqlDbType.Bit,1, "ITNonStandardAttachement");
			cmd.Parameters.Add("@TipRadius", SqlDbType.Float,8, "TipRadius");
			cmd.Parameters.Add("@InsertAngle", SqlDbType.Float,8, "InsertAngle");
			cmd.Parameters.Add("@LatheToolSizeID", SqlDbType.Int,4, "LatheToolSizeID");
			cmd.Parameters.Add("@Size", SqlDbType.Float,8, "Size");
			cmd.Parameters.Add("@BackRelief", SqlDbType.Float,8, "BackRelief");
			cmd.Parameters.Add("@LatheToolHolderTypeID", SqlDbType.Int,4, "LatheToolHolderTypeID");
			cmd.Parameters.Add("@TipOffset", SqlDbType.Float,8, "TipOffset");
			cmd.Parameters.Add("@Length", SqlDbType.Float,8, "Length");
			cmd.Parameters.Add("@UsesNotchRamp", SqlDbType.Bit,1, "UsesNotchRamp");
			cmd.Parameters.Add("@NotchRamp", SqlDbType.Float,8, "NotchRamp");
			cmd.Parameters.Add("@CutXPlus", SqlDbType.Bit,1, "CutXPlus");
			cmd.Parameters.Add("@BAngle", SqlDbType.Float,8, "BAngle");
			cmd.Parameters.Add("@Thickness", SqlDbType.Float,8, "Thickness");
			cmd.Parameters.Add("@SupportsOther", SqlDbType.Bit,1, "SupportsOther");
			cmd.Parameters.Add("@FaceUp", SqlDbType.Bit,1, "FaceUp");
			cmd.Parameters.Add("@MaxPlungeAngle", SqlDbType.Float,8, "MaxPlungeAngle");
			cmd.Parameters.Add("@RenderedHolderLength", SqlDbType.Float,8, "RenderedHolderLength");
			cmd.Parameters.Add("@SetupAngle", SqlDbType.Float,8, "SetupAngle");
			cmd.Parameters.Add("@OrientedPlungeAngle", SqlDbType.Float,8, "OrientedPlungeAngle");
			cmd.Parameters.Add("@HolderDataMaxPlungeAngle", SqlDbType.Float,8, "HolderDataMaxPlungeAngle");
			cmd.Parameters.Add("@HolderDataAllowToolBlock", SqlDbType.Bit,1, "HolderDataAllowToolBlock");
			cmd.Parameters.Add("@HolderDataModifyMaxPlunge", SqlDbType.Bit,1, "HolderDataModifyMaxPlunge");
			cmd.Parameters.Add("@HolderDataFDim", SqlDbType.Float,8, "HolderDataFDim");
			cmd.Parameters.Add("@HolderDataShankSize", SqlDbType.Float,8, "HolderDataShankSize");
			cmd.Parameters.Add("@HolderDataGageTipRadius", SqlDbType.Float,8, "HolderDataGageTipRadius");
			cmd.Parameters.Add("@HolderDataLeadAngle", SqlDbType.Float,8, "HolderDataLeadAngle");
			cmd.Parameters.Add("@LatheToolPrimaryCuttingDirectionID", SqlDbType.Int,4, "LatheToolPrimaryCuttingDirectionID");
			cmd.Parameters.Add("@LatheToolHolderDimTypeID", SqlDbType.Int,4, "LatheToolHolderDimTypeID");
			cmd.Parameters.Add("@LatheToolHolderDefinitionID", SqlDbType.Int,4, "LatheToolHolderDefinitionID");
			cmd.Parameters.Add("@UsesStandardTouchOff", SqlDbType.Bit,1, "UsesStandardTouchOff");
			cmd.Parameters.Add("@HolderDataUseObtuse", SqlDbType.Bit,1, "HolderDataUseObtuse");
			cmd.Parameters.Add("@TipWidth", SqlDbType.Float,8, "TipWidth");
			cmd.Parameters.Add("@FaceAngle", SqlDbType.Float,8, "FaceAngle");
			cmd.Parameters.Add("@TipHalfAngle", SqlDbType.Float,8, "TipHalfAngle");
			cmd.Parameters.Add("@TipLength", SqlDbType.Float,8, "TipLength");
			cmd.Parameters.Add("@UseDeflectionCompensation", SqlDbType.Bit,1, "UseDeflectionCompensation");
			cmd.Parameters.Add("@DeflectionCompensation", SqlDbType.Float,8, "DeflectionCompensation");
			cmd.Parameters.Add("@UseFullRadius", SqlDbType.Bit,1, "UseFullRadius");
			cmd.Parameters.Add("@ThreadsPerInch", SqlDbType.Float,8, "ThreadsPerInch");
			cmd.Parameters.Add("@Pitch", SqlDbType.Float,8, "Pitch");
			cmd.Parameters.Add("@IsThreadsPerInchStyle", SqlDbType.Bit,1, "IsThreadsPerInchStyle");
			cmd.Parameters.Add("@ThreadStyle", SqlDbType.Int,4, "ThreadStyle");
			cmd.Parameters.Add("@ThreadType", SqlDbType.Int,4, "ThreadType");
			cmd.Parameters.Add("@Width", SqlDbType.Float,8, "Width");
			cmd.Parameters.Add("@FlatLength", SqlDbType.Float,8, "FlatLength");
			cmd.Parameters.Add("@ThreadEdge1", SqlDbType.Float,8, "ThreadEdge1");
			cmd.Parameters.Add("@ThreadEdge2", SqlDbType.Float,8, "ThreadEdge2");
			cmd.Parameters.Add("@ThreadEdge3", SqlDbType.Float,8, "ThreadEdge3");
			cmd.Parameters.Add("@RootRadius", SqlDbType.Float,8, "RootRadius");
			cmd.Parameters.Add("@CrestRadius", SqlDbType.Float,8, "CrestRadius");
			cmd.Parameters.Add("@HalfInsertTipAngle", SqlDbType.Float,8, "HalfInsertTipAngle");
			cmd.Parameters.Add("@BaseAngle", SqlDbType.Float,8, "BaseAngle");
			cmd.Parameters.Add("@InscribedCircle", SqlDbType.Float,8, "InscribedCircle");
			cmd.Parameters.Add("@IncludedAngle", SqlDbType.Float,8, "IncludedAngle");
			// Original version: for a row loaded with ToolID 12 and edited to 15, the WHERE still
			// matches 12.
			cmd.Parameters.Add("@ToolID", System.Data.SqlDbType.Int, 0, "ToolID").SourceVersion = System.Data.DataRowVersion.Original;
			cmd.UpdatedRowSource = System.Data.UpdateRowSource.Both;

			return	cmd;
		}
	}

	/// <summary>
	/// Builds the DELETE the adapter runs for each row in the Deleted state.
	/// </summary>
	public	override	SqlCommand	CreateDeleteCommand
	{
		get
		{

		SqlCommand	cmd = new	SqlCommand("DELETE FROM "+DBTableName+" WHERE ToolID = @ToolID;", this.con);

		// Deleted rows keep only their Original version and reading Current on them throws, so the
		// key must come from Original.
		cmd.Parameters.Add("@ToolID", System.Data.SqlDbType.Int, 0, "ToolID").SourceVersion = System.Data.DataRowVersion.Original;
		return	cmd;

		}
	}

	/// <summary>
	/// Name is the DataSet table name every ds.Tables lookup here uses. DBName returns the same
	/// schema-qualified name the commands concatenate into their SQL.
	/// </summary>
	public	override	string	DBName { get { return DBTableName; } }
	public	override	string	Name { get { return TableName; } }

}//LatheTools
}//
