/*
 * Maps the ProbeTools table between SQL Server and a DataSet table keyed by ToolID. The
 * constructor builds a SqlDataAdapter whose select, insert, update and delete commands all bind
 * parameters to DataRow columns of the same name. The base class's Insert, Update and Delete then
 * push Added, Modified or Deleted rows through that adapter. After FillDataSet has loaded this
 * table and the lookup tables, the static FK_ methods each add one DataRelation to a lookup table,
 * plus a computed column showing the parent's Name. DeleteByToolID marks a single in-memory row
 * for deletion, and the deletion reaches the database only when the adapter is run later.
 */
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace ToolManager.Database.Tables
{
    /// <summary>
    /// 
    /// </summary>
    public class ProbeTools : Table
    {
        /// <summary>
        /// 
        /// </summary>
        public static string DBTableName = "dbo.ProbeTools";

        /// <summary>
        /// 
        /// </summary>
        public static string ProbeTools_MillToolFrontHolderTypes = "FK_ProbeTools_MillToolFrontHolderTypes";

        /// <summary>
        /// 
        /// </summary>
        public static string ProbeTools_MillToolHolderTypes = "FK_ProbeTools_MillToolHolderTypes";

        /// <summary>
        /// 
        /// </summary>
        public static string ProbeTools_MillToolOrientations = "FK_ProbeTools_MillToolOrientations";

        /// <summary>
        /// 
        /// </summary>
        public static string ProbeTools_MillToolVectorOrientations = "FK_ProbeTools_MillToolVectorOrientations";

        /// <summary>
        /// 
        /// </summary>
        public static string ProbeTools_ToolHolderTypes = "FK_ProbeTools_ToolHolderTypes";

        /// <summary>
        /// 
        /// </summary>
        public static string TableName = "ProbeTools";

        /// <summary>
        /// 
        /// </summary>
        /// <param name="objds"></param>
        /// <param name="objcon"></param>
        public ProbeTools(DataSet objds, SqlConnection objcon)
        {
            // data adapter
            da = new SqlDataAdapter();

            // connection to the database
            con = objcon;

            // Select, Update, Insert, Delete Commands
            if (CreateSelectCommand != null)
            {
                // All four commands are overridden here, so every branch assigns. Each getter call
                // builds a fresh command, so the command kept is the one built by the assignment,
                // not by the null check.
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
        /// 
        /// </summary>
        public override SqlCommand CreateDeleteCommand
        {
            get
            {
                // The row is matched by ToolID alone, so the delete removes at most the one row
                // with that key.
                SqlCommand cmd = new SqlCommand("DELETE FROM " + DBTableName + " WHERE ToolID = @ToolID;", con);
                // The Original version makes the WHERE use the ToolID as it was loaded, which is
                // the only value a Deleted row still carries.
                cmd.Parameters.Add("@ToolID", SqlDbType.Int, 0, "ToolID").SourceVersion = DataRowVersion.Original;
                return cmd;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        public override SqlCommand CreateInsertCommand
        {
            get
            {
                // The column list and the VALUES list are appended in the same order, so a column
                // added to one list must be added at the same position in the other.
                StringBuilder sb = new StringBuilder();
                sb.Append("INSERT INTO " + DBTableName + " (");
                sb.Append("  ProbeToolShankID");
                sb.Append(", ToolID");
                sb.Append(", ProbeToolShankTypeID");
                sb.Append(", ProbeToolOrientationID");
                sb.Append(", ProbeToolVectorOrientationID");
                sb.Append(", ProbeToolHolderTypeID");
                sb.Append(", ProbeToolFrontHolderTypeID");
                sb.Append(", ProbeToolToolHolderTypeID");
                sb.Append(", ShankRad");
                sb.Append(", ShankLen");
                sb.Append(", Len");
                sb.Append(", TipLen");
                sb.Append(", TipRad");
                sb.Append(", MaxDeflection");
                sb.Append(", ProbeCRCOffset");
                sb.Append(", RawCRCOffset");
                sb.Append(", ProbeTypeString");
                sb.Append(", ProbePostTypeString");
                sb.Append(", EffectiveToolLen");
                sb.Append(", StickOutLen");
                sb.Append(", ZOffset");
                sb.Append(") VALUES (");
                sb.Append("  @ProbeToolShankID");
                sb.Append(", @ToolID");
                sb.Append(", @ProbeToolShankTypeID");
                sb.Append(", @ProbeToolOrientationID");
                sb.Append(", @ProbeToolVectorOrientationID");
                sb.Append(", @ProbeToolHolderTypeID");
                sb.Append(", @ProbeToolFrontHolderTypeID");
                sb.Append(", @ProbeToolToolHolderTypeID");
                sb.Append(", @ShankRad");
                sb.Append(", @ShankLen");
                sb.Append(", @Len");
                sb.Append(", @TipLen");
                sb.Append(", @TipRad");
                sb.Append(", @MaxDeflection");
                sb.Append(", @ProbeCRCOffset");
                sb.Append(", @RawCRCOffset");
                sb.Append(", @ProbeTypeString");
                sb.Append(", @ProbePostTypeString");
                sb.Append(", @EffectiveToolLen");
                sb.Append(", @StickOutLen");
                sb.Append(", @ZOffset");
                // ToolID is not an identity here: it is the key of the Tools row this probe row
                // belongs to, so it is sent as a value.
                sb.Append(")");

                // Parameters are bound by name, so the order of the Add calls below does not have
                // to match the SQL text.
                SqlCommand cmd = new SqlCommand(sb.ToString(), con)
                {
                    CommandType = CommandType.Text
                };
                // Each parameter's last argument is the DataTable column the adapter reads for
                // every row. Ints use size 4 and floats size 8, matching their fixed widths.
                cmd.Parameters.Add("@ProbeToolShankID", SqlDbType.Int, 4, "ProbeToolShankID");
                cmd.Parameters.Add("@ProbeToolShankTypeID", SqlDbType.Int, 4, "ProbeToolShankTypeID");
                cmd.Parameters.Add("@ProbeToolOrientationID", SqlDbType.Int, 4, "ProbeToolOrientationID");
                cmd.Parameters.Add("@ProbeToolVectorOrientationID", SqlDbType.Int, 4, "ProbeToolVectorOrientationID");
                cmd.Parameters.Add("@ProbeToolHolderTypeID", SqlDbType.Int, 4, "ProbeToolHolderTypeID");
                cmd.Parameters.Add("@ProbeToolFrontHolderTypeID", SqlDbType.Int, 4, "ProbeToolFrontHolderTypeID");
                cmd.Parameters.Add("@ProbeToolToolHolderTypeID", SqlDbType.Int, 4, "ProbeToolToolHolderTypeID");
                cmd.Parameters.Add("@ShankRad", SqlDbType.Float, 8, "ShankRad");
                cmd.Parameters.Add("@ShankLen", SqlDbType.Float, 8, "ShankLen");
                cmd.Parameters.Add("@Len", SqlDbType.Float, 8, "Len");
                cmd.Parameters.Add("@TipLen", SqlDbType.Float, 8, "TipLen");
                cmd.Parameters.Add("@TipRad", SqlDbType.Float, 8, "TipRad");
                cmd.Parameters.Add("@MaxDeflection", SqlDbType.Float, 8, "MaxDeflection");
                cmd.Parameters.Add("@ProbeCRCOffset", SqlDbType.Int, 4, "ProbeCRCOffset");
                cmd.Parameters.Add("@RawCRCOffset", SqlDbType.Int, 4, "RawCRCOffset");
                // The two probe type strings are sent as VarChar with a size of 512.
                cmd.Parameters.Add("@ProbeTypeString", SqlDbType.VarChar, 512, "ProbeTypeString");
                cmd.Parameters.Add("@ProbePostTypeString", SqlDbType.VarChar, 512, "ProbePostTypeString");
                cmd.Parameters.Add("@EffectiveToolLen", SqlDbType.Float, 8, "EffectiveToolLen");
                cmd.Parameters.Add("@StickOutLen", SqlDbType.Float, 8, "StickOutLen");
                cmd.Parameters.Add("@ZOffset", SqlDbType.Float, 8, "ZOffset");
                // Size 0 on an Int parameter is ignored because the type has a fixed width.
                cmd.Parameters.Add("@ToolID", SqlDbType.Int, 0, "ToolID");

                // The INSERT returns no rows and has no output parameter, so nothing is copied
                // back and the row keeps the ToolID it was sent with.
                cmd.UpdatedRowSource = UpdateRowSource.Both;
                return cmd;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        public override SqlCommand CreateSelectCommand
        {
            get
            {
                // The selected columns become the DataTable's columns, and their names must match
                // the source column names used by the insert and update parameters.
                StringBuilder strSelect = new StringBuilder();
                strSelect.Append("SELECT");
                strSelect.Append("  ToolID");
                strSelect.Append(", ProbeToolShankID");
                strSelect.Append(", ProbeToolShankTypeID");
                strSelect.Append(", ProbeToolOrientationID");
                strSelect.Append(", ProbeToolVectorOrientationID");
                strSelect.Append(", ProbeToolHolderTypeID");
                strSelect.Append(", ProbeToolFrontHolderTypeID");
                strSelect.Append(", ProbeToolToolHolderTypeID");
                strSelect.Append(", ShankRad");
                strSelect.Append(", ShankLen");
                strSelect.Append(", Len");
                strSelect.Append(", TipLen");
                strSelect.Append(", TipRad");
                strSelect.Append(", MaxDeflection");
                strSelect.Append(", ProbeCRCOffset");
                strSelect.Append(", RawCRCOffset");
                strSelect.Append(", ProbeTypeString");
                strSelect.Append(", ProbePostTypeString");
                strSelect.Append(", EffectiveToolLen");
                strSelect.Append(", StickOutLen");
                strSelect.Append(", ZOffset");
                strSelect.Append(" FROM ");
                strSelect.Append(DBTableName);
                strSelect.Append(";");
                return new SqlCommand(strSelect.ToString(), con);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        public override SqlCommand CreateUpdateCommand
        {
            get
            {
                // Every stored column except ToolID is overwritten, so an update sends the whole
                // row, not just the changed fields.
                StringBuilder sb = new StringBuilder();
                sb.Append("UPDATE " + DBTableName + " SET");
                sb.Append("  ProbeToolShankID = @ProbeToolShankID");
                sb.Append(", ProbeToolShankTypeID = @ProbeToolShankTypeID");
                sb.Append(", ProbeToolOrientationID = @ProbeToolOrientationID");
                sb.Append(", ProbeToolVectorOrientationID = @ProbeToolVectorOrientationID");
                sb.Append(", ProbeToolHolderTypeID = @ProbeToolHolderTypeID");
                sb.Append(", ProbeToolFrontHolderTypeID = @ProbeToolFrontHolderTypeID");
                sb.Append(", ProbeToolToolHolderTypeID = @ProbeToolToolHolderTypeID");
                sb.Append(", ShankRad = @ShankRad");
                sb.Append(", ShankLen = @ShankLen");
                sb.Append(", Len = @Len");
                sb.Append(", TipLen = @TipLen");
                sb.Append(", TipRad = @TipRad");
                sb.Append(", MaxDeflection = @MaxDeflection");
                sb.Append(", ProbeCRCOffset = @ProbeCRCOffset");
                sb.Append(", RawCRCOffset = @RawCRCOffset");
                sb.Append(", ProbeTypeString = @ProbeTypeString");
                sb.Append(", ProbePostTypeString = @ProbePostTypeString");
                sb.Append(", EffectiveToolLen = @EffectiveToolLen");
                sb.Append(", StickOutLen = @StickOutLen");
                sb.Append(", ZOffset = @ZOffset");
                // The key column is never changed by this command; it only picks the row.
                sb.Append("  WHERE ToolID = @ToolID");

                SqlCommand cmd = new SqlCommand(sb.ToString(), con)
                {
                    CommandType = CommandType.Text
                };
                cmd.Parameters.Add("@ProbeToolShankID", SqlDbType.Int, 4, "ProbeToolShankID");
                cmd.Parameters.Add("@ProbeToolShankTypeID", SqlDbType.Int, 4, "ProbeToolShankTypeID");
                cmd.Parameters.Add("@ProbeToolOrientationID", SqlDbType.Int, 4, "ProbeToolOrientationID");
                cmd.Parameters.Add("@ProbeToolVectorOrientationID", SqlDbType.Int, 4, "ProbeToolVectorOrientationID");
                cmd.Parameters.Add("@ProbeToolHolderTypeID", SqlDbType.Int, 4, "ProbeToolHolderTypeID");
                cmd.Parameters.Add("@ProbeToolFrontHolderTypeID", SqlDbType.Int, 4, "ProbeToolFrontHolderTypeID");
                cmd.Parameters.Add("@ProbeToolToolHolderTypeID", SqlDbType.Int, 4, "ProbeToolToolHolderTypeID");
                cmd.Parameters.Add("@ShankRad", SqlDbType.Float, 8, "ShankRad");
                cmd.Parameters.Add("@ShankLen", SqlDbType.Float, 8, "ShankLen");
                cmd.Parameters.Add("@Len", SqlDbType.Float, 8, "Len");
                cmd.Parameters.Add("@TipLen", SqlDbType.Float, 8, "TipLen");
                cmd.Parameters.Add("@TipRad", SqlDbType.Float, 8, "TipRad");
                cmd.Parameters.Add("@MaxDeflection", SqlDbType.Float, 8, "MaxDeflection");
                cmd.Parameters.Add("@ProbeCRCOffset", SqlDbType.Int, 4, "ProbeCRCOffset");
                cmd.Parameters.Add("@RawCRCOffset", SqlDbType.Int, 4, "RawCRCOffset");
                cmd.Parameters.Add("@ProbeTypeString", SqlDbType.VarChar, 512, "ProbeTypeString");
                cmd.Parameters.Add("@ProbePostTypeString", SqlDbType.VarChar, 512, "ProbePostTypeString");
                cmd.Parameters.Add("@EffectiveToolLen", SqlDbType.Float, 8, "EffectiveToolLen");
                cmd.Parameters.Add("@StickOutLen", SqlDbType.Float, 8, "StickOutLen");
                cmd.Parameters.Add("@ZOffset", SqlDbType.Float, 8, "ZOffset");
                // Using the Original ToolID lets the update find the stored row even if ToolID was
                // changed in memory after loading.
                cmd.Parameters.Add("@ToolID", SqlDbType.Int, 0, "ToolID").SourceVersion = DataRowVersion.Original;

                // The UPDATE produces no result set or output values, so setting Both leaves the
                // row's values as the client sent them.
                cmd.UpdatedRowSource = UpdateRowSource.Both;
                return cmd;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        public override string DBName => DBTableName;

        /// <summary>
        /// 
        /// </summary>
        public override string Name => TableName;

        /// <summary>
        /// 
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="id"></param>
        public static void DeleteByToolID(DataSet ds, int id)
        {
            // Find needs a view sorted on the searched column. Sorting on ToolID makes
            // dvw.Find(id) return the view index of the row with that key.
            DataView dvw = new DataView(ds.Tables[TableName])
            {
                Sort = "ToolID"
            };
            // If no row has this ToolID, Find returns -1 and the view indexer throws.
            DataRowView drw = dvw[dvw.Find(id)];
            // A row loaded from the database is only marked Deleted and is removed on the server
            // when Table.Delete or Table.Update sends it. A row that was Added and never saved is
            // dropped from the table at once.
            drw.Delete();
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="ds"></param>
        public override void FillDataSet(DataSet ds)
        {
            // The base fill adds a new DataTable named ProbeTools to the DataSet, so calling this
            // twice on the same DataSet would try to add a second table with the same name.
            base.FillDataSet(ds);
            DataColumn dcolTool = ds.Tables[Name].Columns["ToolID"];
            dcolTool.AutoIncrement = true;
            // With seed -1 and step -1, rows added without a ToolID get -1, then -2, then -3.
            // These can never clash with the positive keys loaded from the database.
            dcolTool.AutoIncrementSeed = -1;
            dcolTool.AutoIncrementStep = -1;
            // The primary key makes ToolID unique in memory, which DeleteByToolID and any
            // Rows.Find lookup rely on.
            ds.Tables[Name].PrimaryKey = new DataColumn[] { dcolTool };
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="ds"></param>
        public static void FK_ProbeTools_MillToolFrontHolderTypes(DataSet ds)
        {
            // The lookup table must already be loaded into this DataSet; otherwise the Tables
            // indexer yields null and reading Columns throws.
            DataColumn parentCol = ds.Tables[MillToolFrontHolderTypes.TableName].Columns["MillToolFrontHolderTypeID"];
            DataColumn childCol = ds.Tables[TableName].Columns["ProbeToolFrontHolderTypeID"];
            // This constructor also creates constraints: a unique constraint on the parent ID and
            // a foreign key on the child column. A probe row whose holder type ID has no parent
            // row therefore makes Relations.Add throw while constraints are enforced.
            DataRelation relation = new DataRelation(ProbeTools_MillToolFrontHolderTypes, parentCol, childCol);

            ds.Relations.Add(relation);
            // The new column is computed from the related parent row's Name and is null when the
            // child ID is null. It is not among the command parameters, so it is never sent to the
            // database.
            ds.Tables[TableName].Columns.Add("ProbeToolFrontHolderType", typeof(string),
                                             "Parent(" + ProbeTools_MillToolFrontHolderTypes + ").Name");
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="ds"></param>
        public static void FK_ProbeTools_MillToolHolderTypes(DataSet ds)
        {
            // The relation and computed column here follow the same pattern, using the holder type
            // lookup table as the parent.
            DataColumn parentCol = ds.Tables[MillToolHolderTypes.TableName].Columns["MillToolHolderTypeID"];
            DataColumn childCol = ds.Tables[TableName].Columns["ProbeToolHolderTypeID"];
            DataRelation relation = new DataRelation(ProbeTools_MillToolHolderTypes, parentCol, childCol);

            ds.Relations.Add(relation);
            ds.Tables[TableName].Columns.Add("ProbeToolHolderType", typeof(string),
                                             "Parent(" + ProbeTools_MillToolHolderTypes + ").Name");
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="ds"></param>
        public static void FK_ProbeTools_MillToolOrientations(DataSet ds)
        {
            // ProbeToolOrientationID is checked against MillToolOrientations, and the parent's
            // Name is shown in the MillToolOrientation column.
            DataColumn parentCol = ds.Tables[MillToolOrientations.TableName].Columns["MillToolOrientationID"];
            DataColumn childCol = ds.Tables[TableName].Columns["ProbeToolOrientationID"];
            DataRelation relation = new DataRelation(ProbeTools_MillToolOrientations, parentCol, childCol);

            ds.Relations.Add(relation);
            ds.Tables[TableName].Columns.Add("MillToolOrientation", typeof(string),
                                             "Parent(" + ProbeTools_MillToolOrientations + ").Name");
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="ds"></param>
        public static void FK_ProbeTools_MillToolVectorOrientations(DataSet ds)
        {
            // The vector orientation ID uses the same MillToolOrientations table as its parent. A
            // second relation name and a second computed column keep the two links apart.
            DataColumn parentCol = ds.Tables[MillToolOrientations.TableName].Columns["MillToolOrientationID"];
            DataColumn childCol = ds.Tables[TableName].Columns["ProbeToolVectorOrientationID"];
            DataRelation relation = new DataRelation(ProbeTools_MillToolVectorOrientations, parentCol, childCol);

            // Relation names must be unique in a DataSet, so each FK_ method can succeed only once
            // per DataSet.
            ds.Relations.Add(relation);
            ds.Tables[TableName].Columns.Add("MillToolVectorOrientation", typeof(string),
                                             "Parent(" + ProbeTools_MillToolVectorOrientations + ").Name");
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="ds"></param>
        public static void FK_ProbeTools_ToolHolderTypes(DataSet ds)
        {
            // The probe's tool holder type is linked to the shared ToolHolderTypes table, not to a
            // mill-specific one.
            DataColumn parentCol = ds.Tables[ToolHolderTypes.TableName].Columns["ToolHolderTypeID"];
            DataColumn childCol = ds.Tables[TableName].Columns["ProbeToolToolHolderTypeID"];
            DataRelation relation = new DataRelation(ProbeTools_ToolHolderTypes, parentCol, childCol);

            ds.Relations.Add(relation);
            // Adding this column a second time would throw, because the table already has a column
            // with this name.
            ds.Tables[TableName].Columns.Add("ProbeToolToolHolderType", typeof(string),
                                             "Parent(" + ProbeTools_ToolHolderTypes + ").Name");
        }
    }
}
