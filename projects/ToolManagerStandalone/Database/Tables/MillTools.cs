/*
 * Maps the MillTools rows of a shared DataSet to the database table through hand-written SELECT,
 * INSERT, UPDATE and DELETE statements that a SqlDataAdapter runs. The constructor creates the
 * adapter and stores the connection in fields inherited from Table before it reads the command
 * getters, because each getter binds its new SqlCommand to con. FillDataSet runs the base fill and
 * then makes ToolID a primary key that counts down from -1 for new local rows. Once both MillTools
 * and a lookup table are in the DataSet, each FK_ method adds one relation and one string column
 * that shows the parent's Name. DeleteByToolID only marks a row in memory, and the adapter's
 * delete command carries that change to the database.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace ToolManager.Database.Tables
{
    /// <summary>
    /// Maps the in-memory MillTools table to dbo.MillTools. The four FK_ methods add lookup
    /// relations and name columns to the shared DataSet.
    /// </summary>
    public class MillTools : Table
    {
        /// <summary>
        /// Name returns this field on every access, so ds.Tables[Name] in FillDataSet and
        /// ds.Tables[TableName] in the static methods reach the same DataTable.
        /// </summary>
        public static string TableName = "MillTools";
        /// <summary>
        /// Appears only as text inside the SQL statements built below, so it must be a valid table
        /// name for the target database, including the schema prefix.
        /// </summary>
        public static string DBTableName = "dbo.MillTools";
        /// <summary>
        /// Both overrides read the static fields at call time and do not keep copies of them.
        /// </summary>
        public override string Name => TableName;
        public override string DBName => DBTableName;
        /// <summary>
        /// Relation names serve both as DataSet relation keys and inside Parent(...) expressions,
        /// so each must stay unique within the DataSet and match what the expression columns refer
        /// to.
        /// </summary>
        public static string MillTools_MillToolFrontHolderTypes = "FK_MillTools_MillToolFrontHolderTypes";
        public static string MillTools_MillToolHolderTypes = "FK_MillTools_MillToolHolderTypes";
        public static string MillTools_MillToolOrientations = "FK_MillTools_MillToolOrientations";
        public static string MillTools_MillToolSpindleDirections = "FK_MillTools_MillToolSpindleDirections";


        /// <summary>
        /// Each Create*Command getter builds a new SqlCommand on every read, so each null check and
        /// assignment below builds two commands. The adapter keeps the second one. All commands are
        /// bound to the connection passed in here.
        /// </summary>
        public MillTools(DataSet objds, SqlConnection objcon)
        {
            // Each instance gets its own adapter, and its four commands are assigned from the
            // getters below.
            da = new SqlDataAdapter();
            // The connection must be stored before any getter runs, because each getter passes con
            // to the SqlCommand it creates. If these steps were reversed, the commands would be
            // bound to whatever con held before.
            con = objcon;

            // None of the getters here returns null, so all four branches are taken. The checks
            // only change anything for an override that returns null.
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
        }

        /// <summary>
        /// Deletes by key alone, so any row with that ToolID is removed whatever its other values
        /// are.
        /// </summary>
        public override SqlCommand CreateDeleteCommand
        {
            get
            {
                // Only the table name is joined into the text, and the key travels as a parameter.
                // If no stored row has the key, the statement affects zero rows, and
                // SqlDataAdapter.Update reports that row as a concurrency violation.
                var createDeleteCommand = new SqlCommand("DELETE FROM " + DBTableName 
                                       + " WHERE ToolID = @ToolID;", con);
                // Uses the Original version so the delete targets the row as it was loaded, even
                // if ToolID was changed in memory before deleting.
                createDeleteCommand.Parameters.Add("@ToolID", SqlDbType.Int, 0, "ToolID").SourceVersion = DataRowVersion.Original;

                return createDeleteCommand;
            }
        }

        /// <summary>
        /// Insert for a new tool row. The database assigns ToolID, and the generated value is
        /// written back into the in-memory row.
        /// </summary>
        public override SqlCommand CreateInsertCommand
        {
            get
            {
                // The column list and the VALUES list are appended in the same order. A new column
                // needs its @placeholder at the same position in the second list and its own
                // Parameters.Add call further down.
                var insertSql = new StringBuilder();
                // Only the table name is concatenated, and every row value is sent as a parameter.
                insertSql.Append("INSERT INTO " + DBTableName + " (");
                insertSql.Append("  MillToolShankID");
                insertSql.Append(", BroachingToolID");
                // ToolID is third in this list, but its parameter is added last. SqlClient matches
                // text parameters by name, so the order of the Parameters.Add calls does not have
                // to follow this list.
                insertSql.Append(", ToolID");
                insertSql.Append(", OptionType"); 
                insertSql.Append(", MillToolSpindleDirectionID");
                insertSql.Append(", MillToolOrientationID");
                insertSql.Append(", MillToolHolderTypeID");
                insertSql.Append(", MillToolFrontHolderTypeID");
                insertSql.Append(", LeadTip");
                insertSql.Append(", TopCornerRadius");
                insertSql.Append(", CornerRadius");
                insertSql.Append(", Radius");
                insertSql.Append(", NumberOfFlutes");
                insertSql.Append(", Length");
                insertSql.Append(", FluteLength");
                insertSql.Append(", FluteRadius");
                insertSql.Append(", SupportsOptions");
                insertSql.Append(", HasOptions");
                insertSql.Append(", TipRadius");
                insertSql.Append(", DraftAngle");
                insertSql.Append(", SyncShankNFluteRadius");
                insertSql.Append(", CRCOffset");
                insertSql.Append(", Pitch");
                insertSql.Append(", ThreadsPerInch");
                insertSql.Append(", InnerCornerRadius");
                insertSql.Append(", TipToCornerRadius");
                insertSql.Append(", PilotRadius");
                insertSql.Append(", PilotLength");
                insertSql.Append(", BodyLength");
                insertSql.Append(", BodyRadius");
                insertSql.Append(", CuttingLength");
                insertSql.Append(", TipAngle");
                insertSql.Append(", ShoulderRadius");
                insertSql.Append(", TaperLength");
                insertSql.Append(", LeadAngle");
                insertSql.Append(", NoseRadius");
                insertSql.Append(", HeadRadius");
                insertSql.Append(", HeadLength");
                insertSql.Append(", FlatRadius");
                insertSql.Append(", ConvexRadius");
                insertSql.Append(", NonCuttingLength");
                insertSql.Append(", NonCuttingRadius");
                insertSql.Append(", TaperAngle");
                insertSql.Append(", ProfileRadius");
                insertSql.Append(", MillThreadStyle");
                insertSql.Append(", NumberOfTeeth");
                insertSql.Append(", DrillSizeCboOption");
                insertSql.Append(", CenterDrillType");
                insertSql.Append(", CenterDrillFormRRadH");
                insertSql.Append(", CenterDrillFormRRadV");
                insertSql.Append(", CenterDrillFormRRad");
                insertSql.Append(", CenterDrillADraftAngle");
                insertSql.Append(", CenterDrillBDraftAngle");
                insertSql.Append(", CenterDrillBSecDraftAngle");
                insertSql.Append(", CenterDrillBellDia");
                // From here the placeholders repeat the column list above name for name, 55 on
                // each side.
                insertSql.Append(") VALUES (");
                insertSql.Append("  @MillToolShankID");
                insertSql.Append(", @BroachingToolID");
                insertSql.Append(", @ToolID");
                insertSql.Append(", @OptionType");
                insertSql.Append(", @MillToolSpindleDirectionID");
                insertSql.Append(", @MillToolOrientationID");
                insertSql.Append(", @MillToolHolderTypeID");
                insertSql.Append(", @MillToolFrontHolderTypeID");
                insertSql.Append(", @LeadTip");
                insertSql.Append(", @TopCornerRadius");
                insertSql.Append(", @CornerRadius");
                insertSql.Append(", @Radius");
                insertSql.Append(", @NumberOfFlutes");
                insertSql.Append(", @Length");
                insertSql.Append(", @FluteLength");
                insertSql.Append(", @FluteRadius");
                insertSql.Append(", @SupportsOptions");
                insertSql.Append(", @HasOptions");
                insertSql.Append(", @TipRadius");
                insertSql.Append(", @DraftAngle");
                insertSql.Append(", @SyncShankNFluteRadius");
                insertSql.Append(", @CRCOffset");
                insertSql.Append(", @Pitch");
                insertSql.Append(", @ThreadsPerInch");
                insertSql.Append(", @InnerCornerRadius");
                insertSql.Append(", @TipToCornerRadius");
                insertSql.Append(", @PilotRadius");
                insertSql.Append(", @PilotLength");
                insertSql.Append(", @BodyLength");
                insertSql.Append(", @BodyRadius");
                insertSql.Append(", @CuttingLength");
                insertSql.Append(", @TipAngle");
                insertSql.Append(", @ShoulderRadius");
                insertSql.Append(", @TaperLength");
                insertSql.Append(", @LeadAngle");
                insertSql.Append(", @NoseRadius");
                insertSql.Append(", @HeadRadius");
                insertSql.Append(", @HeadLength");
                insertSql.Append(", @FlatRadius");
                insertSql.Append(", @ConvexRadius");
                insertSql.Append(", @NonCuttingLength");
                insertSql.Append(", @NonCuttingRadius");
                insertSql.Append(", @TaperAngle");
                insertSql.Append(", @ProfileRadius");
                insertSql.Append(", @MillThreadStyle");
                insertSql.Append(", @NumberOfTeeth");
                insertSql.Append(", @DrillSizeCboOption");
                insertSql.Append(", @CenterDrillType");
                insertSql.Append(", @CenterDrillFormRRadH");
                insertSql.Append(", @CenterDrillFormRRadV");
                insertSql.Append(", @CenterDrillFormRRad");
                insertSql.Append(", @CenterDrillADraftAngle");
                insertSql.Append(", @CenterDrillBDraftAngle");
                insertSql.Append(", @CenterDrillBSecDraftAngle");
                insertSql.Append(", @CenterDrillBellDia");
                // ToolID is not an identity here: it is the key of the Tools row this mill row
                // belongs to, so it is sent as a value.
                insertSql.Append(")");

                // CommandType.Text is already the SqlCommand default, and it is set here
                // explicitly. The statement has no trailing semicolon and holds a single INSERT.
                var createInsertCommand = new SqlCommand(insertSql.ToString(), con)
                {
                    CommandType = CommandType.Text
                };

                // Each parameter is bound to the DataTable column of the same name. The adapter
                // reads the current row value when the command runs.
                createInsertCommand.Parameters.Add("@MillToolShankID", SqlDbType.Int, 4, "MillToolShankID");
                createInsertCommand.Parameters.Add("@BroachingToolID", SqlDbType.Int, 4, "BroachingToolID");
                createInsertCommand.Parameters.Add("@OptionType", SqlDbType.Int, 4, "OptionType");
                createInsertCommand.Parameters.Add("@MillToolSpindleDirectionID", SqlDbType.Int, 4, "MillToolSpindleDirectionID");
                createInsertCommand.Parameters.Add("@MillToolOrientationID", SqlDbType.Int, 4, "MillToolOrientationID");
                createInsertCommand.Parameters.Add("@MillToolHolderTypeID", SqlDbType.Int, 4, "MillToolHolderTypeID");
                createInsertCommand.Parameters.Add("@MillToolFrontHolderTypeID", SqlDbType.Int, 4, "MillToolFrontHolderTypeID");
                // Float maps to SQL float, which is an 8-byte double, so a double value in the
                // DataTable is sent without rounding. For fixed-length types such as int, float
                // and bit, the size arguments 4, 8 and 1 match their widths and do not cut values.
                createInsertCommand.Parameters.Add("@LeadTip", SqlDbType.Float, 8, "LeadTip");
                createInsertCommand.Parameters.Add("@TopCornerRadius", SqlDbType.Float, 8, "TopCornerRadius");
                createInsertCommand.Parameters.Add("@CornerRadius", SqlDbType.Float, 8, "CornerRadius");
                createInsertCommand.Parameters.Add("@Radius", SqlDbType.Float, 8, "Radius");
                createInsertCommand.Parameters.Add("@NumberOfFlutes", SqlDbType.Int, 4, "NumberOfFlutes");
                createInsertCommand.Parameters.Add("@Length", SqlDbType.Float, 8, "Length");
                createInsertCommand.Parameters.Add("@FluteLength", SqlDbType.Float, 8, "FluteLength");
                createInsertCommand.Parameters.Add("@FluteRadius", SqlDbType.Float, 8, "FluteRadius");
                // Bit parameters take the row's boolean. A DBNull in the row is sent as SQL NULL,
                // which fails the insert if the column does not allow nulls.
                createInsertCommand.Parameters.Add("@SupportsOptions", SqlDbType.Bit, 1, "SupportsOptions");
                createInsertCommand.Parameters.Add("@HasOptions", SqlDbType.Bit, 1, "HasOptions");
                createInsertCommand.Parameters.Add("@TipRadius", SqlDbType.Float, 8, "TipRadius");
                createInsertCommand.Parameters.Add("@DraftAngle", SqlDbType.Float, 8, "DraftAngle");
                createInsertCommand.Parameters.Add("@SyncShankNFluteRadius", SqlDbType.Bit, 1, "SyncShankNFluteRadius");
                // CRCOffset, like NumberOfFlutes and the ID columns, is bound as Int, so the row
                // value must convert to a 32-bit integer.
                createInsertCommand.Parameters.Add("@CRCOffset", SqlDbType.Int, 4, "CRCOffset");
                createInsertCommand.Parameters.Add("@Pitch", SqlDbType.Float, 8, "Pitch");
                createInsertCommand.Parameters.Add("@ThreadsPerInch", SqlDbType.Float, 8, "ThreadsPerInch");
                createInsertCommand.Parameters.Add("@InnerCornerRadius", SqlDbType.Float, 8, "InnerCornerRadius");
                createInsertCommand.Parameters.Add("@TipToCornerRadius", SqlDbType.Float, 8, "TipToCornerRadius");
                createInsertCommand.Parameters.Add("@PilotRadius", SqlDbType.Float, 8, "PilotRadius");
                createInsertCommand.Parameters.Add("@PilotLength", SqlDbType.Float, 8, "PilotLength");
                createInsertCommand.Parameters.Add("@BodyLength", SqlDbType.Float, 8, "BodyLength");
                createInsertCommand.Parameters.Add("@BodyRadius", SqlDbType.Float, 8, "BodyRadius");
                createInsertCommand.Parameters.Add("@CuttingLength", SqlDbType.Float, 8, "CuttingLength");
                createInsertCommand.Parameters.Add("@TipAngle", SqlDbType.Float, 8, "TipAngle");
                createInsertCommand.Parameters.Add("@ShoulderRadius", SqlDbType.Float, 8, "ShoulderRadius");
                createInsertCommand.Parameters.Add("@TaperLength", SqlDbType.Float, 8, "TaperLength");
                createInsertCommand.Parameters.Add("@LeadAngle", SqlDbType.Float, 8, "LeadAngle");
                createInsertCommand.Parameters.Add("@NoseRadius", SqlDbType.Float, 8, "NoseRadius");
                createInsertCommand.Parameters.Add("@HeadRadius", SqlDbType.Float, 8, "HeadRadius");
                createInsertCommand.Parameters.Add("@HeadLength", SqlDbType.Float, 8, "HeadLength");
                createInsertCommand.Parameters.Add("@FlatRadius", SqlDbType.Float, 8, "FlatRadius");
                createInsertCommand.Parameters.Add("@ConvexRadius", SqlDbType.Float, 8, "ConvexRadius");
                createInsertCommand.Parameters.Add("@NonCuttingLength", SqlDbType.Float, 8, "NonCuttingLength");
                createInsertCommand.Parameters.Add("@NonCuttingRadius", SqlDbType.Float, 8, "NonCuttingRadius");
                // The parameters from TaperAngle through CenterDrillBellDia appear in this insert
                // but not in the update command below, so this class only writes those columns
                // when a row is first inserted.
                createInsertCommand.Parameters.Add("@TaperAngle", SqlDbType.Float, 8, "TaperAngle");
                createInsertCommand.Parameters.Add("@ProfileRadius", SqlDbType.Float, 8, "ProfileRadius");
                createInsertCommand.Parameters.Add("@MillThreadStyle", SqlDbType.Int, 4, "MillThreadStyle");
                createInsertCommand.Parameters.Add("@NumberOfTeeth", SqlDbType.Int, 4, "NumberOfTeeth");
                createInsertCommand.Parameters.Add("@DrillSizeCboOption", SqlDbType.Int, 4, "DrillSizeCboOption");
                createInsertCommand.Parameters.Add("@CenterDrillType", SqlDbType.Int, 4, "CenterDrillType");
                createInsertCommand.Parameters.Add("@CenterDrillFormRRadH", SqlDbType.Float, 8, "CenterDrillFormRRadH");
                createInsertCommand.Parameters.Add("@CenterDrillFormRRadV", SqlDbType.Float, 8, "CenterDrillFormRRadV");
                createInsertCommand.Parameters.Add("@CenterDrillFormRRad", SqlDbType.Float, 8, "CenterDrillFormRRad");
                createInsertCommand.Parameters.Add("@CenterDrillADraftAngle", SqlDbType.Float, 8, "CenterDrillADraftAngle");
                createInsertCommand.Parameters.Add("@CenterDrillBDraftAngle", SqlDbType.Float, 8, "CenterDrillBDraftAngle");
                createInsertCommand.Parameters.Add("@CenterDrillBSecDraftAngle", SqlDbType.Float, 8, "CenterDrillBSecDraftAngle");
                createInsertCommand.Parameters.Add("@CenterDrillBellDia", SqlDbType.Float, 8, "CenterDrillBellDia");
                // The key of the Tools row, taken from the row like the other values.
                createInsertCommand.Parameters.Add("@ToolID", SqlDbType.Int, 0, "ToolID");
                // Both lets the adapter copy the output parameter and any returned row back into
                // the DataRow. Without this, new rows keep their negative local keys after saving.
                createInsertCommand.UpdatedRowSource = UpdateRowSource.Both;

                return createInsertCommand;
            }
        }

        /// <summary>
        /// Loads every row with no filter. The column list sets the schema FillDataSet sees, so a
        /// column dropped here is also gone from the in-memory table.
        /// </summary>
        public override SqlCommand CreateSelectCommand // Simple Select.
        {
            get
            {
                // There is no WHERE or ORDER BY, so every stored mill tool is read, in whatever
                // order the database returns them.
                var columnList = new StringBuilder();
                columnList.Append("SELECT");
                // ToolID comes first here but third in the insert. Select order only sets column
                // order in a table created from this result, and the parameters find columns by
                // name.
                columnList.Append("  ToolID");
                columnList.Append(", MillToolShankID");
                columnList.Append(", BroachingToolID");
                columnList.Append(", OptionType");
                columnList.Append(", MillToolSpindleDirectionID");
                columnList.Append(", MillToolOrientationID");
                columnList.Append(", MillToolHolderTypeID");
                columnList.Append(", MillToolFrontHolderTypeID");
                columnList.Append(", LeadTip");
                columnList.Append(", TopCornerRadius");
                columnList.Append(", CornerRadius");
                columnList.Append(", Radius");
                columnList.Append(", NumberOfFlutes");
                columnList.Append(", Length");
                columnList.Append(", FluteLength");
                columnList.Append(", FluteRadius");
                columnList.Append(", SupportsOptions");
                columnList.Append(", HasOptions");
                columnList.Append(", TipRadius");
                columnList.Append(", DraftAngle");
                columnList.Append(", SyncShankNFluteRadius");
                columnList.Append(", CRCOffset");
                columnList.Append(", Pitch");
                columnList.Append(", ThreadsPerInch");
                columnList.Append(", InnerCornerRadius");
                columnList.Append(", TipToCornerRadius");
                columnList.Append(", PilotRadius");
                columnList.Append(", PilotLength");
                columnList.Append(", BodyLength");
                columnList.Append(", BodyRadius");
                columnList.Append(", CuttingLength");
                columnList.Append(", TipAngle");
                columnList.Append(", ShoulderRadius");
                columnList.Append(", TaperLength");
                columnList.Append(", LeadAngle");
                columnList.Append(", NoseRadius");
                columnList.Append(", HeadRadius");
                columnList.Append(", HeadLength");
                columnList.Append(", FlatRadius");
                columnList.Append(", ConvexRadius");
                columnList.Append(", NonCuttingLength");
                columnList.Append(", NonCuttingRadius");
                columnList.Append(", TaperAngle");
                columnList.Append(", ProfileRadius");
                // Diameter is read here but is in neither the insert nor the update list, so its
                // in-memory value comes from the database and is never sent back by these
                // commands.
                columnList.Append(", Diameter");
                columnList.Append(", MillThreadStyle");
                columnList.Append(", NumberOfTeeth");
                columnList.Append(", DrillSizeCboOption");
                columnList.Append(", CenterDrillType");
                columnList.Append(", CenterDrillFormRRadH");
                columnList.Append(", CenterDrillFormRRadV");
                columnList.Append(", CenterDrillFormRRad");
                columnList.Append(", CenterDrillADraftAngle");
                columnList.Append(", CenterDrillBDraftAngle");
                columnList.Append(", CenterDrillBSecDraftAngle");
                columnList.Append(", CenterDrillBellDia");
                columnList.Append(" FROM ");
                columnList.Append(DBTableName);
                columnList.Append(";");

                // Each read returns a new command, so changes made to one returned command do not
                // carry over to the next. The adapter holds the instance the constructor assigned
                // to it.
                return new SqlCommand(columnList.ToString(), con);
            }
        }

        /// <summary>
        /// Every non-key column is written on each update, so the in-memory row must carry all of
        /// them. A column missing from the row would send null.
        /// </summary>
        public override SqlCommand CreateUpdateCommand // Update all columns besides the key.
        {
            get
            {
                var columnList = new StringBuilder();
                // The SET list stops at NonCuttingRadius. The columns after it in the select list
                // and Diameter are not written here, so edits to them in memory are not saved by
                // this command.
                columnList.Append("UPDATE " + DBTableName + " SET");
                columnList.Append("  MillToolShankID = @MillToolShankID");
                columnList.Append(", BroachingToolID = @BroachingToolID");
                columnList.Append(", OptionType = @OptionType");
                columnList.Append(", MillToolSpindleDirectionID = @MillToolSpindleDirectionID");
                columnList.Append(", MillToolOrientationID = @MillToolOrientationID");
                columnList.Append(", MillToolHolderTypeID = @MillToolHolderTypeID");
                columnList.Append(", MillToolFrontHolderTypeID = @MillToolFrontHolderTypeID");
                columnList.Append(", LeadTip = @LeadTip");
                columnList.Append(", TopCornerRadius = @TopCornerRadius");
                columnList.Append(", CornerRadius = @CornerRadius");
                columnList.Append(", Radius = @Radius");
                columnList.Append(", NumberOfFlutes = @NumberOfFlutes");
                columnList.Append(", Length = @Length");
                columnList.Append(", FluteLength = @FluteLength");
                columnList.Append(", FluteRadius = @FluteRadius");
                columnList.Append(", SupportsOptions = @SupportsOptions");
                columnList.Append(", HasOptions = @HasOptions");
                columnList.Append(", TipRadius = @TipRadius");
                columnList.Append(", DraftAngle = @DraftAngle");
                columnList.Append(", SyncShankNFluteRadius = @SyncShankNFluteRadius");
                columnList.Append(", CRCOffset = @CRCOffset");
                columnList.Append(", Pitch = @Pitch");
                columnList.Append(", ThreadsPerInch = @ThreadsPerInch");
                columnList.Append(", InnerCornerRadius = @InnerCornerRadius");
                columnList.Append(", TipToCornerRadius = @TipToCornerRadius");
                columnList.Append(", PilotRadius = @PilotRadius");
                columnList.Append(", PilotLength = @PilotLength");
                columnList.Append(", BodyLength = @BodyLength");
                columnList.Append(", BodyRadius = @BodyRadius");
                columnList.Append(", CuttingLength = @CuttingLength");
                columnList.Append(", TipAngle = @TipAngle");
                columnList.Append(", ShoulderRadius = @ShoulderRadius");
                columnList.Append(", TaperLength = @TaperLength");
                columnList.Append(", LeadAngle = @LeadAngle");
                columnList.Append(", NoseRadius = @NoseRadius");
                columnList.Append(", HeadRadius = @HeadRadius");
                columnList.Append(", HeadLength = @HeadLength");
                columnList.Append(", FlatRadius = @FlatRadius");
                columnList.Append(", ConvexRadius = @ConvexRadius");
                columnList.Append(", NonCuttingLength = @NonCuttingLength");
                // The WHERE append that follows starts with spaces, so the text reads
                // "@NonCuttingRadius  WHERE". Without the spaces, the two words would run together
                // into one invalid name.
                columnList.Append(", NonCuttingRadius = @NonCuttingRadius");
                // Rows are matched by key only, with no concurrency check on other columns. The
                // last writer wins.
                columnList.Append("  WHERE ToolID = @ToolID");

                // An update that matches no row affects zero rows, for example when the stored row
                // was removed after the fill. The adapter then raises a concurrency error for that
                // row.
                var createUpdateCommand = new SqlCommand(columnList.ToString(), con)
                                              {
                                                  CommandType = CommandType.Text
                                              };

                // The 41 parameters below mirror the 41 SET items one for one, followed by ToolID.
                // A SET item without its parameter makes SQL Server reject the statement because
                // the variable is not declared.
                createUpdateCommand.Parameters.Add("@MillToolShankID", SqlDbType.Int, 4, "MillToolShankID");
                createUpdateCommand.Parameters.Add("@BroachingToolID", SqlDbType.Int, 4, "BroachingToolID");
                createUpdateCommand.Parameters.Add("@OptionType", SqlDbType.Int, 4, "OptionType");
                createUpdateCommand.Parameters.Add("@MillToolSpindleDirectionID", SqlDbType.Int, 4, "MillToolSpindleDirectionID");
                createUpdateCommand.Parameters.Add("@MillToolOrientationID", SqlDbType.Int, 4, "MillToolOrientationID");
                createUpdateCommand.Parameters.Add("@MillToolHolderTypeID", SqlDbType.Int, 4, "MillToolHolderTypeID");
                createUpdateCommand.Parameters.Add("@MillToolFrontHolderTypeID", SqlDbType.Int, 4, "MillToolFrontHolderTypeID");
                createUpdateCommand.Parameters.Add("@LeadTip", SqlDbType.Float, 8, "LeadTip");
                createUpdateCommand.Parameters.Add("@TopCornerRadius", SqlDbType.Float, 8, "TopCornerRadius");
                createUpdateCommand.Parameters.Add("@CornerRadius", SqlDbType.Float, 8, "CornerRadius");
                createUpdateCommand.Parameters.Add("@Radius", SqlDbType.Float, 8, "Radius");
                createUpdateCommand.Parameters.Add("@NumberOfFlutes", SqlDbType.Int, 4, "NumberOfFlutes");
                createUpdateCommand.Parameters.Add("@Length", SqlDbType.Float, 8, "Length");
                createUpdateCommand.Parameters.Add("@FluteLength", SqlDbType.Float, 8, "FluteLength");
                createUpdateCommand.Parameters.Add("@FluteRadius", SqlDbType.Float, 8, "FluteRadius");
                createUpdateCommand.Parameters.Add("@SupportsOptions", SqlDbType.Bit, 1, "SupportsOptions");
                createUpdateCommand.Parameters.Add("@HasOptions", SqlDbType.Bit, 1, "HasOptions");
                createUpdateCommand.Parameters.Add("@TipRadius", SqlDbType.Float, 8, "TipRadius");
                createUpdateCommand.Parameters.Add("@DraftAngle", SqlDbType.Float, 8, "DraftAngle");
                createUpdateCommand.Parameters.Add("@SyncShankNFluteRadius", SqlDbType.Bit, 1, "SyncShankNFluteRadius");
                createUpdateCommand.Parameters.Add("@CRCOffset", SqlDbType.Int, 4, "CRCOffset");
                createUpdateCommand.Parameters.Add("@Pitch", SqlDbType.Float, 8, "Pitch");
                createUpdateCommand.Parameters.Add("@ThreadsPerInch", SqlDbType.Float, 8, "ThreadsPerInch");
                createUpdateCommand.Parameters.Add("@InnerCornerRadius", SqlDbType.Float, 8, "InnerCornerRadius");
                createUpdateCommand.Parameters.Add("@TipToCornerRadius", SqlDbType.Float, 8, "TipToCornerRadius");
                createUpdateCommand.Parameters.Add("@PilotRadius", SqlDbType.Float, 8, "PilotRadius");
                createUpdateCommand.Parameters.Add("@PilotLength", SqlDbType.Float, 8, "PilotLength");
                createUpdateCommand.Parameters.Add("@BodyLength", SqlDbType.Float, 8, "BodyLength");
                createUpdateCommand.Parameters.Add("@BodyRadius", SqlDbType.Float, 8, "BodyRadius");
                createUpdateCommand.Parameters.Add("@CuttingLength", SqlDbType.Float, 8, "CuttingLength");
                createUpdateCommand.Parameters.Add("@TipAngle", SqlDbType.Float, 8, "TipAngle");
                createUpdateCommand.Parameters.Add("@ShoulderRadius", SqlDbType.Float, 8, "ShoulderRadius");
                createUpdateCommand.Parameters.Add("@TaperLength", SqlDbType.Float, 8, "TaperLength");
                createUpdateCommand.Parameters.Add("@LeadAngle", SqlDbType.Float, 8, "LeadAngle");
                createUpdateCommand.Parameters.Add("@NoseRadius", SqlDbType.Float, 8, "NoseRadius");
                createUpdateCommand.Parameters.Add("@HeadRadius", SqlDbType.Float, 8, "HeadRadius");
                createUpdateCommand.Parameters.Add("@HeadLength", SqlDbType.Float, 8, "HeadLength");
                createUpdateCommand.Parameters.Add("@FlatRadius", SqlDbType.Float, 8, "FlatRadius");
                createUpdateCommand.Parameters.Add("@ConvexRadius", SqlDbType.Float, 8, "ConvexRadius");
                createUpdateCommand.Parameters.Add("@NonCuttingLength", SqlDbType.Float, 8, "NonCuttingLength");
                createUpdateCommand.Parameters.Add("@NonCuttingRadius", SqlDbType.Float, 8, "NonCuttingRadius");
                // The Original version matches the stored row even if the key was edited in
                // memory.
                createUpdateCommand.Parameters.Add("@ToolID", SqlDbType.Int, 0, "ToolID").SourceVersion = DataRowVersion.Original;
                // Lets the adapter refresh the DataRow from any output values after the update.
                createUpdateCommand.UpdatedRowSource = UpdateRowSource.Both;

                return createUpdateCommand;
            }
        }

        /// <summary>
        /// Marks the row as Deleted in the DataSet only. The database row goes away on the next
        /// adapter Update.
        /// </summary>
        public static void DeleteByToolID(DataSet ds, Int32 id)
        {
            // Find needs the view to be sorted on the searched column, so the Sort here is
            // required for the lookup.
            var dv = new DataView(ds.Tables[TableName]) { Sort = "ToolID" };
            // Find returns the row's index in the sorted view, or -1 when no visible row has this
            // ToolID, and then the indexer on the next line throws. Rows already marked Deleted
            // are not in the default view, so deleting the same id twice fails here.
            int index = dv.Find(id);
            // Deleting a loaded row marks it Deleted. A row added locally and never saved is
            // removed outright instead, so no DELETE is sent for it.
            dv[index].Delete();
        }

        /// <summary>
        /// Runs the base fill first, because the ToolID column only exists once the schema is
        /// loaded.
        /// </summary>
        public override void FillDataSet(DataSet ds)
        {
            base.FillDataSet(ds);

            // PrimaryKey takes an array of columns, and ToolID alone fills this one-element array.
            var keys = new DataColumn[1];

            // If the loaded table has no ToolID column, this returns null and the next line throws
            // a NullReferenceException. Dropping ToolID from the select list would cause that.
            DataColumn keyColumn = ds.Tables[Name].Columns["ToolID"];
            // New in-memory rows count down from -1 (-1, -2, -3, ...). Database identities are
            // positive, so local keys never collide with loaded ones until the insert returns the
            // real ID.
            keyColumn.AutoIncrement = true;
            // Worked example: after a fill that loads ToolIDs 12 and 40, three new local rows get
            // -1, -2 and -3.
            keyColumn.AutoIncrementSeed = -1;
            // The step must stay negative along with the seed. A positive step from -1 would
            // produce 0, 1, 2 and could then meet loaded keys.
            keyColumn.AutoIncrementStep = -1;
            keys[0] = keyColumn;
            // A primary key enables Rows.Find and keeps in-memory ToolIDs unique. Adding a
            // duplicate key throws.
            ds.Tables[Name].PrimaryKey = keys;
        }

        /// <summary>
        /// Both tables must already be in the DataSet. Calling this twice throws, because the
        /// relation name and the added column already exist.
        /// </summary>
        public static void FK_MillTools_MillToolFrontHolderTypes(DataSet ds)
        {
            // Parent side, the lookup table's ID column. If that table is not in the DataSet,
            // ds.Tables returns null and this line throws.
            var column1 = ds.Tables[MillToolFrontHolderTypes.TableName].Columns["MillToolFrontHolderTypeID"];
            // Child side, the column of the same name in MillTools. The two columns must have the
            // same data type, or the relation constructor throws.
            var column2 = ds.Tables[TableName].Columns["MillToolFrontHolderTypeID"];
            // A DataRelation adds a foreign key constraint by default, so each child ID must exist
            // in the parent table or be null when the relation is added and when rows change.
            var relation = new DataRelation(MillTools_MillToolFrontHolderTypes, column1, column2);
            // Once the relation is added, deleting a front holder type row also deletes the
            // MillTools rows that refer to it, because a ForeignKeyConstraint's default delete
            // rule is Cascade.
            ds.Relations.Add(relation);
            // Read-only expression column showing the parent's Name. It is null when the row has
            // no matching parent.
            ds.Tables[TableName].Columns.Add("MillToolFrontHolderType", Type.GetType("System.String"), "Parent(" + MillTools_MillToolFrontHolderTypes + ").Name");
        }

        /// <summary>
        /// Same pattern as the front holder relation: the parent table must be loaded first, and
        /// this method may run only once per DataSet.
        /// </summary>
        public static void FK_MillTools_MillToolHolderTypes(DataSet ds)
        {
            var column1 = ds.Tables[MillToolHolderTypes.TableName].Columns["MillToolHolderTypeID"];
            var column2 = ds.Tables[TableName].Columns["MillToolHolderTypeID"];
            // The parent column comes first and the child second. Swapping them would make
            // MillTools the parent, and Parent(...) in the expression would then point the other
            // way.
            var relation = new DataRelation(MillTools_MillToolHolderTypes, column1, column2);
            ds.Relations.Add(relation);
            // Expression columns are computed and read-only. No insert or update parameter maps to
            // this column, so its value never reaches the database.
            ds.Tables[TableName].Columns.Add("MillToolHolderType", Type.GetType("System.String"), "Parent(" + MillTools_MillToolHolderTypes + ").Name");
        }

        /// <summary>
        /// Same pattern: the orientation lookup table must be present before this runs.
        /// </summary>
        public static void FK_MillTools_MillToolOrientations(DataSet ds)
        {
            // ds.Tables is searched by name, so MillToolOrientations.TableName must equal the name
            // under which that table was filled.
            var column1 = ds.Tables[MillToolOrientations.TableName].Columns["MillToolOrientationID"];
            var column2 = ds.Tables[TableName].Columns["MillToolOrientationID"];
            var relation = new DataRelation(MillTools_MillToolOrientations, column1, column2);
            ds.Relations.Add(relation);
            // Type.GetType("System.String") gives the same type as typeof(string), and the
            // parent's Name is converted to it.
            ds.Tables[TableName].Columns.Add("MillToolOrientation", Type.GetType("System.String"), "Parent(" + MillTools_MillToolOrientations + ").Name");
        }

        /// <summary>
        /// Same pattern: the spindle direction lookup table must be present before this runs.
        /// </summary>
        public static void FK_MillTools_MillToolSpindleDirections(DataSet ds)
        {
            var column1 = ds.Tables[MillToolSpindleDirections.TableName].Columns["MillToolSpindleDirectionID"];
            var column2 = ds.Tables[TableName].Columns["MillToolSpindleDirectionID"];
            var relation = new DataRelation(MillTools_MillToolSpindleDirections, column1, column2);
            // Like the other three relations, this one adds a unique constraint on the parent ID
            // column when none exists. Duplicate IDs in the lookup table therefore make the add
            // fail.
            ds.Relations.Add(relation);
            // The four FK_ methods use distinct relation names and distinct column names, so they
            // can run in any order relative to one another, as long as each runs once per DataSet.
            ds.Tables[TableName].Columns.Add("MillToolSpindleDirection", Type.GetType("System.String"), "Parent(" + MillTools_MillToolSpindleDirections + ").Name");
        }
    }
}
