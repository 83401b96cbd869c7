// Stands in for Microsoft SQL Server: CREATE/ALTER/DROP TABLE, indexes, sp_rename and the other
// schema statements, kept in the catalogue and carried out on SQLite.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace SqlServerStandIn
{
    public static class Ddl
    {
        static readonly Random Rng = new Random();

        static SqlError Syntax(Token t) => new SqlError(102, 15, t == null || t.Kind == TokKind.End ? "Incorrect syntax near the end of the statement." : $"Incorrect syntax near '{t.Text}'.");

        static Token At(List<Token> t, int i) => i < t.Count ? t[i] : null;

        /// <summary>Reads a dotted name and returns its last part.</summary>
        static string ReadName(List<Token> t, ref int i)
        {
            // Schema and database parts are read and then dropped, so dbo.T and x.T name the same
            // table in this stub, while SQL Server keeps a separate table for each schema.
            string last = null;
            while (i < t.Count)
            {
                if (t[i].IsName) { last = t[i].Text; i++; }
                else if (t[i].IsOp(".")) { }
                else break;
                if (i < t.Count && t[i].IsOp(".")) { i++; continue; }
                break;
            }
            if (last == null) throw Syntax(At(t, i));
            return last;
        }

        static int Close(List<Token> t, int open)
        {
            int depth = 0;
            for (int k = open; k < t.Count; k++)
            {
                if (t[k].IsOp("(")) depth++;
                else if (t[k].IsOp(")")) { depth--; if (depth == 0) return k; }
            }
            throw Syntax(null);
        }

        /// <summary>T-SQL text of tokens, to keep defaults and computed columns as written.</summary>
        public static string Render(List<Token> toks)
        {
            var sb = new StringBuilder();
            Token prev = null;
            foreach (var t in toks)
            {
                string s;
                switch (t.Kind)
                {
                    case TokKind.String: s = (t.Unicode ? "N'" : "'") + t.Text.Replace("'", "''") + "'"; break;
                    case TokKind.QuotedId: s = "[" + t.Text.Replace("]", "]]") + "]"; break;
                    default: s = t.Text; break;
                }
                bool space = prev != null && !prev.IsOp("(") && !prev.IsOp(".") && !t.IsOp(")") && !t.IsOp(",") && !t.IsOp(".") && !(t.IsOp("(") && prev.Kind == TokKind.Word);
                if (space) sb.Append(' ');
                sb.Append(s);
                prev = t;
            }
            return sb.ToString();
        }

        static string Paren(List<Token> toks)
        {
            string s = Render(toks);
            if (toks.Count > 0 && toks[0].IsOp("(") && Close(toks, 0) == toks.Count - 1) return s;
            return "(" + s + ")";
        }

        static string Hex(int n)
        {
            var sb = new StringBuilder();
            lock (Rng) for (int i = 0; i < n; i++) sb.Append("0123456789ABCDEF"[Rng.Next(16)]);
            return sb.ToString();
        }

        static string Short(string s, int n) => s.Length <= n ? s : s.Substring(0, n);

        static List<string> NameList(List<Token> t, int open, int close)
        {
            var cols = new List<string>();
            foreach (var part in Parser.SplitCommas(t.GetRange(open + 1, close - open - 1)))
            {
                var n = part.FirstOrDefault(x => x.IsName);
                if (n == null) throw Syntax(part.FirstOrDefault());
                cols.Add(n.Text);
            }
            return cols;
        }

        static readonly HashSet<string> ColumnConstraintWords = new HashSet<string>
        { "NOT", "NULL", "CONSTRAINT", "PRIMARY", "UNIQUE", "REFERENCES", "FOREIGN", "CHECK", "COLLATE", "IDENTITY", "ROWGUIDCOL", "SPARSE", "PERSISTED", "DEFAULT" };

        // ------------------------------------------------------------------ CREATE TABLE

        public static void CreateTable(Database db, List<Token> t)
        {
            int i = 2;
            string name = ReadName(t, ref i);
            if (name.StartsWith("#", StringComparison.Ordinal)) throw new SqlError(50000, 16, "Temporary tables are not supported by this stand-in.");
            if (db.Tables.ContainsKey(name) || db.Procs.ContainsKey(name))
                throw new SqlError(2714, 16, $"There is already an object named '{name}' in the database.");
            if (!t[i].IsOp("(")) throw Syntax(At(t, i));
            int close = Close(t, i);
            var td = new TableDef { Name = name, ObjectId = db.NewObjectId(), Created = DateTime.Now };
            foreach (var el in Parser.SplitCommas(t.GetRange(i + 1, close - i - 1)))
            {
                if (el.Count == 0) continue; // a trailing comma before ')'
                if (IsTableConstraint(el)) AddConstraint(db, td, el, null);
                else AddColumn(db, td, el);
            }
            if (td.Columns.Count == 0) throw Syntax(t[close]);
            Validate(db, td);
            db.CreateTable(td);
        }

        static bool IsTableConstraint(List<Token> el) =>
            el[0].Kind == TokKind.Word && (el[0].Upper == "CONSTRAINT" || el[0].Upper == "PRIMARY" || el[0].Upper == "UNIQUE" ||
                                           el[0].Upper == "FOREIGN" || el[0].Upper == "CHECK" || el[0].Upper == "INDEX");

        static void Validate(Database db, TableDef td)
        {
            if (td.Constraints.Count(c => c.Kind == "PK") > 1)
                throw new SqlError(8110, 16, $"Cannot add multiple PRIMARY KEY constraints to table '{td.Name}'.");
            if (td.Columns.Count(c => c.IsIdentity) > 1)
                throw new SqlError(2744, 16, $"Multiple identity columns specified for table '{td.Name}'. Only one identity column per table is allowed.");
            var names = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (var c in td.Columns)
                if (!names.Add(c.Name))
                    throw new SqlError(2705, 16, $"Column names in each table must be unique. Column name '{c.Name}' in table '{td.Name}' is specified more than once.");
            foreach (var k in td.Constraints)
            {
                foreach (var cn in k.Columns)
                {
                    var c = td.Column(cn);
                    if (c == null) throw new SqlError(1911, 16, $"Column name '{cn}' does not exist in the target table or view.");
                    if (k.Kind == "PK" && c.Nullable)
                        throw new SqlError(8111, 16, $"Cannot define PRIMARY KEY constraint on nullable column in table '{td.Name}'.");
                }
                for (int j = 0; j < k.Columns.Count; j++) { var c = td.Column(k.Columns[j]); if (c != null) k.Columns[j] = c.Name; }
                if (k.Kind == "F")
                {
                    TableDef rt;
                    if (k.RefTable.Equals(td.Name, StringComparison.OrdinalIgnoreCase)) rt = td;
                    else if (!db.Tables.TryGetValue(k.RefTable, out rt))
                        throw new SqlError(1767, 16, $"Foreign key '{k.Name}' references invalid table '{k.RefTable}'.");
                    k.RefTable = rt.Name;
                    if (k.RefColumns.Count == 0)
                    {
                        var pk = rt.PrimaryKey;
                        if (pk == null) throw new SqlError(1773, 16, $"Foreign key '{k.Name}' has implicit reference to object '{rt.Name}' on which there is no primary key defined.");
                        k.RefColumns = new List<string>(pk.Columns);
                    }
                    for (int j = 0; j < k.RefColumns.Count; j++)
                    {
                        var rc = rt.Column(k.RefColumns[j]);
                        if (rc == null) throw new SqlError(1770, 16, $"Foreign key '{k.Name}' references invalid column '{k.RefColumns[j]}' in referenced table '{rt.Name}'.");
                        k.RefColumns[j] = rc.Name;
                    }
                    bool keyed = rt.Constraints.Any(x => (x.Kind == "PK" || x.Kind == "UQ") &&
                        x.Columns.Count == k.RefColumns.Count && x.Columns.All(cc => k.RefColumns.Contains(cc, StringComparer.OrdinalIgnoreCase)));
                    if (!keyed)
                        throw new SqlError(1776, 16, $"There are no primary or candidate keys in the referenced table '{rt.Name}' that match the referencing column list in the foreign key '{k.Name}'.");
                    if (k.RefColumns.Count != k.Columns.Count)
                        throw new SqlError(8139, 16, $"Number of referencing columns in foreign key differs from number of referenced columns, table '{td.Name}'.");
                }
            }
        }

        static void AddColumn(Database db, TableDef td, List<Token> el)
        {
            if (!el[0].IsName) throw Syntax(el[0]);
            var c = new ColumnDef { Name = el[0].Text };
            int k = 1;
            bool explicitNull = false;
            if (At(el, k) != null && el[k].Is("AS"))
            {
                // computed column: Name AS (expr) [PERSISTED]
                int end = el.Count;
                for (int j = k + 1; j < el.Count; j++) if (el[j].Is("PERSISTED") || el[j].Is("CONSTRAINT") || el[j].Is("PRIMARY") || el[j].Is("UNIQUE")) { end = j; break; }
                var expr = el.GetRange(k + 1, end - k - 1);
                c.Computed = Paren(expr);
                c.TypeText = ComputedType(td, expr).ToString();
                td.Columns.Add(c);
                return;
            }
            // the type
            if (At(el, k) == null || !el[k].IsName) throw Syntax(At(el, k));
            string tname = el[k].Text; k++;
            if (At(el, k) != null && el[k].IsOp(".")) { k++; tname = el[k].Text; k++; }
            var args = new List<string>();
            if (At(el, k) != null && el[k].IsOp("("))
            {
                int cl = Close(el, k);
                for (int j = k + 1; j < cl; j++) if (!el[j].IsOp(",")) args.Add(el[j].Text);
                k = cl + 1;
            }
            c.TypeText = SqlType.Create(tname, args).ToString();
            while (k < el.Count)
            {
                var w = el[k];
                string cname = null;
                if (w.Is("CONSTRAINT")) { cname = el[k + 1].Text; k += 2; w = At(el, k); if (w == null) throw Syntax(null); }
                switch (w.Upper)
                {
                    case "IDENTITY":
                        k++;
                        c.IdentitySeed = 1; c.IdentityIncrement = 1;
                        if (At(el, k) != null && el[k].IsOp("("))
                        {
                            int cl = Close(el, k);
                            var parts = Parser.SplitCommas(el.GetRange(k + 1, cl - k - 1));
                            c.IdentitySeed = long.Parse(string.Concat(parts[0].Select(x => x.Text)), CultureInfo.InvariantCulture);
                            if (parts.Count > 1) c.IdentityIncrement = long.Parse(string.Concat(parts[1].Select(x => x.Text)), CultureInfo.InvariantCulture);
                            k = cl + 1;
                        }
                        // Any decimal or numeric type passes here, whatever its scale. SQL Server
                        // raises 2749 unless the scale is 0.
                        if (!c.Type().IsInteger && c.Type().Base != BaseType.Decimal)
                            throw new SqlError(2749, 16, $"Identity column '{c.Name}' must be of data type int, bigint, smallint, tinyint, or decimal or numeric with a scale of 0, and constrained to be nonnullable.");
                        c.Nullable = false;
                        break;
                    case "NOT":
                        if (!(At(el, k + 1)?.Is("NULL") ?? false)) throw Syntax(At(el, k + 1));
                        c.Nullable = false; k += 2;
                        break;
                    case "NULL":
                        if (c.IsIdentity) throw new SqlError(8147, 16, $"Could not create IDENTITY attribute on nullable column '{c.Name}', table '{td.Name}'.");
                        c.Nullable = true; explicitNull = true; k++;
                        break;
                    case "DEFAULT":
                        {
                            k++;
                            int start = k;
                            int depth = 0;
                            while (k < el.Count)
                            {
                                if (el[k].IsOp("(")) depth++;
                                else if (el[k].IsOp(")")) depth--;
                                else if (depth == 0 && k > start && el[k].Kind == TokKind.Word && ColumnConstraintWords.Contains(el[k].Upper)) break;
                                k++;
                            }
                            c.Default = Paren(el.GetRange(start, k - start));
                            c.DefaultName = cname ?? $"DF__{Short(td.Name, 9)}__{Short(c.Name, 9)}__{Hex(8)}";
                            break;
                        }
                    case "PRIMARY":
                    case "UNIQUE":
                        {
                            bool pk = w.Upper == "PRIMARY";
                            k += pk ? 2 : 1;
                            while (At(el, k) != null && (el[k].Is("CLUSTERED") || el[k].Is("NONCLUSTERED") || el[k].Is("ASC") || el[k].Is("DESC"))) k++;
                            if (At(el, k) != null && el[k].Is("WITH") && At(el, k + 1) != null && el[k + 1].IsOp("(")) k = Close(el, k + 1) + 1;
                            if (At(el, k) != null && el[k].Is("ON")) k += 2;
                            if (pk && !explicitNull) c.Nullable = false;
                            td.Constraints.Add(new ConstraintDef
                            {
                                Kind = pk ? "PK" : "UQ",
                                Name = cname ?? $"{(pk ? "PK" : "UQ")}__{Short(td.Name, 8)}__{Hex(16)}",
                                SystemNamed = cname == null,
                                Columns = new List<string> { c.Name }
                            });
                            break;
                        }
                    case "FOREIGN":
                    case "REFERENCES":
                        {
                            if (w.Upper == "FOREIGN") k += 2;
                            if (!el[k].Is("REFERENCES")) throw Syntax(el[k]);
                            k++;
                            var fk = new ConstraintDef { Kind = "F", Name = cname ?? $"FK__{Short(td.Name, 8)}__{Short(c.Name, 8)}__{Hex(8)}", SystemNamed = cname == null, Columns = new List<string> { c.Name } };
                            k = ReadReferences(el, k, fk);
                            td.Constraints.Add(fk);
                            break;
                        }
                    case "CHECK":
                        {
                            k++;
                            if (At(el, k) != null && (el[k].Is("NOT"))) k += 3; // NOT FOR REPLICATION
                            int cl = Close(el, k);
                            td.Constraints.Add(new ConstraintDef { Kind = "C", Name = cname ?? $"CK__{Short(td.Name, 8)}__{Short(c.Name, 8)}__{Hex(8)}", SystemNamed = cname == null, Check = Paren(el.GetRange(k, cl - k + 1)) });
                            k = cl + 1;
                            break;
                        }
                    // The collation name is skipped and never applied. SQL Server uses the named
                    // collation for comparing and sorting the column.
                    case "COLLATE":
                        k += 2; break;
                    // These options are accepted and have no effect in this stub. SQL Server gives
                    // the column the matching property.
                    case "ROWGUIDCOL": case "SPARSE": case "PERSISTED": case "FILESTREAM":
                        k++; break;
                    default:
                        throw Syntax(w);
                }
            }
            td.Columns.Add(c);
        }

        static SqlType ComputedType(TableDef td, List<Token> expr)
        {
            SqlType best = null;
            foreach (var tok in expr)
            {
                if (!tok.IsName) continue;
                var c = td.Column(tok.Text);
                if (c == null) continue;
                var ty = c.Type();
                if (ty.Base == BaseType.Float || ty.Base == BaseType.Real) return SqlType.Float;
                best = best ?? ty;
            }
            if (best != null) return best;
            return expr.Any(x => x.Kind == TokKind.Number && x.Text.Contains('.')) ? SqlType.Float : SqlType.Int;
        }

        static int ReadReferences(List<Token> el, int k, ConstraintDef fk)
        {
            int j = k;
            fk.RefTable = ReadName(el, ref j);
            if (At(el, j) != null && el[j].IsOp("("))
            {
                int cl = Close(el, j);
                fk.RefColumns = NameList(el, j, cl);
                j = cl + 1;
            }
            while (At(el, j) != null && el[j].Is("ON"))
            {
                bool del = el[j + 1].Is("DELETE");
                j += 2;
                string action;
                if (el[j].Is("CASCADE")) { action = "CASCADE"; j++; }
                else if (el[j].Is("NO")) { action = "NO ACTION"; j += 2; }
                else if (el[j].Is("SET")) { action = "SET " + el[j + 1].Upper; j += 2; }
                else throw Syntax(el[j]);
                if (del) fk.OnDelete = action; else fk.OnUpdate = action;
            }
            if (At(el, j) != null && el[j].Is("NOT")) j += 3; // NOT FOR REPLICATION
            return j;
        }

        /// <summary>A table-level constraint: PRIMARY KEY, UNIQUE, FOREIGN KEY, CHECK, or DEFAULT ... FOR col.</summary>
        static void AddConstraint(Database db, TableDef td, List<Token> el, bool? withCheck)
        {
            int k = 0;
            string cname = null;
            if (el[k].Is("CONSTRAINT")) { cname = el[k + 1].Text; k += 2; }
            if (cname != null && (td.Constraints.Any(x => x.Name.Equals(cname, StringComparison.OrdinalIgnoreCase)) || db.ObjectId(cname) != null))
                throw new SqlError(2714, 16, $"There is already an object named '{cname}' in the database.");
            var w = At(el, k) ?? throw Syntax(null);
            switch (w.Upper)
            {
                case "PRIMARY":
                case "UNIQUE":
                    {
                        bool pk = w.Upper == "PRIMARY";
                        k += pk ? 2 : 1;
                        while (el[k].Is("CLUSTERED") || el[k].Is("NONCLUSTERED")) k++;
                        if (!el[k].IsOp("(")) throw Syntax(el[k]);
                        int cl = Close(el, k);
                        var cols = NameList(el, k, cl);
                        if (pk && td.PrimaryKey != null)
                            throw new SqlError(1779, 16, $"Table '{td.Name}' already has a primary key defined on it.");
                        foreach (var cn in cols)
                        {
                            var c = td.Column(cn);
                            if (c == null) throw new SqlError(1911, 16, $"Column name '{cn}' does not exist in the target table or view.");
                        }
                        td.Constraints.Add(new ConstraintDef
                        {
                            Kind = pk ? "PK" : "UQ",
                            Name = cname ?? $"{(pk ? "PK" : "UQ")}__{Short(td.Name, 8)}__{Hex(16)}",
                            SystemNamed = cname == null,
                            Columns = cols
                        });
                        if (pk)
                            foreach (var cn in cols)
                            {
                                var c = td.Column(cn);
                                if (c.Nullable && withCheck != null) throw new SqlError(8111, 16, $"Cannot define PRIMARY KEY constraint on nullable column in table '{td.Name}'.");
                            }
                        // the rest: WITH (...), ON [PRIMARY]
                        return;
                    }
                case "FOREIGN":
                    {
                        k += 2;
                        if (!el[k].IsOp("(")) throw Syntax(el[k]);
                        int cl = Close(el, k);
                        var fk = new ConstraintDef { Kind = "F", Columns = NameList(el, k, cl) };
                        fk.Name = cname ?? $"FK__{Short(td.Name, 8)}__{Short(fk.Columns[0], 8)}__{Hex(8)}";
                        fk.SystemNamed = cname == null;
                        k = cl + 1;
                        if (!el[k].Is("REFERENCES")) throw Syntax(el[k]);
                        ReadReferences(el, k + 1, fk);
                        fk.Disabled = withCheck == false;
                        td.Constraints.Add(fk);
                        return;
                    }
                case "CHECK":
                    {
                        k++;
                        if (el[k].Is("NOT")) k += 3;
                        int cl = Close(el, k);
                        td.Constraints.Add(new ConstraintDef { Kind = "C", Name = cname ?? $"CK__{Short(td.Name, 8)}__{Hex(8)}", SystemNamed = cname == null, Check = Paren(el.GetRange(k, cl - k + 1)), Disabled = withCheck == false });
                        return;
                    }
                case "DEFAULT":
                    {
                        k++;
                        int forAt = el.FindLastIndex(x => x.Is("FOR"));
                        if (forAt < 0) throw Syntax(el.Last());
                        var c = td.Column(el[forAt + 1].Text) ?? throw new SqlError(1911, 16, $"Column name '{el[forAt + 1].Text}' does not exist in the target table or view.");
                        if (c.Default != null) throw new SqlError(1781, 16, $"Column already has a DEFAULT bound to it.");
                        c.Default = Paren(el.GetRange(k, forAt - k));
                        c.DefaultName = cname ?? $"DF__{Short(td.Name, 9)}__{Short(c.Name, 9)}__{Hex(8)}";
                        return;
                    }
                case "INDEX":
                    throw new SqlError(50000, 16, "Inline INDEX definitions are not supported by this stand-in.");
            }
            throw Syntax(w);
        }

        // ------------------------------------------------------------------ ALTER TABLE

        public static void AlterTable(Database db, List<Token> t)
        {
            int i = 2;
            string name = ReadName(t, ref i);
            if (!db.Tables.TryGetValue(name, out var old))
                throw new SqlError(4902, 16, $"Cannot find the object \"{name}\" because it does not exist or you do not have permissions.");
            var td = Database.Clone(old);
            bool? withCheck = null;
            if (At(t, i) != null && t[i].Is("WITH")) { withCheck = t[i + 1].Is("CHECK"); i += 2; }
            var w = At(t, i) ?? throw Syntax(null);
            bool rebuild = true;
            switch (w.Upper)
            {
                case "ADD":
                    {
                        i++;
                        var els = Parser.SplitCommas(t.GetRange(i, t.Count - i));
                        bool simple = true;
                        int before = td.Columns.Count;
                        foreach (var el in els)
                        {
                            if (el.Count == 0) continue;
                            if (IsTableConstraint(el) || el[0].Is("DEFAULT")) { AddConstraint(db, td, el, withCheck ?? true); simple = false; }
                            else
                            {
                                if (td.Column(el[0].Text) != null)
                                    throw new SqlError(2705, 16, $"Column names in each table must be unique. Column name '{el[0].Text}' in table '{td.Name}' is specified more than once.");
                                int cons = td.Constraints.Count;
                                AddColumn(db, td, el);
                                var c = td.Columns.Last();
                                if (!c.Nullable && c.Default == null && !c.IsIdentity && c.Computed == null && Convert.ToInt64(db.Scalar("SELECT count(*) FROM " + Database.Q(td.Name))) > 0)
                                    throw new SqlError(4901, 16, $"ALTER TABLE only allows columns to be added that can contain nulls, or have a DEFAULT definition specified, or the column being added is an IDENTITY or timestamp column, or alternatively if none of the previous conditions are satisfied the table must be empty to allow addition of this column. Column '{c.Name}' cannot be added to non-empty table '{td.Name}' because it does not satisfy these conditions.");
                                if (td.Constraints.Count != cons || !c.Nullable || c.Default != null || c.IsIdentity) simple = false;
                            }
                        }
                        Validate(db, td);
                        if (simple)
                        {
                            // plain nullable columns: SQLite adds them in place
                            foreach (var c in td.Columns.Skip(before))
                            {
                                var ty = c.Type();
                                string def = Database.Q(c.Name) + " " + ty.SqliteDecl + (c.Computed != null ? " AS (" + Translator.ExpressionForSchema(c.Computed, db) + ") VIRTUAL" : ty.IsString ? " COLLATE NOCASE" : "");
                                db.Exec("ALTER TABLE " + Database.Q(td.Name) + " ADD COLUMN " + def);
                            }
                            db.Tables[td.Name] = td;
                            db.SaveTable(td);
                            rebuild = false;
                        }
                        break;
                    }
                case "DROP":
                    {
                        i++;
                        bool column = false;
                        var items = Parser.SplitCommas(t.GetRange(i, t.Count - i));
                        foreach (var it in items)
                        {
                            int k = 0;
                            if (it[k].Is("CONSTRAINT")) { k++; column = false; }
                            else if (it[k].Is("COLUMN")) { k++; column = true; }
                            bool ifExists = false;
                            if (At(it, k) != null && it[k].Is("IF") && it[k + 1].Is("EXISTS")) { ifExists = true; k += 2; }
                            string n = it[k].Text;
                            if (column)
                            {
                                var c = td.Column(n);
                                if (c == null) { if (ifExists) continue; throw new SqlError(4924, 16, $"ALTER TABLE DROP COLUMN failed because column '{n}' does not exist in table '{td.Name}'."); }
                                var dep = td.Constraints.FirstOrDefault(x => x.Columns.Contains(c.Name, StringComparer.OrdinalIgnoreCase));
                                if (dep != null) throw new SqlError(5074, 16, $"The object '{dep.Name}' is dependent on column '{c.Name}'.");
                                foreach (var other in db.Tables.Values)
                                    foreach (var fk in other.Constraints.Where(x => x.Kind == "F" && x.RefTable.Equals(td.Name, StringComparison.OrdinalIgnoreCase) && x.RefColumns.Contains(c.Name, StringComparer.OrdinalIgnoreCase)))
                                        throw new SqlError(5074, 16, $"The object '{fk.Name}' is dependent on column '{c.Name}'.");
                                td.Columns.Remove(c);
                            }
                            else
                            {
                                var k2 = td.Constraints.FirstOrDefault(x => x.Name.Equals(n, StringComparison.OrdinalIgnoreCase));
                                var dc = td.Columns.FirstOrDefault(x => x.DefaultName != null && x.DefaultName.Equals(n, StringComparison.OrdinalIgnoreCase));
                                if (k2 == null && dc == null)
                                {
                                    if (ifExists) continue;
                                    throw new SqlError(3728, 16, $"'{n}' is not a constraint.");
                                }
                                if (k2 != null)
                                {
                                    if (k2.Kind == "PK" || k2.Kind == "UQ")
                                        foreach (var other in db.Tables.Values)
                                            foreach (var fk in other.Constraints.Where(x => x.Kind == "F" && x.RefTable.Equals(td.Name, StringComparison.OrdinalIgnoreCase)))
                                                if (fk.RefColumns.Count == k2.Columns.Count && fk.RefColumns.All(cc => k2.Columns.Contains(cc, StringComparer.OrdinalIgnoreCase)))
                                                    throw new SqlError(3725, 16, $"The constraint '{k2.Name}' is being referenced by table '{other.Name}', foreign key constraint '{fk.Name}'.");
                                    td.Constraints.Remove(k2);
                                }
                                if (dc != null) { dc.Default = null; dc.DefaultName = null; }
                            }
                        }
                        break;
                    }
                case "ALTER":
                    {
                        if (!t[i + 1].Is("COLUMN")) throw Syntax(t[i + 1]);
                        i += 2;
                        var c = td.Column(t[i].Text) ?? throw new SqlError(4924, 16, $"ALTER TABLE ALTER COLUMN failed because column '{t[i].Text}' does not exist in table '{td.Name}'.");
                        var tmp = new TableDef { Name = td.Name };
                        var el = t.GetRange(i, t.Count - i);
                        AddColumn(db, tmp, el);
                        var nc = tmp.Columns[0];
                        c.TypeText = nc.TypeText;
                        c.Nullable = nc.Nullable || !el.Any(x => x.Is("NOT"));
                        if (td.Constraints.Any(x => x.Kind == "PK" && x.Columns.Contains(c.Name, StringComparer.OrdinalIgnoreCase)) && c.Nullable)
                            throw new SqlError(5074, 16, $"The object is dependent on column '{c.Name}'.");
                        break;
                    }
                case "CHECK":
                case "NOCHECK":
                    {
                        bool enable = w.Upper == "CHECK";
                        if (!t[i + 1].Is("CONSTRAINT")) throw Syntax(t[i + 1]);
                        var names = Parser.SplitCommas(t.GetRange(i + 2, t.Count - i - 2)).Select(x => x[0].Text).ToList();
                        bool changed = false;
                        foreach (var n in names)
                        {
                            var ks = n.Equals("ALL", StringComparison.OrdinalIgnoreCase)
                                ? td.Constraints.Where(x => x.Kind == "F" || x.Kind == "C").ToList()
                                : td.Constraints.Where(x => x.Name.Equals(n, StringComparison.OrdinalIgnoreCase)).ToList();
                            if (ks.Count == 0) throw new SqlError(4917, 16, $"Constraint '{n}' does not exist.");
                            foreach (var k in ks) { if (k.Disabled == enable) changed = true; k.Disabled = !enable; }
                        }
                        if (!changed) { rebuild = false; }
                        break;
                    }
                case "SET":
                    // The option is neither checked nor stored in this stub. SQL Server changes
                    // the table's lock escalation setting.
                    rebuild = false; // SET (LOCK_ESCALATION = ...)
                    break;
                default:
                    throw Syntax(w);
            }
            if (rebuild)
            {
                Validate(db, td);
                db.Rebuild(old, td);
            }
        }

        // ------------------------------------------------------------------ other statements

        public static void DropTable(Database db, List<Token> t)
        {
            int i = 2;
            bool ifExists = false;
            if (At(t, i) != null && t[i].Is("IF") && At(t, i + 1) != null && t[i + 1].Is("EXISTS")) { ifExists = true; i += 2; }
            foreach (var part in Parser.SplitCommas(t.GetRange(i, t.Count - i)))
            {
                int j = 0;
                string name = ReadName(part, ref j);
                if (!db.Tables.TryGetValue(name, out var td))
                {
                    if (ifExists) continue;
                    throw new SqlError(3701, 11, $"Cannot drop the table '{name}', because it does not exist or you do not have permission.");
                }
                foreach (var other in db.Tables.Values)
                    if (other != td && other.Constraints.Any(k => k.Kind == "F" && k.RefTable.Equals(td.Name, StringComparison.OrdinalIgnoreCase)))
                        throw new SqlError(3726, 16, $"Could not drop object '{td.Name}' because it is referenced by a FOREIGN KEY constraint.");
                db.Exec("PRAGMA foreign_keys = OFF");
                try { db.Exec("DROP TABLE " + Database.Q(td.Name)); }
                finally { db.Exec("PRAGMA foreign_keys = ON"); }
                db.DeleteTableCatalog(td);
            }
        }

        public static void DropProcedure(Database db, List<Token> t)
        {
            int i = 2;
            bool ifExists = false;
            if (At(t, i) != null && t[i].Is("IF") && At(t, i + 1) != null && t[i + 1].Is("EXISTS")) { ifExists = true; i += 2; }
            foreach (var part in Parser.SplitCommas(t.GetRange(i, t.Count - i)))
            {
                int j = 0;
                string name = ReadName(part, ref j);
                if (!db.Procs.TryGetValue(name, out var p))
                {
                    if (ifExists) continue;
                    throw new SqlError(3701, 11, $"Cannot drop the procedure '{name}', because it does not exist or you do not have permission.");
                }
                db.DeleteProc(p);
            }
        }

        public static void CreateIndex(Database db, List<Token> t)
        {
            int i = 1;
            bool unique = false;
            while (t[i].Is("UNIQUE") || t[i].Is("CLUSTERED") || t[i].Is("NONCLUSTERED")) { if (t[i].Is("UNIQUE")) unique = true; i++; }
            if (!t[i].Is("INDEX")) throw Syntax(t[i]);
            i++;
            string ix = t[i].Text; i++;
            if (!t[i].Is("ON")) throw Syntax(t[i]);
            i++;
            string table = ReadName(t, ref i);
            if (!db.Tables.TryGetValue(table, out var td))
                throw new SqlError(1088, 16, $"Cannot find the object \"{table}\" because it does not exist or you do not have permissions.");
            // Only the key column list is read. INCLUDE, a WHERE filter and WITH options after it
            // are ignored, so a filtered unique index is enforced over every row here, unlike SQL
            // Server.
            int cl = Close(t, i);
            var cols = new List<string>();
            foreach (var part in Parser.SplitCommas(t.GetRange(i + 1, cl - i - 1)))
            {
                var c = td.Column(part[0].Text) ?? throw new SqlError(1911, 16, $"Column name '{part[0].Text}' does not exist in the target table or view.");
                cols.Add(Database.Q(c.Name) + (part.Count > 1 && part[1].Is("DESC") ? " DESC" : ""));
            }
            if (td.Indexes.Any(x => x.Name.Equals(ix, StringComparison.OrdinalIgnoreCase)))
                throw new SqlError(1913, 16, $"The operation failed because an index or statistics with name '{ix}' already exists on table '{td.Name}'.");
            var def = new IndexDef { Name = ix, Unique = unique, Columns = cols };
            td.Indexes.Add(def);
            db.Exec(db.IndexDdl(td, def));
            db.SaveTable(td);
        }

        public static void DropIndex(Database db, List<Token> t)
        {
            int i = 2;
            string ix, table;
            var first = new List<string>();
            while (i < t.Count && (t[i].IsName || t[i].IsOp("."))) { if (t[i].IsName) first.Add(t[i].Text); i++; }
            if (i < t.Count && t[i].Is("ON")) { i++; ix = first.Last(); table = ReadName(t, ref i); }
            else { ix = first.Last(); table = first.Count > 1 ? first[first.Count - 2] : ""; }
            if (!db.Tables.TryGetValue(table, out var td) || !td.Indexes.Any(x => x.Name.Equals(ix, StringComparison.OrdinalIgnoreCase)))
                throw new SqlError(3701, 11, $"Cannot drop the index '{table}.{ix}', because it does not exist or you do not have permission.");
            var def = td.Indexes.First(x => x.Name.Equals(ix, StringComparison.OrdinalIgnoreCase));
            db.Exec("DROP INDEX IF EXISTS " + Database.Q(td.Name + "." + def.Name));
            td.Indexes.Remove(def);
            db.SaveTable(td);
        }

        public static void Truncate(Database db, List<Token> t)
        {
            int i = 1;
            if (At(t, i) != null && t[i].Is("TABLE")) i++;
            string name = ReadName(t, ref i);
            if (!db.Tables.TryGetValue(name, out var td))
                throw new SqlError(4701, 16, $"Cannot find the object \"{name}\" because it does not exist or you do not have permissions.");
            foreach (var other in db.Tables.Values)
                if (other.Constraints.Any(k => k.Kind == "F" && k.RefTable.Equals(td.Name, StringComparison.OrdinalIgnoreCase)))
                    throw new SqlError(4712, 16, $"Cannot truncate table '{td.Name}' because it is being referenced by a FOREIGN KEY constraint.");
            db.Exec("DELETE FROM " + Database.Q(td.Name));
            db.Exec("UPDATE __tsql_identity SET used = 0, current_value = seed WHERE table_name = $1", td.Name);
        }

        public static void Dbcc(Database db, List<Token> t, TdsWriter w)
        {
            if (t.Count > 1 && t[1].Is("CHECKIDENT") && t.Count > 3 && t[2].IsOp("("))
            {
                int cl = Close(t, 2);
                var args = Parser.SplitCommas(t.GetRange(3, cl - 3));
                string table = Database.ObjectName(args[0][0].Text);
                if (!db.Tables.TryGetValue(table, out var td) || td.IdentityColumn == null)
                    throw new SqlError(7997, 16, $"'{table}' does not contain an identity column.");
                // Only RESEED has an effect. Without it, SQL Server also reports the current
                // identity value and corrects it if needed. This stub prints only the completion
                // message.
                if (args.Count > 1 && args[1][0].Is("RESEED"))
                {
                    long v;
                    if (args.Count > 2) v = long.Parse(string.Concat(args[2].Select(x => x.Text)), CultureInfo.InvariantCulture);
                    else v = Convert.ToInt64(db.Scalar("SELECT ifnull(max(" + Database.Q(td.IdentityColumn.Name) + "), $1) FROM " + Database.Q(td.Name), td.IdentityColumn.IdentitySeed));
                    db.Exec("UPDATE __tsql_identity SET current_value = $1, used = 1 WHERE table_name = $2", v, td.Name);
                }
            }
            w.Message(false, 2528, 1, 10, "DBCC execution completed. If DBCC printed error messages, contact your system administrator.", Server.Name, "", 1);
        }

        // ------------------------------------------------------------------ sp_rename

        public static void Rename(Database db, Session s, string objname, string newname, string objtype)
        {
            // SQL Server's sp_rename sends a caution that renaming can break scripts and stored
            // procedures. This stub sends no message on success.
            if (string.IsNullOrEmpty(objname) || string.IsNullOrEmpty(newname))
                throw new SqlError(15248, 11, "Either the parameter @objname is ambiguous or the claimed @objtype is wrong.");
            newname = Database.ObjectName(newname);
            var parts = Database.SplitName(objname);
            string type = (objtype ?? "").Trim().ToUpperInvariant();
            if (type == "COLUMN")
            {
                if (parts.Count < 2) throw new SqlError(15248, 11, "Either the parameter @objname is ambiguous or the claimed @objtype (COLUMN) is wrong.");
                string table = parts[parts.Count - 2], column = parts[parts.Count - 1];
                if (!db.Tables.TryGetValue(table, out var old) || old.Column(column) == null)
                    throw new SqlError(15248, 11, "Either the parameter @objname is ambiguous or the claimed @objtype (COLUMN) is wrong.");
                if (old.Column(newname) != null && !newname.Equals(column, StringComparison.OrdinalIgnoreCase))
                    throw new SqlError(15335, 11, $"Error: The new name '{newname}' is already in use as a COLUMN name and would cause a duplicate that is not permitted.");
                var td = Database.Clone(old);
                var c = td.Column(column);
                string oldName = c.Name;
                c.Name = newname;
                foreach (var k in td.Constraints)
                    for (int j = 0; j < k.Columns.Count; j++)
                        if (k.Columns[j].Equals(oldName, StringComparison.OrdinalIgnoreCase)) k.Columns[j] = newname;
                foreach (var ix in td.Indexes)
                    for (int j = 0; j < ix.Columns.Count; j++)
                        if (ix.Columns[j].StartsWith(Database.Q(oldName), StringComparison.OrdinalIgnoreCase)) ix.Columns[j] = Database.Q(newname) + ix.Columns[j].Substring(Database.Q(oldName).Length);
                db.Rebuild(old, td, new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase) { { newname, oldName } });
                // foreign keys elsewhere that name the column
                foreach (var other in db.Tables.Values.ToList())
                {
                    if (other.Name.Equals(td.Name, StringComparison.OrdinalIgnoreCase)) continue;
                    bool touched = false;
                    var od = Database.Clone(other);
                    foreach (var fk in od.Constraints.Where(x => x.Kind == "F" && x.RefTable.Equals(td.Name, StringComparison.OrdinalIgnoreCase)))
                        for (int j = 0; j < fk.RefColumns.Count; j++)
                            if (fk.RefColumns[j].Equals(oldName, StringComparison.OrdinalIgnoreCase)) { fk.RefColumns[j] = newname; touched = true; }
                    if (touched) db.Rebuild(other, od);
                }
                return;
            }
            if (type == "" || type == "OBJECT")
            {
                string name = parts[parts.Count - 1];
                if (db.Tables.TryGetValue(name, out var old))
                {
                    if (db.ObjectId(newname) != null) throw new SqlError(15335, 11, $"Error: The new name '{newname}' is already in use as a object name and would cause a duplicate that is not permitted.");
                    var td = Database.Clone(old);
                    td.Name = newname;
                    foreach (var k in td.Constraints.Where(x => x.Kind == "F" && x.RefTable.Equals(old.Name, StringComparison.OrdinalIgnoreCase))) k.RefTable = newname;
                    db.Exec("DELETE FROM __tsql_identity WHERE table_name = $1 AND $1 <> $2", newname, old.Name);
                    db.Rebuild(old, td);
                    foreach (var other in db.Tables.Values.ToList())
                    {
                        if (other == td) continue;
                        var od = Database.Clone(other);
                        bool touched = false;
                        foreach (var fk in od.Constraints.Where(x => x.Kind == "F" && x.RefTable.Equals(old.Name, StringComparison.OrdinalIgnoreCase))) { fk.RefTable = newname; touched = true; }
                        if (touched) db.Rebuild(other, od);
                    }
                    if (s.IdentityInsertTable != null && s.IdentityInsertTable.Equals(db.Name + "." + old.Name, StringComparison.OrdinalIgnoreCase)) s.IdentityInsertTable = db.Name + "." + newname;
                    return;
                }
                if (db.Procs.TryGetValue(name, out var p))
                {
                    db.DeleteProc(p);
                    p.Name = newname;
                    db.SaveProc(p);
                    return;
                }
                foreach (var tdef in db.Tables.Values)
                {
                    var k = tdef.Constraints.FirstOrDefault(x => x.Name.Equals(name, StringComparison.OrdinalIgnoreCase));
                    if (k == null) continue;
                    k.Name = newname;
                    k.SystemNamed = false;
                    db.SaveTable(tdef);
                    return;
                }
            }
            if (type == "INDEX")
            {
                string table = parts.Count >= 2 ? parts[parts.Count - 2] : "";
                string ix = parts[parts.Count - 1];
                if (db.Tables.TryGetValue(table, out var td))
                {
                    var def = td.Indexes.FirstOrDefault(x => x.Name.Equals(ix, StringComparison.OrdinalIgnoreCase));
                    if (def != null)
                    {
                        db.Exec("DROP INDEX IF EXISTS " + Database.Q(td.Name + "." + def.Name));
                        def.Name = newname;
                        db.Exec(db.IndexDdl(td, def));
                        db.SaveTable(td);
                        return;
                    }
                }
            }
            throw new SqlError(15248, 11, $"Either the parameter @objname is ambiguous or the claimed @objtype ({objtype}) is wrong.");
        }
    }
}
