/*
 * Builds one database tool row per type the model maps, writes the rows to a fresh test database
 * and reloads them, then checks the tool objects built from those rows. xUnit creates
 * ToolRowsFixture once and shares it with every test in ToolModelTests, and its Dispose deletes
 * the three files it made. The row tests go from row to tool with GetToolFromDataRow and back with
 * ToDataRow. The part tests export a tool with ToGibbs at a position from GetFreeTool and import
 * it from that same position with GetToolFromGibbs. Tools are compared by Differences, which
 * flattens their public properties through Values, and tests that import form tools delete the
 * files the import creates.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using JalnoVia.Managed;
using JalnoVia.PelveTo;
using ToolManager.Database;
using ToolManager.FileSystem;
using ToolManager.Tools;
using Xunit;

namespace ToolManager.Tests
{
    /// <summary>
    /// The tool rows of a test database: one tool of every type the model maps, written with the
    /// program's InsertAll and read back as the program loads them (dbo.GetTools).
    /// </summary>
    public class ToolRowsFixture : IDisposable
    {
        /// <summary>
        /// Every tool type GetToolFromDataRow maps, with the class it must build.
        /// </summary>
        public static readonly (ToolTypes Type, Type Class)[] Classes =
        {
            (ToolTypes.REMT, typeof(RoughEndMill)), (ToolTypes.FEMT, typeof(FinishEndMill)), (ToolTypes.BEMT, typeof(BallEndMill)),
            (ToolTypes.ShellMT, typeof(ShellMill)), (ToolTypes.FaceMT, typeof(FaceMill)), (ToolTypes.KeyCutMT, typeof(KeyCutter)),
            (ToolTypes.DrillMT, typeof(Drill)), (ToolTypes.CenterDrillMT, typeof(CenterDrill)), (ToolTypes.SpotDrillMT, typeof(SpotDrill)),
            (ToolTypes.BoreMT, typeof(Bore)), (ToolTypes.TapMT, typeof(Tap)), (ToolTypes.CounterSinkMT, typeof(CounterSink)),
            (ToolTypes.ReamerMT, typeof(Reamer)), (ToolTypes.SpotFaceMT, typeof(SpotFaceTool)), (ToolTypes.FlyCutMT, typeof(FlyCutter)),
            (ToolTypes.ThrdMillHalfProfMT, typeof(ThreadMill)), (ToolTypes.BackBoreMT, typeof(BackBore)), (ToolTypes.RigidTapMT, typeof(RigidTap)),
            (ToolTypes.RoundOverMT, typeof(RoundOver)), (ToolTypes._2DFormMT, typeof(Mill2DForm)), (ToolTypes._3DFormMT, typeof(Mill3DForm)),
            (ToolTypes.ThrdMillFullProfMT, typeof(FullProfileThreadMill)), (ToolTypes.LolliMT, typeof(Lollipop)), (ToolTypes.ConvexTipMT, typeof(ConvexTipMill)),
            (ToolTypes.TangentMT, typeof(TangentMill)), (ToolTypes.BarrelMT, typeof(BarrelMill)), (ToolTypes.TaperedBarrelMT, typeof(TaperedBarrelMill)),
            (ToolTypes.DoveTailMT, typeof(DoveTailMill)),
            (ToolTypes._80DiaCLT, typeof(C_80Diamond)), (ToolTypes._55DiaDLT, typeof(D_55Diamond)), (ToolTypes._35DiaVLT, typeof(V_35Diamond)),
            (ToolTypes.RoundRLT, typeof(R_Round)), (ToolTypes.SquareSLT, typeof(S_Square)), (ToolTypes.TriangleTLT, typeof(T_Triangle)),
            (ToolTypes.TrigonWLT, typeof(W_Trigon)), (ToolTypes.PentagonPLT, typeof(P_Pentagon)), (ToolTypes.Parallel55KLT, typeof(K_Parallel)),
            (ToolTypes.RectangleLLT, typeof(L_Rectangle)), (ToolTypes.GrooveLT, typeof(GroovingLathe)), (ToolTypes.CutOffLT, typeof(CutOffLathe)),
            (ToolTypes.ThreadNLT, typeof(N_Thread)), (ToolTypes.ThreadLLT, typeof(LT_Thread)), (ToolTypes.ProfileVNLT, typeof(VN_Profile)),
            (ToolTypes._2DFormLT, typeof(Lathe2DForm)), (ToolTypes._3DFormLT, typeof(Lathe3DForm)), (ToolTypes.UtilLT, typeof(UtilLT)),
            (ToolTypes._75DiaELT, typeof(E_75Diamond)), (ToolTypes.PrimeA, typeof(CoroTurnPrimeA)), (ToolTypes.PrimeB, typeof(CoroTurnPrimeB)),
            (ToolTypes.linHexBrch, typeof(BroachingTool)), (ToolTypes.linKeyBrch, typeof(BroachingTool)), (ToolTypes.linChamBrch, typeof(BroachingTool)),
            (ToolTypes.linCornBrch, typeof(BroachingTool)), (ToolTypes.linHexalBrch, typeof(BroachingTool)), (ToolTypes.lin2DfrmBrch, typeof(BroachingTool)),
            (ToolTypes.lin3DfrmBrch, typeof(BroachingTool)), (ToolTypes.rotHexBrch, typeof(BroachingTool)), (ToolTypes.rotDblHexBrch, typeof(BroachingTool)),
            (ToolTypes.rotRetBrch, typeof(BroachingTool)), (ToolTypes.rotHexalBrch, typeof(BroachingTool)), (ToolTypes.rotExtHexRotBrch, typeof(BroachingTool)),
            (ToolTypes.rot2DfrmBrch, typeof(BroachingTool)), (ToolTypes.rot3DfrmBrch, typeof(BroachingTool)),
            (ToolTypes.BallPT, typeof(ProbeTool)), (ToolTypes.DiscPT, typeof(ProbeTool)), (ToolTypes.CylinderPT, typeof(ProbeTool)),
        };

        /// <summary>
        /// Fill puts these names into every row's FormToolFile and Picture columns, with SolidFile
        /// only for _3DFormMT. The constructor creates the files so that the form-tool tests have
        /// something to send to the part.
        /// </summary>
        public const string FormFile = "modeltest-form.dxf";
        public const string SolidFile = "modeltest-form.x_t";
        public const string PictureFile = "modeltest-form.bmp";

        public ToolRowsFixture()
        {
            TestDatabase.UseNew("ToolRows");
            DataSet data = SQLServerConnection.Connection.MyDataSet;
            string tools = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.ToolPath);
            string pictures = ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.PicturePath);
            // CreateDirectory does nothing when the folder already exists, so the fixture works
            // whether or not an earlier run left the folders behind.
            Directory.CreateDirectory(tools);
            Directory.CreateDirectory(pictures);
            // The contents only need to stay fixed, because the form tests compare the bytes of
            // the file sent with the bytes of the file that comes back.
            File.WriteAllText(Path.Combine(tools, FormFile), "0\nSECTION\n2\nENTITIES\n0\nLINE\n0\nENDSEC\n0\nEOF\n");
            File.WriteAllText(Path.Combine(tools, SolidFile), "**PARASOLID solid**");
            File.WriteAllBytes(Path.Combine(pictures, PictureFile), new byte[] { 0x42, 0x4D });

            // a stepped shank for the mill tools, a straight one for the probes
            DataTable shanks = data.Tables[Database.Tables.MillToolShanks.TableName];
            // Only the stepped shank gets top, neck-length and neck-radius values; the straight
            // shank row below leaves those columns unset.
            DataRow stepped = shanks.NewRow();
            stepped["ShankTypeID"] = (int)ShankType.StepShank;
            stepped["Radius"] = 0.3125;
            stepped["Length"] = 2.5;
            stepped["TopRadius"] = 0.375;
            stepped["NeckLength"] = 1.25;
            stepped["NeckRadius"] = 0.1875;
            shanks.Rows.Add(stepped);
            DataRow straight = shanks.NewRow();
            straight["ShankTypeID"] = (int)ShankType.StraightShank;
            straight["Radius"] = 0.25;
            straight["Length"] = 1.75;
            shanks.Rows.Add(straight);
            // The shanks are inserted before any tool row is built, so the MillToolShankID values
            // copied into the tool rows are the ones the shank rows hold after being written.
            SQLServerConnection.Connection.InsertMillToolShanks();

            DataTable table = data.Tables[Database.Tables.Tools.TableName];
            foreach (var c in Classes)
            {
                DataRow row = table.NewRow();
                Fill(row, c.Type);
                row["MillToolShankID"] = stepped["MillToolShankID"];
                // Probe shanks live in the same MillToolShanks table, so the probe key is the
                // straight shank's MillToolShankID. Every row carries both keys, and the tool's
                // class decides which one it uses.
                row["ProbeToolShankID"] = straight["MillToolShankID"];
                table.Rows.Add(row);
            }
            // InitConnection comes after InsertAll so that Row finds the rows as reloaded from the
            // database, with their assigned ToolID, rather than the rows added here.
            SQLServerConnection.Connection.InsertAll();
            SQLServerConnection.InitConnection();
        }

        /// <summary>
        /// Gives every column of the tool row a value of its kind, the numbers all different, and
        /// the keys and kinds a value their tables and the tool's class accept.
        /// </summary>
        private static void Fill(DataRow row, ToolTypes type)
        {
            // i counts every column, skipped ones included, so a value depends on the column's
            // position. If the third column is a double it gets 0.5 + 0.125 × 3 = 0.875; if it is
            // an int it gets 2 + 3 = 5. Because no two columns of a row share a number, two
            // swapped columns in the mapping show up as a fault.
            int i = 0;
            foreach (DataColumn c in row.Table.Columns)
            {
                i++;
                // Read-only, auto-increment and computed columns are left to the table and get no
                // value here.
                if (c.ReadOnly || c.AutoIncrement || c.Expression != "")
                    continue;
                if (c.DataType == typeof(double))
                    row[c] = 0.5 + 0.125 * i;
                else if (c.DataType == typeof(int))
                    row[c] = c.ColumnName.EndsWith("ID") || c.ColumnName.EndsWith("Id") ? 1 : 2 + i;
                else if (c.DataType == typeof(bool))
                    row[c] = true;
                else if (c.DataType == typeof(string))
                    row[c] = c.ColumnName + " " + type;
                else if (c.DataType == typeof(DateTime))
                    row[c] = new DateTime(2024, 5, 6, 7, 8, 9);
            }
            // The class follows from the type's number: below 200 is a mill tool, 200 to 549 a
            // lathe tool, 550 to 699 a probe, and 700 or more a broach. A type numbered 560, for
            // example, fails the first two tests and becomes a Probe.
            int t = (int)type;
            row["ToolTypeID"] = t;
            row["ToolClassID"] = (int)(t < 200 ? ToolClass.MillTool : t < 550 ? ToolClass.LatheTool : t < 700 ? ToolClass.Probe : ToolClass.BroachingTool);
            row["Name"] = type.ToString();
            // These fixed ids replace the 1 the loop gave them.
            row["GibbsToolID"] = 7;
            row["GibbsHolderID"] = 3;
            // Supplier and holder are left null rather than 1, so the tool refers to no row in
            // either table.
            row["SupplierID"] = DBNull.Value;
            row["HolderID"] = DBNull.Value;
            // as a tool read from the part has them: options on the mill tools, the broach's
            // orientation and holder kept twice, the probe's shank and stick-out as its shank row
            row["SupportsOptions"] = t < 200;
            row["OptionType"] = (int)OptionsType.TopCornerRadOpts;
            row["SelectedOrientation"] = row["MillToolOrientationID"];
            row["BroachToolHolderTypeID"] = row["MillToolHolderTypeID"];
            row["ProbeToolShankTypeID"] = (int)ShankType.StraightShank;
            row["ShankRad"] = 0.25;
            row["ShankLen"] = 1.75;
            // The stick-out length repeats the loop's StickOutLen value, so both columns agree.
            row["StickOutLength"] = row["StickOutLen"];
            // the host keeps deflection compensation as a whole number
            row["DeflectionCompensation"] = 3.0;
            // Every type except _3DFormMT gets the form file, including types that never read that
            // column.
            row["FormToolFile"] = type == ToolTypes._3DFormMT ? SolidFile : FormFile;
            row["Picture"] = PictureFile;
        }

        public void Dispose()
        {
            // Only the three files made by the constructor are removed; the test database and its
            // rows stay. Files created by imports are deleted by the tests that cause them.
            File.Delete(Path.Combine(ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.ToolPath), FormFile));
            File.Delete(Path.Combine(ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.ToolPath), SolidFile));
            File.Delete(Path.Combine(ToolManagerFolder.FolderPath(ToolManagerFolder.FolderType.PicturePath), PictureFile));
        }

        public DataRow Row(ToolTypes type)
        {
            // Single throws unless exactly one row has the type. Classes lists each type once (the
            // broach types share a class but not a type), so each lookup finds a single row.
            return SQLServerConnection.Connection.MyDataSet.Tables[Database.Tables.Tools.TableName].Rows.Cast<DataRow>()
                .Single(r => Convert.ToInt32(r["ToolTypeID"]) == (int)type);
        }

        /// <summary>
        /// The values a tool object holds, by property name; shanks and options by their own.
        /// </summary>
        public static Dictionary<string, string> Values(object o, string prefix = "")
        {
            // Indexers are skipped because GetValue needs arguments for them. Shank and options
            // values are flattened into keys such as "Shank.Radius". Collections are joined with
            // commas so that lists compare by content; strings are excluded from that because a
            // string is itself an IEnumerable. A null value becomes "" through Convert.ToString,
            // so null and an empty string count as equal.
            var values = new Dictionary<string, string>();
            foreach (var p in o.GetType().GetProperties().Where(p => p.GetIndexParameters().Length == 0))
            {
                object v = p.GetValue(o);
                if (v is MillShank || v is MillOptions)
                {
                    foreach (var kv in Values(v, p.Name + "."))
                        values.Add(kv.Key, kv.Value);
                }
                else
                {
                    values.Add(prefix + p.Name, v is IEnumerable e && !(v is string) ? string.Join(",", e.Cast<object>()) : Convert.ToString(v));
                }
            }
            return values;
        }

        /// <summary>
        /// The names whose values differ between two tools, leaving out the given ones.
        /// </summary>
        public static string[] Differences(object a, object b, params string[] except)
        {
            // Keys come from both sides, so a property found on only one tool is reported with "-"
            // in place of the missing value. A reported line reads like "Radius: 0.5 / 0.625".
            // Names in except must match whole keys, such as "Shank.Units".
            var va = Values(a);
            var vb = Values(b);
            return va.Keys.Union(vb.Keys).Where(k => !except.Contains(k))
                .Where(k => !va.ContainsKey(k) || !vb.ContainsKey(k) || va[k] != vb[k])
                .Select(k => k + ": " + (va.ContainsKey(k) ? va[k] : "-") + " / " + (vb.ContainsKey(k) ? vb[k] : "-")).ToArray();
        }
    }

    /// <summary>
    /// The tool model (Tools): database rows to tool objects and back, and tools written to the part
    /// in the CAM host (its stand-in) and read back.
    /// </summary>
    public class ToolModelTests : IClassFixture<ToolRowsFixture>
    {
        private readonly ToolRowsFixture _rows;

        public ToolModelTests(ToolRowsFixture rows)
        {
            _rows = rows;
        }

        [Fact]
        public void EveryToolRowRoundTripsThroughItsClass()
        {
            // Each type's written row is compared column by column, and then its tool is compared
            // property by property. All faults are collected first so that one failure lists every
            // mismatch across all types.
            DataTable table = SQLServerConnection.Connection.MyDataSet.Tables[Database.Tables.Tools.TableName];
            var faults = new List<string>();
            foreach (var c in ToolRowsFixture.Classes)
            {
                DataRow row = _rows.Row(c.Type);
                Tool tool = Tool.GetToolFromDataRow(row);
                Assert.IsType(c.Class, tool);
                // The tool is written into a fresh row of the same table, so any column the class
                // does not set keeps the table's default.
                DataRow written = tool.ToDataRow(table.NewRow());
                // every value written is the one read
                foreach (DataColumn col in table.Columns)
                {
                    // ToolID is skipped because the new row has its own key, and DBNull values are
                    // skipped so that columns a class does not write are not counted. Equals on
                    // the boxed values also checks their types, so an int written where the row
                    // held a double counts as a fault.
                    if (col.ColumnName != "ToolID" && written[col] != DBNull.Value && !Equals(written[col], row[col]))
                        faults.Add(c.Type + " " + col.ColumnName + ": " + row[col] + " / " + written[col]);
                }
                // and every value read is written
                written["ToolID"] = row["ToolID"];
                // The ToolID was copied back just before this, so Id matches. Reading the written
                // row again and comparing the two tools catches properties that ToDataRow drops.
                faults.AddRange(ToolRowsFixture.Differences(tool, Tool.GetToolFromDataRow(written)).Select(d => c.Type + " " + d));
            }
            Assert.True(faults.Count == 0, string.Join("\n", faults));
        }

        [Fact]
        public void NewToolsAreMadeByClassAndUnmappedTypesRefused()
        {
            // the tool library's Add: an empty tool of the selected row's class, written to a new row
            DataTable table = SQLServerConnection.Connection.MyDataSet.Tables[Database.Tables.Tools.TableName];
            // The array index is the class id passed to CreateToolByToolClassId, so this order
            // must match the ids 0 to 3.
            Type[] classes = { typeof(MillTool), typeof(LatheTool), typeof(BroachingTool), typeof(ProbeTool) };
            for (int id = 0; id < classes.Length; id++)
            {
                Tool tool = Tool.CreateToolByToolClassId(id);
                Assert.Equal(classes[id], tool.GetType());
                // Writing an empty tool of each class must succeed, as the library's Add does.
                tool.ToDataRow(table.NewRow());
            }
            Assert.Null(Tool.CreateToolByToolClassId((int)ToolClass.UndefinedTool));

            DataRow row = table.NewRow();
            // Only ToolTypeID is set; the two refusals differ by kind, NotImplementedException for
            // this type and ArgumentOutOfRangeException for one with no class.
            row["ToolTypeID"] = (int)ToolTypes.InsertedMT;
            Assert.Throws<NotImplementedException>(() => Tool.GetToolFromDataRow(row));
            // a type the database knows and the model has no class for
            row["ToolTypeID"] = (int)ToolTypes._2DFormPT;
            Assert.Throws<ArgumentOutOfRangeException>(() => Tool.GetToolFromDataRow(row));
        }

        /// <summary>
        /// Exports the tool of the row to a free position of the part, as the tool library does,
        /// and imports it from there again.
        /// </summary>
        private Tool ThroughThePart(ToolTypes type, out Tool written)
        {
            // The same position goes to the export and to the import, so the tool read back is the
            // one just written.
            written = Tool.GetToolFromDataRow(_rows.Row(type));
            int position = ManagedToolFunctions.GetFreeTool();
            written.ToGibbs(position);
            return Tool.GetToolFromGibbs(position);
        }

        /// <summary>
        /// What the part does not take from a tool: the database's keys and its own fields, the
        /// name (the part's type name), the group (always 1), the position, the units of shank
        /// and options (set from the tool's on import) and the values the part works out itself.
        /// </summary>
        private static readonly string[] NotThroughThePart =
        {
            "Id", "MillToolShankID", "BroachingToolID", "ProbeToolShankID", "StandardTool",
            "Name", "ToolGroup", "GibbsToolId", "GibbsIndexSelected", "Cell", "Shank.Units", "Options.Units",
            "HasIntermediateTooling", "SyncShankNFluteRadius",
        };

        private static void AssertSame(Tool written, Tool read, params string[] except)
        {
            // The per-test exceptions are added to the shared list, so each test names only the
            // values its kind of tool leaves to the part.
            string[] differences = ToolRowsFixture.Differences(written, read, NotThroughThePart.Concat(except).ToArray());
            Assert.True(differences.Length == 0, string.Join("\n", differences));
        }

        [Fact]
        public void MillToolWithShankAndOptionsComesBackFromThePart()
        {
            // FEMT is a mill type, so its row has SupportsOptions set and refers to the stepped
            // shank. This test therefore covers both the shank and the options.
            Tool read = ThroughThePart(ToolTypes.FEMT, out Tool written);
            Assert.IsType<FinishEndMill>(read);
            AssertSame(written, read);
        }

        [Fact]
        public void MillToolWithStraightShankComesBackFromThePart()
        {
            // Copying ItemArray into a new, unadded row gives a separate copy, so changing it
            // leaves the fixture's row unchanged for the other tests.
            DataRow row = _rows.Row(ToolTypes.FEMT).Table.NewRow();
            row.ItemArray = _rows.Row(ToolTypes.FEMT).ItemArray;
            // the straight shank of the probes
            row["MillToolShankID"] = _rows.Row(ToolTypes.BallPT)["ProbeToolShankID"];
            Tool written = Tool.GetToolFromDataRow(row);
            int position = ManagedToolFunctions.GetFreeTool();
            written.ToGibbs(position);
            AssertSame(written, Tool.GetToolFromGibbs(position));
        }

        [Fact]
        public void ToolUsingItsOwnIdKeepsItThroughThePart()
        {
            DataRow row = _rows.Row(ToolTypes.FEMT).Table.NewRow();
            row.ItemArray = _rows.Row(ToolTypes.FEMT).ItemArray;
            // 9001 differs from the fixture's 7, so the first assert can only pass if the tool's
            // own id reached the part. The second checks that the import still records the
            // position it came from.
            row["GibbsToolID"] = 9001;
            row["UseGibbsToolID"] = true;
            int position = ManagedToolFunctions.GetFreeTool();
            Tool.GetToolFromDataRow(row).ToGibbs(position);
            Tool read = Tool.GetToolFromGibbs(position);
            Assert.Equal(9001, read.GibbsToolId);
            Assert.Equal(position, read.GibbsIndexSelected);
        }

        [Fact]
        public void LatheToolComesBackFromThePart()
        {
            Tool read = ThroughThePart(ToolTypes._80DiaCLT, out Tool written);
            Assert.IsType<C_80Diamond>(read);
            // the part works these out from the insert and holder, or does not keep them
            AssertSame(written, read, "IsDBHolder", "CanBeObtuse", "UsesNotchRamp", "SupportsOther", "OrientedPlungeAngle",
                "SizeEnum", "TipHalfAngle", "BAngle");
        }

        [Fact]
        public void CutOffToolComesBackFromThePartWithItsSideAngle()
        {
            var read = (CutOffLathe)ThroughThePart(ToolTypes.CutOffLT, out Tool written);
            // If the written side angle were 4.0, the equality below could not tell a kept angle
            // from 4.0 set by the part.
            Assert.NotEqual(4.0, ((CutOffLathe)written).SideAngle);
            Assert.Equal(((CutOffLathe)written).SideAngle, read.SideAngle);
        }

        [Fact]
        public void CutOffToolWithoutBackReliefSendsNoneToThePart()
        {
            DataRow row = _rows.Row(ToolTypes.CutOffLT).Table.NewRow();
            row.ItemArray = _rows.Row(ToolTypes.CutOffLT).ItemArray;
            // A null back relief in the row must still come back from the part as a number, not
            // NaN.
            row["BackRelief"] = DBNull.Value;
            int position = ManagedToolFunctions.GetFreeTool();
            Tool.GetToolFromDataRow(row).ToGibbs(position);
            Assert.False(double.IsNaN(((CutOffLathe)Tool.GetToolFromGibbs(position)).BackRelief));
        }

        [Fact]
        public void BroachComesBackFromThePart()
        {
            Tool read = ThroughThePart(ToolTypes.rotHexBrch, out Tool written);
            Assert.IsType<BroachingTool>(read);
            // the part works these out from the broach's type, size and angles
            AssertSame(written, read, "IsLinear", "BroachingTipOffset", "MaxDiameter", "BroachingSetupAngle", "ToolShapeDefined",
                "SuportsDuplication", "DuplicateAngle", "PostTypeString", "TypeString");
        }

        [Fact]
        public void ProbeComesBackFromThePart()
        {
            Tool read = ThroughThePart(ToolTypes.BallPT, out Tool written);
            Assert.IsType<ProbeTool>(read);
            // ProbeTool.ToGibbs leaves these to the part
            AssertSame(written, read, "VectorOrientation", "RawCRCOffset", "EffectiveToolLen", "ZOffset", "PostTypeString", "TypeString");
        }

        [Fact]
        public void Mill2DFormProfileGoesToThePartAndComesBackInANewFile()
        {
            var read = (Mill2DForm)ThroughThePart(ToolTypes._2DFormMT, out Tool written);
            // a second import of the same tool must not overwrite the first one's file
            var again = (Mill2DForm)Tool.GetToolFromGibbs(read.Cell);
            try
            {
                string sent = ((Mill2DForm)written).FormToolFile;
                Assert.Equal(File.ReadAllBytes(sent), File.ReadAllBytes(read.FormToolFile));
                Assert.Equal(File.ReadAllBytes(sent), File.ReadAllBytes(again.FormToolFile));
                // The sent file and both imported files must be three separate paths, even though
                // all three hold the same bytes.
                Assert.Equal(3, new[] { sent, read.FormToolFile, again.FormToolFile }.Select(Path.GetFullPath).Distinct().Count());
            }
            finally
            {
                // The finally block removes the imported copies even when an assert fails. The
                // sent file belongs to the fixture and is removed by its Dispose.
                File.Delete(read.FormToolFile);
                File.Delete(again.FormToolFile);
            }
        }

        [Fact]
        public void Mill3DFormSolidGoesToThePartAndComesBackWithItsPicture()
        {
            var read = (Mill3DForm)ThroughThePart(ToolTypes._3DFormMT, out Tool written);
            try
            {
                Assert.Equal(File.ReadAllBytes(((Mill3DForm)written).FormToolFile), File.ReadAllBytes(read.FormToolFile));
                // The solid must come back in a new file with the same bytes, and the import must
                // also write a picture that is not empty.
                Assert.NotEqual(Path.GetFullPath(((Mill3DForm)written).FormToolFile), Path.GetFullPath(read.FormToolFile));
                Assert.True(new FileInfo(read.ImageToolFile).Length > 0);
            }
            finally
            {
                File.Delete(read.FormToolFile);
                File.Delete(read.ImageToolFile);
            }
        }
    }
}
