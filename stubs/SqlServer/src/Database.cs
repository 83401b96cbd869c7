// Stands in for Microsoft SQL Server: one database, kept in one SQLite file, with a catalogue of the
// SQL Server definitions (declared types, identity, computed columns, constraints, procedures).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.Json;
using Microsoft.Data.Sqlite;
using SQLitePCL;

namespace SqlServerStandIn
{
    public sealed class ColumnDef
    {
        public string Name { get; set; }
        public string TypeText { get; set; }
        public bool Nullable { get; set; } = true;
        public long? IdentitySeed { get; set; }
        public long? IdentityIncrement { get; set; }
        /// <summary>T-SQL expression of a computed column.</summary>
        public string Computed { get; set; }
        /// <summary>T-SQL expression of the default, as written.</summary>
        public string Default { get; set; }
        public string DefaultName { get; set; }

        SqlType _type;
        public SqlType Type() => _type ?? (_type = SqlType.Parse(TypeText));
        public bool IsIdentity => IdentitySeed.HasValue;
    }

    public sealed class ConstraintDef
    {
        public string Name { get; set; }
        /// <summary>PK, UQ, F (foreign key) or C (check).</summary>
        public string Kind { get; set; }
        public List<string> Columns { get; set; } = new List<string>();
        public string RefTable { get; set; }
        public List<string> RefColumns { get; set; } = new List<string>();
        public string OnDelete { get; set; }
        public string OnUpdate { get; set; }
        public string Check { get; set; }
        public int ObjectId { get; set; }
        public bool SystemNamed { get; set; }
        public bool Disabled { get; set; }
    }

    public sealed class IndexDef
    {
        public string Name { get; set; }
        public bool Unique { get; set; }
        /// <summary>Quoted column names, each with DESC where given.</summary>
        public List<string> Columns { get; set; } = new List<string>();
    }

    public sealed class TableDef
    {
        public string Name { get; set; }
        public int ObjectId { get; set; }
        public List<ColumnDef> Columns { get; set; } = new List<ColumnDef>();
        public List<ConstraintDef> Constraints { get; set; } = new List<ConstraintDef>();
        public List<IndexDef> Indexes { get; set; } = new List<IndexDef>();
        public DateTime Created { get; set; }
        public DateTime Modified { get; set; }

        public ColumnDef Column(string name) => Columns.FirstOrDefault(c => c.Name.Equals(name, StringComparison.OrdinalIgnoreCase));
        public ColumnDef IdentityColumn => Columns.FirstOrDefault(c => c.IsIdentity);
        public ConstraintDef PrimaryKey => Constraints.FirstOrDefault(c => c.Kind == "PK");
    }

    public sealed class ProcDef
    {
        public string Name;
        public int ObjectId;
        public string Definition;
        public DateTime Created, Modified;
        public CreateProcStmt Parsed;
    }

    public sealed class Database
    {
        public readonly string Name;
        public readonly string FilePath;
        public readonly Server Server;
        public SqliteConnection Conn;
        public readonly Dictionary<string, TableDef> Tables = new Dictionary<string, TableDef>(StringComparer.OrdinalIgnoreCase);
        public readonly Dictionary<string, ProcDef> Procs = new Dictionary<string, ProcDef>(StringComparer.OrdinalIgnoreCase);
        public int DatabaseId;
        int _nextObjectId = 1000;

        public Database(Server server, string name, string path)
        {
            Server = server; Name = name; FilePath = path;
        }

        public void Open()
        {
            Conn = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = FilePath, Pooling = false }.ToString());
            Conn.Open();
            Exec("PRAGMA foreign_keys = ON");
            Exec(@"CREATE TABLE IF NOT EXISTS __tsql_objects(object_id int PRIMARY KEY, name nvarchar(128) COLLATE NOCASE, type char(2), parent_object_id int,
                     create_date datetime, modify_date datetime, is_system_named bit, definition nvarchar(-1))");
            Exec(@"CREATE TABLE IF NOT EXISTS __tsql_columns(object_id int, table_name nvarchar(128) COLLATE NOCASE, column_id int, name nvarchar(128) COLLATE NOCASE,
                     type_name nvarchar(128), max_length smallint, char_length int, precision tinyint, scale tinyint, is_nullable bit, is_identity bit,
                     is_computed bit, computed_definition nvarchar(-1), default_definition nvarchar(-1), collation_name nvarchar(128),
                     numeric_precision tinyint, numeric_radix smallint, numeric_scale int, datetime_precision smallint, seed_value bigint, increment_value bigint)");
            Exec(@"CREATE TABLE IF NOT EXISTS __tsql_identity(table_name nvarchar(128) COLLATE NOCASE PRIMARY KEY, seed bigint, increment bigint, current_value bigint, used bit)");
            Exec(@"CREATE TABLE IF NOT EXISTS __tsql_meta(key nvarchar(128) PRIMARY KEY, value nvarchar(-1))");
            Load();
            RegisterFunctions();
            CreateViews();
        }

        public void Close()
        {
            try { Conn?.Close(); Conn?.Dispose(); } catch { }
            Conn = null;
            SqliteConnection.ClearAllPools();
        }

        // ------------------------------------------------------------------ raw helpers

        public void Exec(string sql, params object[] args)
        {
            using (var cmd = Conn.CreateCommand())
            {
                cmd.CommandText = sql;
                for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("$" + (i + 1), SqlType.ToSqlite(args[i]) ?? DBNull.Value);
                cmd.ExecuteNonQuery();
            }
        }

        public object Scalar(string sql, params object[] args)
        {
            using (var cmd = Conn.CreateCommand())
            {
                cmd.CommandText = sql;
                for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("$" + (i + 1), SqlType.ToSqlite(args[i]) ?? DBNull.Value);
                var r = cmd.ExecuteScalar();
                return r is DBNull ? null : r;
            }
        }

        public static string Q(string name) => "\"" + name.Replace("\"", "\"\"") + "\"";
        static string Lit(string s) => s == null ? "NULL" : "'" + s.Replace("'", "''") + "'";

        public int NewObjectId() => _nextObjectId++;

        // ------------------------------------------------------------------ catalogue load/save

        void Load()
        {
            Tables.Clear(); Procs.Clear();
            using (var cmd = Conn.CreateCommand())
            {
                cmd.CommandText = "SELECT object_id, name, type, definition, create_date, modify_date FROM __tsql_objects";
                using (var r = cmd.ExecuteReader())
                {
                    while (r.Read())
                    {
                        int id = r.GetInt32(0);
                        _nextObjectId = Math.Max(_nextObjectId, id + 1);
                        string type = r.GetString(2).Trim();
                        if (type == "U")
                        {
                            var t = JsonSerializer.Deserialize<TableDef>(r.GetString(3));
                            Tables[t.Name] = t;
                        }
                        else if (type == "P")
                        {
                            var p = new ProcDef { ObjectId = id, Name = r.GetString(1), Definition = r.GetString(3) };
                            DateTime.TryParse(r.IsDBNull(4) ? "" : r.GetString(4), CultureInfo.InvariantCulture, DateTimeStyles.None, out p.Created);
                            DateTime.TryParse(r.IsDBNull(5) ? "" : r.GetString(5), CultureInfo.InvariantCulture, DateTimeStyles.None, out p.Modified);
                            Procs[p.Name] = p;
                        }
                    }
                }
            }
            var id0 = Scalar("SELECT value FROM __tsql_meta WHERE key = 'database_id'");
            DatabaseId = id0 == null ? 0 : int.Parse(id0.ToString(), CultureInfo.InvariantCulture);
        }

        public void SaveTable(TableDef t)
        {
            t.Modified = DateTime.Now;
            Exec("DELETE FROM __tsql_objects WHERE object_id = $1 OR parent_object_id = $1", t.ObjectId);
            Exec("DELETE FROM __tsql_columns WHERE object_id = $1", t.ObjectId);
            Exec("INSERT INTO __tsql_objects VALUES($1, $2, 'U', 0, $3, $4, 0, $5)", t.ObjectId, t.Name, t.Created, t.Modified, JsonSerializer.Serialize(t));
            foreach (var c in t.Constraints)
            {
                if (c.ObjectId == 0) c.ObjectId = NewObjectId();
                Exec("INSERT INTO __tsql_objects VALUES($1, $2, $3, $4, $5, $6, $7, NULL)", c.ObjectId, c.Name, c.Kind, t.ObjectId, t.Created, t.Modified, c.SystemNamed ? 1 : 0);
            }
            int i = 0;
            foreach (var c in t.Columns)
            {
                i++;
                if (c.DefaultName != null)
                    Exec("INSERT INTO __tsql_objects VALUES($1, $2, 'D', $3, $4, $5, 1, $6)", NewObjectId(), c.DefaultName, t.ObjectId, t.Created, t.Modified, c.Default);
                var ty = c.Type();
                int? charLen = ty.IsString || ty.IsBinary ? ty.Length : (int?)null;
                int? octet = charLen == null ? null : charLen < 0 ? -1 : (ty.Base == BaseType.NVarChar || ty.Base == BaseType.NChar ? charLen * 2 : charLen);
                int? nprec = null, nradix = null, nscale = null, dtprec = null;
                switch (ty.Base)
                {
                    case BaseType.Int: nprec = 10; nradix = 10; nscale = 0; break;
                    case BaseType.BigInt: nprec = 19; nradix = 10; nscale = 0; break;
                    case BaseType.SmallInt: nprec = 5; nradix = 10; nscale = 0; break;
                    case BaseType.TinyInt: nprec = 3; nradix = 10; nscale = 0; break;
                    case BaseType.Float: nprec = 53; nradix = 2; break;
                    case BaseType.Real: nprec = 24; nradix = 2; break;
                    case BaseType.Decimal: case BaseType.Money: nprec = ty.Precision; nradix = 10; nscale = ty.Scale; break;
                    case BaseType.DateTime: dtprec = 3; break;
                    case BaseType.DateTime2: case BaseType.Time: dtprec = ty.Scale; break;
                    case BaseType.Date: case BaseType.SmallDateTime: dtprec = 0; break;
                }
                Exec("INSERT INTO __tsql_columns VALUES($1,$2,$3,$4,$5,$6,$7,$8,$9,$10,$11,$12,$13,$14,$15,$16,$17,$18,$19,$20,$21)",
                    t.ObjectId, t.Name, i, c.Name, ty.TypeName, ty.MaxLength, charLen, ty.Base == BaseType.Decimal ? ty.Precision : (int?)nprec ?? 0,
                    (int)ty.Scale, c.Nullable ? 1 : 0, c.IsIdentity ? 1 : 0, c.Computed != null ? 1 : 0, c.Computed, c.Default,
                    ty.IsString ? TdsConst.CollationName : null, nprec, nradix, nscale, dtprec, c.IdentitySeed, c.IdentityIncrement);
            }
        }

        public void DeleteTableCatalog(TableDef t)
        {
            Exec("DELETE FROM __tsql_objects WHERE object_id = $1 OR parent_object_id = $1", t.ObjectId);
            Exec("DELETE FROM __tsql_columns WHERE object_id = $1", t.ObjectId);
            Exec("DELETE FROM __tsql_identity WHERE table_name = $1", t.Name);
            Tables.Remove(t.Name);
        }

        public void SaveProc(ProcDef p)
        {
            Exec("DELETE FROM __tsql_objects WHERE object_id = $1", p.ObjectId);
            Exec("INSERT INTO __tsql_objects VALUES($1, $2, 'P', 0, $3, $4, 0, $5)", p.ObjectId, p.Name, p.Created, p.Modified, p.Definition);
            Procs[p.Name] = p;
        }

        public void DeleteProc(ProcDef p)
        {
            Exec("DELETE FROM __tsql_objects WHERE object_id = $1", p.ObjectId);
            Procs.Remove(p.Name);
        }

        /// <summary>Finds the table, procedure or constraint a (possibly [dbo].-qualified) name means.</summary>
        public int? ObjectId(string name, string type = null)
        {
            if (name == null) return null;
            // Only the last name part is looked at, so a schema or database prefix is dropped and
            // other.T finds dbo's T. SQL Server resolves the prefix. Default constraints are
            // catalogued but not found here, unlike SQL Server's OBJECT_ID.
            string n = ObjectName(name);
            if ((type == null || type == "U") && Tables.TryGetValue(n, out var t)) return t.ObjectId;
            if ((type == null || type == "P") && Procs.TryGetValue(n, out var p)) return p.ObjectId;
            foreach (var tt in Tables.Values)
                foreach (var c in tt.Constraints)
                    if (c.Name.Equals(n, StringComparison.OrdinalIgnoreCase) && (type == null || type == c.Kind)) return c.ObjectId;
            return null;
        }

        /// <summary>The last part of a dotted, bracketed name.</summary>
        public static string ObjectName(string name)
        {
            var parts = SplitName(name);
            return parts.Count == 0 ? name : parts[parts.Count - 1];
        }

        public static List<string> SplitName(string name)
        {
            var parts = new List<string>();
            var sb = new StringBuilder();
            for (int i = 0; i < name.Length; i++)
            {
                char ch = name[i];
                if (ch == '[')
                {
                    i++;
                    while (i < name.Length) { if (name[i] == ']') { if (i + 1 < name.Length && name[i + 1] == ']') { sb.Append(']'); i += 2; continue; } break; } sb.Append(name[i]); i++; }
                }
                else if (ch == '"')
                {
                    i++;
                    while (i < name.Length && name[i] != '"') { sb.Append(name[i]); i++; }
                }
                else if (ch == '.') { parts.Add(sb.ToString().Trim()); sb.Clear(); }
                else sb.Append(ch);
            }
            parts.Add(sb.ToString().Trim());
            return parts;
        }

        public TableDef TableById(long id) => Tables.Values.FirstOrDefault(t => t.ObjectId == id);

        public long? IdentityCurrent(string table)
        {
            var r = Scalar("SELECT CASE WHEN used THEN current_value END FROM __tsql_identity WHERE table_name = $1", table);
            return r == null ? (long?)null : Convert.ToInt64(r, CultureInfo.InvariantCulture);
        }

        // ------------------------------------------------------------------ SQLite schema from the catalogue

        /// <summary>The SQLite CREATE TABLE for a catalogue table.</summary>
        public string Ddl(TableDef t, string sqliteName)
        {
            var sb = new StringBuilder();
            sb.Append("CREATE TABLE ").Append(Q(sqliteName)).Append(" (");
            var items = new List<string>();
            foreach (var c in t.Columns)
            {
                var ty = c.Type();
                var s = new StringBuilder(Q(c.Name)).Append(' ').Append(ty.SqliteDecl);
                if (c.Computed != null)
                {
                    s.Append(" AS (").Append(Translator.ExpressionForSchema(c.Computed, this)).Append(") VIRTUAL");
                    items.Add(s.ToString());
                    continue;
                }
                // SQLite's NOCASE folds only ASCII letters, so 'é' and 'É' compare unequal here.
                // SQL Server's case-insensitive collations treat them as equal.
                if (ty.IsString) s.Append(" COLLATE NOCASE");
                if (!c.Nullable && !c.IsIdentity) s.Append(" NOT NULL");
                if (c.Default != null) s.Append(" DEFAULT (").Append(Translator.ExpressionForSchema(c.Default, this)).Append(')');
                items.Add(s.ToString());
            }
            foreach (var k in t.Constraints)
            {
                string cols = string.Join(", ", k.Columns.Select(Q));
                switch (k.Kind)
                {
                    case "PK": items.Add("PRIMARY KEY (" + cols + ")"); break;
                    case "UQ": items.Add("UNIQUE (" + cols + ")"); break;
                    case "F":
                        if (k.Disabled) break;
                        {
                            var s = "FOREIGN KEY (" + cols + ") REFERENCES " + Q(k.RefTable) + " (" + string.Join(", ", k.RefColumns.Select(Q)) + ")";
                            if (k.OnDelete != null) s += " ON DELETE " + k.OnDelete;
                            if (k.OnUpdate != null) s += " ON UPDATE " + k.OnUpdate;
                            items.Add(s);
                        }
                        break;
                    case "C":
                        if (k.Disabled) break;
                        items.Add("CHECK (" + Translator.ExpressionForSchema(k.Check, this) + ")");
                        break;
                }
            }
            sb.Append(string.Join(", ", items)).Append(')');
            return sb.ToString();
        }

        public string IndexDdl(TableDef t, IndexDef ix) =>
            "CREATE " + (ix.Unique ? "UNIQUE " : "") + "INDEX " + Q(t.Name + "." + ix.Name) + " ON " + Q(t.Name) + " (" + string.Join(", ", ix.Columns) + ")";

        /// <summary>Triggers that number identity columns as IDENTITY(seed, increment) does.</summary>
        public void CreateIdentityTriggers(TableDef t)
        {
            var ic = t.IdentityColumn;
            Exec("DROP TRIGGER IF EXISTS " + Q("__ident_" + t.Name));
            Exec("DROP TRIGGER IF EXISTS " + Q("__identx_" + t.Name));
            if (ic == null) return;
            string tn = Lit(t.Name);
            Exec("CREATE TRIGGER " + Q("__ident_" + t.Name) + " AFTER INSERT ON " + Q(t.Name) + " FOR EACH ROW WHEN NEW." + Q(ic.Name) + " IS NULL BEGIN " +
                 "UPDATE __tsql_identity SET current_value = CASE WHEN used THEN current_value + increment ELSE seed END, used = 1 WHERE table_name = " + tn + "; " +
                 "UPDATE " + Q(t.Name) + " SET " + Q(ic.Name) + " = (SELECT current_value FROM __tsql_identity WHERE table_name = " + tn + ") WHERE rowid = NEW.rowid; END");
            Exec("CREATE TRIGGER " + Q("__identx_" + t.Name) + " AFTER INSERT ON " + Q(t.Name) + " FOR EACH ROW WHEN NEW." + Q(ic.Name) + " IS NOT NULL BEGIN " +
                 "UPDATE __tsql_identity SET current_value = CASE WHEN NOT used OR (increment > 0 AND NEW." + Q(ic.Name) + " > current_value) OR (increment < 0 AND NEW." + Q(ic.Name) + " < current_value) " +
                 "THEN NEW." + Q(ic.Name) + " ELSE current_value END, used = 1 WHERE table_name = " + tn + "; END");
        }

        public void CreateTable(TableDef t)
        {
            Exec(Ddl(t, t.Name));
            if (t.IdentityColumn != null)
                Exec("INSERT OR REPLACE INTO __tsql_identity VALUES($1, $2, $3, $4, 0)", t.Name, t.IdentityColumn.IdentitySeed, t.IdentityColumn.IdentityIncrement, t.IdentityColumn.IdentitySeed);
            CreateIdentityTriggers(t);
            Tables[t.Name] = t;
            SaveTable(t);
        }

        /// <summary>
        /// Rebuilds a table after a change SQLite's ALTER TABLE cannot make (keys, renamed or added
        /// columns): a new table from the catalogue, the rows copied over, the old one dropped.
        /// renamed maps new column names to the old ones.
        /// </summary>
        public void Rebuild(TableDef oldDef, TableDef newDef, Dictionary<string, string> renamed = null)
        {
            string tmp = "__new_" + newDef.Name;
            Exec("PRAGMA foreign_keys = OFF");
            Exec("PRAGMA legacy_alter_table = ON");
            try
            {
                Exec("DROP TABLE IF EXISTS " + Q(tmp));
                Exec(Ddl(newDef, tmp));
                var newCols = new List<string>();
                var oldCols = new List<string>();
                foreach (var c in newDef.Columns)
                {
                    if (c.Computed != null) continue;
                    string from = renamed != null && renamed.TryGetValue(c.Name, out var o) ? o : c.Name;
                    var oc = oldDef.Column(from);
                    if (oc == null || oc.Computed != null) continue;
                    newCols.Add(Q(c.Name)); oldCols.Add(Q(oc.Name));
                }
                if (newCols.Count > 0)
                    Exec("INSERT INTO " + Q(tmp) + " (" + string.Join(", ", newCols) + ") SELECT " + string.Join(", ", oldCols) + " FROM " + Q(oldDef.Name));
                Exec("DROP TABLE " + Q(oldDef.Name));
                Exec("ALTER TABLE " + Q(tmp) + " RENAME TO " + Q(newDef.Name));
                if (!oldDef.Name.Equals(newDef.Name, StringComparison.Ordinal))
                    Exec("UPDATE __tsql_identity SET table_name = $1 WHERE table_name = $2", newDef.Name, oldDef.Name);
                var ic = newDef.IdentityColumn;
                if (ic != null && Scalar("SELECT 1 FROM __tsql_identity WHERE table_name = $1", newDef.Name) == null)
                    Exec("INSERT INTO __tsql_identity VALUES($1, $2, $3, $4, 0)", newDef.Name, ic.IdentitySeed, ic.IdentityIncrement, ic.IdentitySeed);
                if (ic == null) Exec("DELETE FROM __tsql_identity WHERE table_name = $1", newDef.Name);
                CreateIdentityTriggers(newDef);
                foreach (var ix in newDef.Indexes) Exec(IndexDdl(newDef, ix));
            }
            finally
            {
                Exec("PRAGMA legacy_alter_table = OFF");
                Exec("PRAGMA foreign_keys = ON");
            }
            Tables.Remove(oldDef.Name);
            Tables[newDef.Name] = newDef;
            SaveTable(newDef);
        }

        public static TableDef Clone(TableDef t) => JsonSerializer.Deserialize<TableDef>(JsonSerializer.Serialize(t));

        // ------------------------------------------------------------------ functions and system views

        void RegisterFunctions()
        {
            Conn.CreateFunction("db_name", (object[] a) => a.Length == 0 || a[0] == null ? Name : Server.DatabaseNameById(Convert.ToInt32(a[0], CultureInfo.InvariantCulture)), false);
            Conn.CreateFunction("db_id", (object[] a) => a.Length == 0 || a[0] == null ? (object)(long)DatabaseId : Server.DatabaseIdByName(a[0].ToString()), false);
            Conn.CreateFunction("getdate", () => SqlType.FormatDate(DateTime.Now), false);
            // This gives the same text as getdate. In SQL Server SYSDATETIME returns datetime2(7)
            // while GETDATE returns datetime, so their precision differs.
            Conn.CreateFunction("sysdatetime", () => SqlType.FormatDate(DateTime.Now), false);
            Conn.CreateFunction("getutcdate", () => SqlType.FormatDate(DateTime.UtcNow), false);
            Conn.CreateFunction("sysutcdatetime", () => SqlType.FormatDate(DateTime.UtcNow), false);
            Conn.CreateFunction("newid", () => Guid.NewGuid().ToString().ToUpperInvariant(), false);
            // This is always "sa" whatever the argument, and user_name and schema_name below are
            // always "dbo". SQL Server gives the actual login, user and schema.
            Conn.CreateFunction("suser_sname", (object[] a) => "sa", false);
            Conn.CreateFunction("user_name", (object[] a) => "dbo", false);
            Conn.CreateFunction("schema_name", (object[] a) => "dbo", false);
            Conn.CreateFunction("host_name", () => Environment.MachineName, false);
            Conn.CreateFunction("object_id", (object[] a) => (object)ObjectId(a[0]?.ToString(), a.Length > 1 ? a[1]?.ToString().Trim().ToUpperInvariant() : null), false);
            Conn.CreateFunction("object_name", (object[] a) =>
            {
                if (a[0] == null) return null;
                long id = Convert.ToInt64(a[0], CultureInfo.InvariantCulture);
                var t = TableById(id);
                if (t != null) return t.Name;
                var p = Procs.Values.FirstOrDefault(x => x.ObjectId == id);
                if (p != null) return p.Name;
                return Tables.Values.SelectMany(x => x.Constraints).FirstOrDefault(c => c.ObjectId == id)?.Name;
            }, false);
            Conn.CreateFunction("columnproperty", (object[] a) =>
            {
                if (a[0] == null || a[1] == null || a[2] == null) return null;
                var t = TableById(Convert.ToInt64(a[0], CultureInfo.InvariantCulture));
                var c = t?.Column(a[1].ToString());
                if (c == null) return null;
                switch (a[2].ToString().ToLowerInvariant())
                {
                    case "isidentity": return c.IsIdentity ? 1L : 0L;
                    case "iscomputed": return c.Computed != null ? 1L : 0L;
                    case "allowsnull": return c.Nullable ? 1L : 0L;
                    case "precision": { var ty = c.Type(); return ty.IsString ? ty.Length : ty.Base == BaseType.Decimal ? ty.Precision : ty.Base == BaseType.Int ? 10L : ty.Base == BaseType.Float ? 53L : (object)(long)ty.MaxLength; }
                    case "scale": return (long)c.Type().Scale;
                    case "columnid": return (long)(t.Columns.IndexOf(c) + 1);
                    default: return null;
                }
            }, false);
            // This gives null until a row has been numbered. SQL Server's IDENT_CURRENT gives the
            // seed value for a table that never held rows.
            Conn.CreateFunction("ident_current", (object[] a) => a[0] == null ? null : (object)IdentityCurrent(ObjectName(a[0].ToString())), false);
            Conn.CreateFunction("ident_seed", (object[] a) => a[0] == null ? null : (object)(Tables.TryGetValue(ObjectName(a[0].ToString()), out var t) ? t.IdentityColumn?.IdentitySeed : null), false);
            Conn.CreateFunction("ident_incr", (object[] a) => a[0] == null ? null : (object)(Tables.TryGetValue(ObjectName(a[0].ToString()), out var t) ? t.IdentityColumn?.IdentityIncrement : null), false);
            Conn.CreateFunction("len", (object[] a) => a[0] == null ? null : (object)(long)ToText(a[0]).TrimEnd(' ').Length, true);
            // A string counts one per character and any other non-binary value counts 8. SQL
            // Server counts bytes, so N'abc' gives 6 and an int gives 4.
            Conn.CreateFunction("datalength", (object[] a) => a[0] == null ? null : (object)(long)(a[0] is byte[] b ? b.Length : a[0] is string s ? s.Length : 8), true);
            Conn.CreateFunction("charindex", (object[] a) =>
            {
                if (a[0] == null || a[1] == null) return null;
                int start = a.Length > 2 && a[2] != null ? Math.Max(0, Convert.ToInt32(a[2], CultureInfo.InvariantCulture) - 1) : 0;
                string hay = ToText(a[1]);
                if (start > hay.Length) return 0L;
                return (object)(long)(hay.IndexOf(ToText(a[0]), start, StringComparison.OrdinalIgnoreCase) + 1);
            }, true);
            Conn.CreateFunction("__left", (object[] a) => a[0] == null || a[1] == null ? null : (object)Left(ToText(a[0]), Convert.ToInt32(a[1], CultureInfo.InvariantCulture)), true);
            Conn.CreateFunction("__right", (object[] a) =>
            {
                if (a[0] == null || a[1] == null) return null;
                string s = ToText(a[0]); int n = Math.Max(0, Math.Min(s.Length, Convert.ToInt32(a[1], CultureInfo.InvariantCulture)));
                return (object)s.Substring(s.Length - n);
            }, true);
            Conn.CreateFunction("replicate", (object[] a) => a[0] == null || a[1] == null ? null : (object)string.Concat(Enumerable.Repeat(ToText(a[0]), Math.Max(0, Convert.ToInt32(a[1], CultureInfo.InvariantCulture)))), true);
            Conn.CreateFunction("year", (object[] a) => a[0] == null ? null : (object)(long)ToDate(a[0]).Year, true);
            Conn.CreateFunction("month", (object[] a) => a[0] == null ? null : (object)(long)ToDate(a[0]).Month, true);
            Conn.CreateFunction("day", (object[] a) => a[0] == null ? null : (object)(long)ToDate(a[0]).Day, true);
            Conn.CreateFunction("ceiling", (object[] a) => a[0] == null ? null : (object)Math.Ceiling(Convert.ToDouble(a[0], CultureInfo.InvariantCulture)), true);
            Conn.CreateFunction("floor", (object[] a) => a[0] == null ? null : (object)Math.Floor(Convert.ToDouble(a[0], CultureInfo.InvariantCulture)), true);
            Conn.CreateFunction("power", (object[] a) => a[0] == null || a[1] == null ? null : (object)Math.Pow(Convert.ToDouble(a[0], CultureInfo.InvariantCulture), Convert.ToDouble(a[1], CultureInfo.InvariantCulture)), true);
            Conn.CreateFunction("sqrt", (object[] a) => a[0] == null ? null : (object)Math.Sqrt(Convert.ToDouble(a[0], CultureInfo.InvariantCulture)), true);
            // A third (decimals) argument is ignored. A number wider than the length is not
            // replaced by asterisks as in SQL Server's STR, so STR(123.45, 2) gives "123" here and
            // "**" there.
            Conn.CreateFunction("str", (object[] a) => a[0] == null ? null : (object)Convert.ToDouble(a[0], CultureInfo.InvariantCulture).ToString("0", CultureInfo.InvariantCulture).PadLeft(a.Length > 1 && a[1] != null ? Convert.ToInt32(a[1], CultureInfo.InvariantCulture) : 10), true);
            Conn.CreateFunction("__cast", (object[] a) =>
            {
                if (a[0] == null) return null;
                var ty = SqlType.Parse((string)a[1]);
                if (ty == null) throw new InvalidOperationException("Type " + a[1] + " is not a defined system type.");
                try { return SqlType.ToSqlite(ty.Convert(a[0])); }
                catch (SqlError e) { throw new InvalidOperationException(e.Message); }
            }, true);
            // Converts a value to a column's declared type on INSERT/UPDATE, as SQL Server does.
            Conn.CreateFunction("__cv", (object[] a) =>
            {
                if (a[0] == null) return null;
                var ty = SqlType.Parse((string)a[1]);
                if (ty == null) return a[0];
                object v = a[0];
                if (ty.IsString && ty.Length > 0)
                {
                    string s = ToText(v);
                    if (s.TrimEnd(' ').Length > ty.Length)
                        throw new InvalidOperationException("String or binary data would be truncated in column '" + a[2] + "'. Truncated value: '" + s.Substring(0, ty.Length) + "'.");
                    return s;
                }
                if (ty.IsBinary && ty.Length > 0 && v is byte[] bb && bb.Length > ty.Length)
                    throw new InvalidOperationException("String or binary data would be truncated in column '" + a[2] + "'.");
                if (v is byte[] && !ty.IsBinary) return v;
                try { return SqlType.ToSqlite(ty.Convert(v)); }
                catch (SqlError e) { throw new InvalidOperationException(e.Message); }
            }, true);
        }

        static string Left(string s, int n) => s.Substring(0, Math.Max(0, Math.Min(s.Length, n)));
        static string ToText(object o) => o is string s ? s : o is byte[] b ? Encoding.UTF8.GetString(b) : Convert.ToString(o, CultureInfo.InvariantCulture);
        static DateTime ToDate(object o) => o is string s ? SqlType.ParseDate(s) : new DateTime(1900, 1, 1).AddDays(Convert.ToDouble(o, CultureInfo.InvariantCulture));

        void CreateViews()
        {
            const string typeDesc = "CASE type WHEN 'U' THEN 'USER_TABLE' WHEN 'P' THEN 'SQL_STORED_PROCEDURE' WHEN 'PK' THEN 'PRIMARY_KEY_CONSTRAINT' " +
                                    "WHEN 'UQ' THEN 'UNIQUE_CONSTRAINT' WHEN 'F' THEN 'FOREIGN_KEY_CONSTRAINT' WHEN 'D' THEN 'DEFAULT_CONSTRAINT' WHEN 'C' THEN 'CHECK_CONSTRAINT' END";
            Exec("CREATE TEMP VIEW IF NOT EXISTS sysobjects AS SELECT name, object_id AS id, type AS xtype, 1 AS uid, parent_object_id AS parent_obj, " +
                 "create_date AS crdate, type, 0 AS category FROM main.__tsql_objects");
            Exec("CREATE TEMP VIEW IF NOT EXISTS syscolumns AS SELECT name, object_id AS id, column_id AS colid, max_length AS length, is_nullable AS isnullable FROM main.__tsql_columns");
            Exec("CREATE TEMP VIEW IF NOT EXISTS __sys_objects AS SELECT name, object_id, NULL AS principal_id, 1 AS schema_id, parent_object_id, type, " + typeDesc +
                 " AS type_desc, create_date, modify_date, 0 AS is_ms_shipped FROM main.__tsql_objects");
            Exec("CREATE TEMP VIEW IF NOT EXISTS __sys_all_objects AS SELECT * FROM __sys_objects");
            Exec("CREATE TEMP VIEW IF NOT EXISTS __sys_tables AS SELECT * FROM __sys_objects WHERE type = 'U'");
            Exec("CREATE TEMP VIEW IF NOT EXISTS __sys_procedures AS SELECT * FROM __sys_objects WHERE type = 'P'");
            // unique_index_id is always 1. In SQL Server only a clustered index has id 1, so a
            // UNIQUE constraint beside a clustered primary key reports another id.
            Exec("CREATE TEMP VIEW IF NOT EXISTS __sys_key_constraints AS SELECT o.*, 1 AS unique_index_id, is_system_named FROM __sys_objects o " +
                 "JOIN main.__tsql_objects x ON x.object_id = o.object_id WHERE o.type IN ('PK', 'UQ')");
            Exec("CREATE TEMP VIEW IF NOT EXISTS __sys_foreign_keys AS SELECT * FROM __sys_objects WHERE type = 'F'");
            Exec("CREATE TEMP VIEW IF NOT EXISTS __sys_default_constraints AS SELECT o.*, x.definition FROM __sys_objects o JOIN main.__tsql_objects x ON x.object_id = o.object_id WHERE o.type = 'D'");
            Exec("CREATE TEMP VIEW IF NOT EXISTS __sys_check_constraints AS SELECT * FROM __sys_objects WHERE type = 'C'");
            Exec("CREATE TEMP VIEW IF NOT EXISTS __sys_columns AS SELECT object_id, name, column_id, max_length, precision, scale, collation_name, " +
                 "is_nullable, is_identity, is_computed FROM main.__tsql_columns");
            Exec("CREATE TEMP VIEW IF NOT EXISTS __sys_identity_columns AS SELECT c.object_id, c.name, c.column_id, c.seed_value, c.increment_value, " +
                 "(SELECT CASE WHEN used THEN current_value END FROM main.__tsql_identity i WHERE i.table_name = c.table_name) AS last_value FROM main.__tsql_columns c WHERE c.is_identity");
            // Only dbo is listed. SQL Server also lists schemas such as sys, guest and
            // INFORMATION_SCHEMA.
            Exec("CREATE TEMP VIEW IF NOT EXISTS __sys_schemas AS SELECT 'dbo' AS name, 1 AS schema_id, 1 AS principal_id");
            Exec("CREATE TEMP VIEW IF NOT EXISTS __is_columns AS SELECT db_name() AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, table_name AS TABLE_NAME, " +
                 "name AS COLUMN_NAME, column_id AS ORDINAL_POSITION, default_definition AS COLUMN_DEFAULT, CASE WHEN is_nullable THEN 'YES' ELSE 'NO' END AS IS_NULLABLE, " +
                 "type_name AS DATA_TYPE, char_length AS CHARACTER_MAXIMUM_LENGTH, CASE WHEN char_length < 0 THEN -1 WHEN type_name IN ('nvarchar', 'nchar') THEN char_length * 2 ELSE char_length END AS CHARACTER_OCTET_LENGTH, " +
                 "numeric_precision AS NUMERIC_PRECISION, numeric_radix AS NUMERIC_PRECISION_RADIX, numeric_scale AS NUMERIC_SCALE, datetime_precision AS DATETIME_PRECISION, " +
                 "NULL AS CHARACTER_SET_CATALOG, NULL AS CHARACTER_SET_SCHEMA, CASE WHEN collation_name IS NOT NULL THEN 'iso_1' END AS CHARACTER_SET_NAME, " +
                 "NULL AS COLLATION_CATALOG, NULL AS COLLATION_SCHEMA, collation_name AS COLLATION_NAME, NULL AS DOMAIN_CATALOG, NULL AS DOMAIN_SCHEMA, NULL AS DOMAIN_NAME " +
                 "FROM main.__tsql_columns");
            Exec("CREATE TEMP VIEW IF NOT EXISTS __is_tables AS SELECT db_name() AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, name AS TABLE_NAME, 'BASE TABLE' AS TABLE_TYPE " +
                 "FROM main.__tsql_objects WHERE type = 'U'");
            Exec("CREATE TEMP VIEW IF NOT EXISTS __is_routines AS SELECT db_name() AS SPECIFIC_CATALOG, 'dbo' AS SPECIFIC_SCHEMA, name AS SPECIFIC_NAME, db_name() AS ROUTINE_CATALOG, " +
                 "'dbo' AS ROUTINE_SCHEMA, name AS ROUTINE_NAME, 'PROCEDURE' AS ROUTINE_TYPE, definition AS ROUTINE_DEFINITION, create_date AS CREATED, modify_date AS LAST_ALTERED " +
                 "FROM main.__tsql_objects WHERE type = 'P'");
            Exec("CREATE TEMP VIEW IF NOT EXISTS __is_table_constraints AS SELECT db_name() AS CONSTRAINT_CATALOG, 'dbo' AS CONSTRAINT_SCHEMA, c.name AS CONSTRAINT_NAME, " +
                 "db_name() AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, t.name AS TABLE_NAME, CASE c.type WHEN 'PK' THEN 'PRIMARY KEY' WHEN 'UQ' THEN 'UNIQUE' WHEN 'F' THEN 'FOREIGN KEY' ELSE 'CHECK' END AS CONSTRAINT_TYPE " +
                 "FROM main.__tsql_objects c JOIN main.__tsql_objects t ON t.object_id = c.parent_object_id WHERE c.type IN ('PK', 'UQ', 'F', 'C')");
            Exec("CREATE TEMP TABLE IF NOT EXISTS __sys_databases(name nvarchar(128) COLLATE NOCASE, database_id int, source_database_id int, owner_sid varbinary(85), " +
                 "create_date datetime, compatibility_level tinyint, collation_name nvarchar(128), user_access tinyint, user_access_desc nvarchar(60), is_read_only bit, " +
                 "state tinyint, state_desc nvarchar(60), recovery_model tinyint, recovery_model_desc nvarchar(60))");
        }

        /// <summary>Fills the temp table behind sys.databases from the data folder.</summary>
        public void RefreshDatabases()
        {
            Exec("DELETE FROM temp.__sys_databases");
            // Every database is reported with compatibility level 160, SIMPLE recovery and
            // MULTI_USER access. SQL Server reports each database's own settings.
            foreach (var d in Server.ListDatabases())
                Exec("INSERT INTO temp.__sys_databases VALUES($1, $2, NULL, NULL, $3, 160, $4, 0, 'MULTI_USER', 0, 0, 'ONLINE', 3, 'SIMPLE')",
                    d.Name, d.Id, d.Created, TdsConst.CollationName);
        }
    }
}
