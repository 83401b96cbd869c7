// Stands in for Microsoft SQL Server: translates T-SQL statements and expressions into SQLite SQL.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace SqlServerStandIn
{
    public sealed class SelectInfo
    {
        public string Sql;
        /// <summary>For SELECT @a = x, @b = y: the variable of each column; null for a data-returning SELECT.</summary>
        public List<string> AssignVars;
        /// <summary>Per column: the SQL Server type the expression has, where the expression tells.</summary>
        public List<SqlType> Hints;
        /// <summary>Per column: the name SQL Server gives it ("" for an unnamed expression); null when the list has a *.</summary>
        public List<string> Names;
    }

    public sealed class Translator
    {
        readonly Scope _scope;
        readonly Session _session;
        readonly Database _db;
        public readonly Dictionary<string, object> Params = new Dictionary<string, object>();
        readonly Dictionary<string, string> _varParams = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public bool UsesDatabaseList;

        static readonly HashSet<string> ClauseWords = new HashSet<string> { "FROM", "INTO", "WHERE", "GROUP", "HAVING", "ORDER", "UNION", "EXCEPT", "INTERSECT", "OPTION", "FOR" };
        static readonly HashSet<string> TableHints = new HashSet<string> { "NOLOCK", "ROWLOCK", "UPDLOCK", "HOLDLOCK", "READPAST", "TABLOCK", "TABLOCKX", "XLOCK", "PAGLOCK",
            "NOWAIT", "READUNCOMMITTED", "READCOMMITTED", "SERIALIZABLE", "REPEATABLEREAD", "INDEX", "FORCESEEK", "NOEXPAND" };
        /// <summary>Words SQLite reserves that T-SQL allows as plain column names.</summary>
        static readonly HashSet<string> SqliteOnlyWords = new HashSet<string> { "ACTION", "FILTER", "OFFSET", "LIMIT", "GLOB", "REGEXP", "ROWS", "RANGE", "GROUPS",
            "TEMP", "VIRTUAL", "WITHOUT", "NOTHING", "OTHERS", "TIES", "ABORT", "FAIL", "IGNORE", "INSTEAD", "ISNULL", "NOTNULL", "PRAGMA", "RAISE", "INDEXED", "ATTACH", "DETACH", "VACUUM", "WINDOW", "RETURNING" };

        public Translator(Session session, Scope scope, Database db)
        {
            _session = session; _scope = scope; _db = db;
        }

        /// <summary>Translates a column default or computed-column expression for the SQLite schema.</summary>
        public static string ExpressionForSchema(string tsql, Database db)
        {
            var toks = Lexer.Tokenize(tsql);
            toks.RemoveAt(toks.Count - 1);
            var tr = new Translator(null, null, db);
            return tr.Expr(toks, 0, toks.Count);
        }

        // ------------------------------------------------------------------ expressions

        public string Expr(List<Token> t) => Expr(t, 0, t.Count);

        public string Expr(List<Token> t, int start, int end)
        {
            var sb = new StringBuilder();
            for (int i = start; i < end; i++)
            {
                var tok = t[i];
                string piece;
                switch (tok.Kind)
                {
                    case TokKind.String:
                        piece = "'" + tok.Text.Replace("'", "''") + "'";
                        break;
                    case TokKind.Number:
                        piece = tok.Text.StartsWith("0x", StringComparison.OrdinalIgnoreCase) ? "X'" + (tok.Text.Length % 2 == 1 ? "0" : "") + tok.Text.Substring(2) + "'" : tok.Text;
                        break;
                    case TokKind.Var:
                        piece = VarParam(tok.Text);
                        break;
                    case TokKind.GlobalVar:
                        piece = GlobalParam(tok);
                        break;
                    case TokKind.Op:
                        if (tok.Text == "(" && i + 1 < end && t[i + 1].Is("SELECT"))
                        {
                            // a subquery: TOP and T-SQL aliases need the SELECT translation
                            int close = SkipParens(t, i, end);
                            Append(sb, "(" + Select(t.GetRange(i + 1, close - 1 - (i + 1))).Sql + ")");
                            i = close - 1;
                            continue;
                        }
                        piece = tok.Text;
                        if (tok.Text == "+" && (IsStringy(t, i - 1, start) || IsStringy(t, i + 1, start, end))) piece = "||";
                        else if (tok.Text == "!<") piece = ">=";
                        else if (tok.Text == "!>") piece = "<=";
                        break;
                    case TokKind.Word:
                    case TokKind.QuotedId:
                        {
                            // table hints: WITH (NOLOCK)
                            if (tok.Is("WITH") && i + 2 < end && t[i + 1].IsOp("(") && t[i + 2].Kind == TokKind.Word && TableHints.Contains(t[i + 2].Upper))
                            {
                                // Locking hints are dropped without effect here; SQL Server
                                // applies them to the table access.
                                i = SkipParens(t, i + 1, end) - 1;
                                continue;
                            }
                            if (tok.Kind == TokKind.Word && i + 1 < end && t[i + 1].IsOp("("))
                            {
                                int next;
                                piece = Function(t, i, end, out next);
                                if (piece != null) { Append(sb, piece); i = next - 1; continue; }
                                piece = tok.Text;
                                break;
                            }
                            int j;
                            piece = Name(t, i, end, out j);
                            i = j - 1;
                            break;
                        }
                    default:
                        continue;
                }
                Append(sb, piece);
            }
            return sb.ToString();
        }

        static void Append(StringBuilder sb, string piece)
        {
            if (sb.Length > 0 && piece != "," && piece != ")" && sb[sb.Length - 1] != '(') sb.Append(' ');
            sb.Append(piece);
        }

        static int SkipParens(List<Token> t, int open, int end)
        {
            int depth = 0;
            for (int k = open; k < end; k++)
            {
                if (t[k].IsOp("(")) depth++;
                else if (t[k].IsOp(")")) { depth--; if (depth == 0) return k + 1; }
            }
            return end;
        }

        bool IsStringy(List<Token> t, int k, int start, int end = int.MaxValue)
        {
            if (k < start || k >= t.Count || k >= end) return false;
            var x = t[k];
            if (x.Kind == TokKind.String) return true;
            if (x.Kind == TokKind.Var && _scope != null && _scope.Vars.TryGetValue(x.Text, out var v) && v.Type.IsString) return true;
            return false;
        }

        string VarParam(string name)
        {
            if (_scope == null || !_scope.Vars.TryGetValue(name, out var v))
                throw new SqlError(137, 15, $"Must declare the scalar variable \"{name}\".");
            if (!_varParams.TryGetValue(name, out var p))
            {
                p = "@v" + _varParams.Count;
                _varParams[name] = p;
                Params[p] = SqlType.ToSqlite(v.Value);
            }
            return p;
        }

        string GlobalParam(Token tok)
        {
            string key = tok.Upper;
            object value;
            switch (key)
            {
                case "@@ROWCOUNT": value = _session?.RowCount ?? 0; break;
                case "@@IDENTITY": value = _session?.LastIdentity; break;
                case "@@ERROR": value = (long)(_session?.LastError ?? 0); break;
                // @@TRANCOUNT is always 0 in this stub, unlike SQL Server, which returns the
                // number of transactions open on the connection.
                case "@@TRANCOUNT": value = 0L; break;
                case "@@SPID": value = (long)(_session?.Spid ?? 0); break;
                // @@FETCH_STATUS is always -1 here, whereas SQL Server gives 0 after a successful
                // FETCH.
                case "@@FETCH_STATUS": value = -1L; break;
                case "@@VERSION": value = "Microsoft SQL Server 2022 (stand-in on SQLite " + SQLitePCL.raw.sqlite3_libversion().utf8_to_string() + ")"; break;
                case "@@SERVERNAME": value = Environment.MachineName; break;
                case "@@SERVICENAME": value = "MSSQLSERVER"; break;
                // The language is fixed here; SQL Server reports the session's language, which SET
                // LANGUAGE changes.
                case "@@LANGUAGE": value = "us_english"; break;
                case "@@MAX_PRECISION": value = 38L; break;
                // Fixed at 7 in this stub; SQL Server returns the value last set by SET DATEFIRST.
                case "@@DATEFIRST": value = 7L; break;
                default: throw new SqlError(50000, 16, $"{tok.Text} is not supported by this stand-in.");
            }
            string p = "@g_" + key.Substring(2).ToLowerInvariant();
            Params[p] = SqlType.ToSqlite(value);
            return p;
        }

        /// <summary>A possibly dotted name starting at i: schema prefixes dropped, system views mapped.</summary>
        string Name(List<Token> t, int i, int end, out int next)
        {
            var parts = new List<Token>();
            int k = i;
            while (k < end)
            {
                if (t[k].IsName) { parts.Add(t[k]); k++; }
                else if (t[k].IsOp(".")) { parts.Add(null); }
                else break;
                if (k < end && t[k].IsOp(".")) { k++; if (k < end && t[k].IsOp(".")) { parts.Add(null); } continue; }
                break;
            }
            next = k;
            // drop empty parts (db..table)
            var names = parts.Where(p => p != null).ToList();
            if (names.Count == 0) { next = i + 1; return t[i].Text; }
            if (names.Count >= 3)
            {
                // db.schema.object (or db.schema.object.column is not used)
                names = names.Skip(names.Count - 2).ToList();
            }
            else if (names.Count == 2 && parts.Count == 3)
            {
                names = names.Skip(1).ToList(); // db..object
            }
            if (names.Count == 2)
            {
                string schema = names[0].Text;
                string obj = names[1].Text;
                if (schema.Equals("INFORMATION_SCHEMA", StringComparison.OrdinalIgnoreCase)) return "__is_" + obj.ToLowerInvariant();
                if (schema.Equals("sys", StringComparison.OrdinalIgnoreCase))
                {
                    if (obj.Equals("databases", StringComparison.OrdinalIgnoreCase)) { UsesDatabaseList = true; return "temp.__sys_databases"; }
                    return "__sys_" + obj.ToLowerInvariant();
                }
                if (schema.Equals("dbo", StringComparison.OrdinalIgnoreCase)) return Ident(names[1]);
                return Ident(names[0]) + "." + Ident(names[1]);
            }
            var single = names[0];
            if (single.Kind == TokKind.Word)
            {
                if (single.Upper == "SYSDATABASES") { UsesDatabaseList = true; return "(SELECT name, database_id AS dbid, create_date AS crdate, 0 AS status FROM temp.__sys_databases)"; }
                if (single.Upper == "CURRENT_TIMESTAMP") return "getdate()";
                // These always give 'dbo' here, while SQL Server returns the actual login or user
                // name.
                if (single.Upper == "CURRENT_USER" || single.Upper == "SESSION_USER" || single.Upper == "SYSTEM_USER") return "'dbo'";
            }
            return Ident(single);
        }

        static string Ident(Token t)
        {
            if (t.Kind == TokKind.QuotedId) return Database.Q(t.Text);
            // SQL Server supports # temporary tables; this stub throws for any name starting with
            // #.
            if (t.Text.StartsWith("#", StringComparison.Ordinal)) throw new SqlError(50000, 16, "Temporary tables are not supported by this stand-in.");
            if (SqliteOnlyWords.Contains(t.Upper)) return Database.Q(t.Text);
            return t.Text;
        }

        /// <summary>A function call at i (name followed by '('); null when the name needs no change.</summary>
        string Function(List<Token> t, int i, int end, out int next)
        {
            int close = SkipParens(t, i + 1, end); // index after ')'
            next = close;
            string u = t[i].Upper;
            switch (u)
            {
                case "SCOPE_IDENTITY":
                    Params["@g_scope_identity"] = _scope?.ScopeIdentity;
                    return "@g_scope_identity";
                case "ISNULL": return "ifnull(" + Expr(t, i + 2, close - 1) + ")";
                case "LEFT": return "__left(" + Expr(t, i + 2, close - 1) + ")";
                case "RIGHT": return "__right(" + Expr(t, i + 2, close - 1) + ")";
                case "COUNT_BIG": return "count(" + Expr(t, i + 2, close - 1) + ")";
                case "CAST":
                    {
                        // CAST(expr AS type)
                        int asAt = -1, depth = 0;
                        for (int k = i + 2; k < close - 1; k++)
                        {
                            if (t[k].IsOp("(")) depth++;
                            else if (t[k].IsOp(")")) depth--;
                            else if (depth == 0 && t[k].Is("AS")) asAt = k;
                        }
                        if (asAt < 0) throw new SqlError(102, 15, "Incorrect syntax near 'CAST'.");
                        string type = string.Concat(t.Skip(asAt + 1).Take(close - 1 - asAt - 1).Select(x => x.Text));
                        return "__cast(" + Expr(t, i + 2, asAt) + ", '" + type.Replace("'", "''") + "')";
                    }
                case "CONVERT":
                case "TRY_CONVERT":
                    {
                        // Only the type and the value are used; SQL Server also honours a third
                        // style argument, which this stub ignores.
                        var args = Parser.SplitCommas(t.Skip(i + 2).Take(close - 1 - (i + 2)).ToList());
                        if (args.Count < 2) throw new SqlError(102, 15, "Incorrect syntax near 'CONVERT'.");
                        string type = string.Concat(args[0].Select(x => x.Text));
                        return "__cast(" + Expr(args[1]) + ", '" + type.Replace("'", "''") + "')";
                    }
                default:
                    return null;
            }
        }

        /// <summary>The SQL Server type a select-list expression has, where it can be told from its form.</summary>
        SqlType Hint(List<Token> e)
        {
            if (e.Count == 0) return null;
            var f = e[0];
            if (e.Count == 1)
            {
                switch (f.Kind)
                {
                    case TokKind.Var: return _scope != null && _scope.Vars.TryGetValue(f.Text, out var v) ? v.Type : null;
                    case TokKind.GlobalVar:
                        if (f.Upper == "@@IDENTITY") return SqlType.Numeric38;
                        if (f.Upper == "@@VERSION" || f.Upper == "@@SERVERNAME") return new SqlType { Base = BaseType.NVarChar, Length = 256 };
                        return SqlType.Int;
                    case TokKind.String: return new SqlType { Base = f.Unicode ? BaseType.NVarChar : BaseType.VarChar, Length = Math.Max(1, f.Text.Length) };
                    case TokKind.Number:
                        if (f.Text.Contains('.') || f.Text.Contains('e') || f.Text.Contains('E')) return SqlType.Float;
                        return long.TryParse(f.Text, out var l) && l <= int.MaxValue ? SqlType.Int : SqlType.BigInt;
                    case TokKind.Word: if (f.Upper == "NULL") return SqlType.Int; break;
                }
                return null;
            }
            if (f.Kind == TokKind.Word && e[1].IsOp("(") && SkipParens(e, 1, e.Count) == e.Count)
            {
                switch (f.Upper)
                {
                    case "SCOPE_IDENTITY": case "IDENT_CURRENT": return SqlType.Numeric38;
                    case "COUNT": case "LEN": case "DATALENGTH": case "CHARINDEX": case "OBJECT_ID": case "COLUMNPROPERTY": case "DB_ID": case "YEAR": case "MONTH": case "DAY":
                        return SqlType.Int;
                    case "COUNT_BIG": return SqlType.BigInt;
                    case "GETDATE": case "GETUTCDATE": return SqlType.DateTime;
                    case "SYSDATETIME": case "SYSUTCDATETIME": return SqlType.DateTime2;
                    case "DB_NAME": case "OBJECT_NAME": case "SUSER_SNAME": case "USER_NAME": case "SCHEMA_NAME": case "HOST_NAME":
                        return new SqlType { Base = BaseType.NVarChar, Length = 128 };
                    case "NEWID": return SqlType.Guid;
                    case "CAST":
                        {
                            int asAt = e.FindLastIndex(x => x.Is("AS"));
                            if (asAt > 0) return SqlType.Parse(string.Concat(e.Skip(asAt + 1).Take(e.Count - 2 - asAt).Select(x => x.Text)));
                            break;
                        }
                    case "CONVERT":
                        {
                            var args = Parser.SplitCommas(e.Skip(2).Take(e.Count - 3).ToList());
                            if (args.Count > 0) return SqlType.Parse(string.Concat(args[0].Select(x => x.Text)));
                            break;
                        }
                }
            }
            return null;
        }

        // ------------------------------------------------------------------ statements

        public SelectInfo Select(List<Token> t)
        {
            var info = new SelectInfo();
            if (!t[0].Is("SELECT"))
            {
                info.Sql = Expr(t);
                return info;
            }
            var sb = new StringBuilder("SELECT");
            int i = 1;
            if (i < t.Count && (t[i].Is("DISTINCT") || t[i].Is("ALL"))) { sb.Append(' ').Append(t[i].Upper); i++; }
            string limit = null;
            if (i < t.Count && t[i].Is("TOP"))
            {
                i++;
                if (t[i].IsOp("(")) { int c = SkipParens(t, i, t.Count); limit = Expr(t, i, c); i = c; }
                else { limit = Expr(t, i, i + 1); i++; }
                // PERCENT is skipped, so TOP 10 PERCENT returns 10 rows here instead of SQL
                // Server's 10 percent of the rows.
                if (i < t.Count && t[i].Is("PERCENT")) i++;
                // WITH TIES is skipped as well, so rows that tie with the last row are not added,
                // as SQL Server would add them.
                if (i + 1 < t.Count && t[i].Is("WITH") && t[i + 1].Is("TIES")) i += 2;
            }
            // the select list
            int listStart = i, depth = 0, caseDepth = 0;
            while (i < t.Count)
            {
                var x = t[i];
                if (x.IsOp("(")) depth++;
                else if (x.IsOp(")")) depth--;
                else if (x.Is("CASE")) caseDepth++;
                else if (x.Is("END") && caseDepth > 0) caseDepth--;
                else if (depth == 0 && caseDepth == 0 && x.Kind == TokKind.Word && ClauseWords.Contains(x.Upper)) break;
                i++;
            }
            var items = Parser.SplitCommas(t.GetRange(listStart, i - listStart));
            bool star = items.Any(it => it.Any(x => x.IsOp("*")) && it.Count <= 3 && it.Last().IsOp("*"));
            var hints = new List<SqlType>();
            var names = new List<string>();
            var assigns = new List<string>();
            var outItems = new List<string>();
            foreach (var it in items)
            {
                if (it.Count == 0) throw new SqlError(102, 15, "Incorrect syntax near ','.");
                List<Token> e = it;
                string alias = null, assign = null;
                if (it.Count >= 3 && it[0].Kind == TokKind.Var && it[1].IsOp("="))
                {
                    assign = it[0].Text;
                    e = it.GetRange(2, it.Count - 2);
                    VarParam(assign); // must be declared
                }
                else if (it.Count >= 3 && it[0].IsName && it[1].IsOp("=") )
                {
                    alias = it[0].Text;
                    e = it.GetRange(2, it.Count - 2);
                }
                else if (it.Count >= 3 && it[it.Count - 2].Is("AS"))
                {
                    alias = it[it.Count - 1].Text;
                    e = it.GetRange(0, it.Count - 2);
                }
                else if (it.Count >= 2 && (it[it.Count - 1].Kind == TokKind.QuotedId || (it[it.Count - 1].Kind == TokKind.Word && it[it.Count - 1].Upper != "END" && it[it.Count - 1].Upper != "NULL"))
                         && (it[it.Count - 2].IsOp(")") || it[it.Count - 2].Kind == TokKind.Word || it[it.Count - 2].Kind == TokKind.QuotedId || it[it.Count - 2].Kind == TokKind.Number || it[it.Count - 2].Kind == TokKind.String || it[it.Count - 2].Kind == TokKind.Var || it[it.Count - 2].Kind == TokKind.GlobalVar))
                {
                    alias = it[it.Count - 1].Text;
                    e = it.GetRange(0, it.Count - 1);
                }
                assigns.Add(assign);
                hints.Add(Hint(e));
                string name = alias;
                if (name == null)
                {
                    bool simpleName = e.Count > 0 && e.All(x => x.IsName || x.IsOp(".")) && e.Last().IsName;
                    name = simpleName ? e.Last().Text : "";
                }
                names.Add(name);
                string sql = Expr(e);
                outItems.Add(alias != null ? sql + " AS " + Database.Q(alias) : sql);
            }
            int assignCount = assigns.Count(a => a != null);
            if (assignCount > 0 && assignCount != assigns.Count)
                throw new SqlError(141, 15, "A SELECT statement that assigns a value to a variable must not be combined with data-retrieval operations.");
            sb.Append(' ').Append(string.Join(", ", outItems));
            if (i < t.Count) sb.Append(' ').Append(Expr(t, i, t.Count));
            if (limit != null) sb.Append(" LIMIT ").Append(limit);
            info.Sql = sb.ToString();
            info.AssignVars = assignCount > 0 ? assigns : null;
            info.Hints = star ? null : hints;
            info.Names = star ? null : names;
            return info;
        }

        TableDef Target(List<Token> t, ref int i, string verb)
        {
            var parts = new List<string>();
            while (i < t.Count)
            {
                if (t[i].IsName) { parts.Add(t[i].Text); i++; }
                else if (t[i].IsOp(".")) { parts.Add(""); }
                else break;
                if (i < t.Count && t[i].IsOp(".")) { i++; continue; }
                break;
            }
            if (parts.Count == 0) throw new SqlError(102, 15, $"Incorrect syntax near '{(i < t.Count ? t[i].Text : verb)}'.");
            string name = parts.Last(s => s.Length > 0);
            if (name.StartsWith("#", StringComparison.Ordinal)) throw new SqlError(50000, 16, "Temporary tables are not supported by this stand-in.");
            if (!_db.Tables.TryGetValue(name, out var td))
                throw new SqlError(208, 16, $"Invalid object name '{string.Join(".", parts)}'.");
            // table hints
            if (i + 1 < t.Count && t[i].Is("WITH") && t[i + 1].IsOp("(")) i = SkipParens(t, i + 1, t.Count);
            return td;
        }

        public string Insert(List<Token> t, out TableDef table)
        {
            int i = 1;
            if (i < t.Count && t[i].Is("INTO")) i++;
            table = Target(t, ref i, "INSERT");
            var td = table;
            List<ColumnDef> cols = null;
            bool explicitList = false;
            if (i < t.Count && t[i].IsOp("("))
            {
                int close = SkipParens(t, i, t.Count);
                // a column list, unless this is INSERT t (SELECT ...)
                if (!(i + 1 < t.Count && t[i + 1].Is("SELECT")))
                {
                    explicitList = true;
                    cols = new List<ColumnDef>();
                    foreach (var part in Parser.SplitCommas(t.GetRange(i + 1, close - 1 - (i + 1))))
                    {
                        var nameTok = part.LastOrDefault(x => x.IsName);
                        if (nameTok == null) throw new SqlError(102, 15, "Incorrect syntax near ','.");
                        var c = td.Column(nameTok.Text);
                        if (c == null) throw new SqlError(207, 16, $"Invalid column name '{nameTok.Text}'.");
                        if (c.Computed != null)
                            throw new SqlError(271, 16, $"The column \"{c.Name}\" cannot be modified because it is either a computed column or is the result of a UNION operator.");
                        cols.Add(c);
                    }
                    i = close;
                }
            }
            bool identityInsert = _session != null && _session.IdentityInsertTable != null &&
                                  _session.IdentityInsertTable.Equals(_db.Name + "." + td.Name, StringComparison.OrdinalIgnoreCase);
            var ic = td.IdentityColumn;
            if (!explicitList)
            {
                if (identityInsert && ic != null)
                    throw new SqlError(8101, 16, $"An explicit value for the identity column in table '{td.Name}' can only be specified when a column list is used and IDENTITY_INSERT is ON.");
                cols = td.Columns.Where(c => !c.IsIdentity && c.Computed == null).ToList();
            }
            else if (ic != null && cols.Contains(ic) && !identityInsert)
                throw new SqlError(544, 16, $"Cannot insert explicit value for identity column in table '{td.Name}' when IDENTITY_INSERT is set to OFF.", true);

            var sb = new StringBuilder("INSERT INTO ").Append(Database.Q(td.Name));
            if (i < t.Count && t[i].Is("DEFAULT") && i + 1 < t.Count && t[i + 1].Is("VALUES"))
            {
                sb.Append(" DEFAULT VALUES");
                return sb.ToString();
            }
            sb.Append(" (").Append(string.Join(", ", cols.Select(c => Database.Q(c.Name)))).Append(')');
            if (i < t.Count && t[i].Is("VALUES"))
            {
                i++;
                var rows = new List<string>();
                while (i < t.Count && t[i].IsOp("("))
                {
                    int close = SkipParens(t, i, t.Count);
                    var vals = Parser.SplitCommas(t.GetRange(i + 1, close - 1 - (i + 1)));
                    if (vals.Count != cols.Count)
                    {
                        if (vals.Count > cols.Count)
                            throw new SqlError(explicitList ? 110 : 213, 16, explicitList
                                ? "There are fewer columns in the INSERT statement than values specified in the VALUES clause. The number of values in the VALUES clause must match the number of columns specified in the INSERT statement."
                                : "Column name or number of supplied values does not match table definition.");
                        throw new SqlError(explicitList ? 109 : 213, 16, explicitList
                            ? "There are more columns in the INSERT statement than values specified in the VALUES clause. The number of values in the VALUES clause must match the number of columns specified in the INSERT statement."
                            : "Column name or number of supplied values does not match table definition.");
                    }
                    var outVals = new List<string>();
                    for (int k = 0; k < vals.Count; k++)
                    {
                        var c = cols[k];
                        if (vals[k].Count == 1 && vals[k][0].Is("DEFAULT"))
                            outVals.Add(c.Default != null ? "(" + ExpressionForSchema(c.Default, _db) + ")" : "NULL");
                        else
                            outVals.Add(Convert(Expr(vals[k]), c));
                    }
                    rows.Add("(" + string.Join(", ", outVals) + ")");
                    i = close;
                    if (i < t.Count && t[i].IsOp(",")) i++;
                    else break;
                }
                sb.Append(" VALUES ").Append(string.Join(", ", rows));
                if (i < t.Count) throw new SqlError(102, 15, $"Incorrect syntax near '{t[i].Text}'.");
                return sb.ToString();
            }
            if (i < t.Count && (t[i].Is("SELECT") || t[i].IsOp("(") || t[i].Is("WITH")))
            {
                var rest = t.GetRange(i, t.Count - i);
                var sel = rest[0].Is("SELECT") ? Select(rest).Sql : Expr(rest);
                sb.Append(' ').Append(sel);
                return sb.ToString();
            }
            throw new SqlError(102, 15, $"Incorrect syntax near '{(i < t.Count ? t[i].Text : "INSERT")}'.");
        }

        static string Convert(string expr, ColumnDef c) =>
            "__cv(" + expr + ", '" + c.Type().ToString() + "', '" + c.Name.Replace("'", "''") + "')";

        public string Update(List<Token> t, out TableDef table)
        {
            int i = 1;
            // SQL Server accepts UPDATE TOP (n), DELETE TOP (n), DELETE with a joined FROM and SET
            // @variable; this stub throws for each of them.
            if (i < t.Count && t[i].Is("TOP")) throw new SqlError(50000, 16, "UPDATE TOP is not supported by this stand-in.");
            table = Target(t, ref i, "UPDATE");
            var td = table;
            if (i >= t.Count || !t[i].Is("SET")) throw new SqlError(102, 15, $"Incorrect syntax near '{(i < t.Count ? t[i].Text : "UPDATE")}'.");
            i++;
            int start = i, depth = 0, caseDepth = 0;
            while (i < t.Count)
            {
                var x = t[i];
                if (x.IsOp("(")) depth++;
                else if (x.IsOp(")")) depth--;
                else if (x.Is("CASE")) caseDepth++;
                else if (x.Is("END") && caseDepth > 0) caseDepth--;
                else if (depth == 0 && caseDepth == 0 && (x.Is("FROM") || x.Is("WHERE") || x.Is("OPTION"))) break;
                i++;
            }
            var sets = new List<string>();
            foreach (var a in Parser.SplitCommas(t.GetRange(start, i - start)))
            {
                int eq = a.FindIndex(x => x.Kind == TokKind.Op && (x.Text == "=" || x.Text == "+=" || x.Text == "-=" || x.Text == "*=" || x.Text == "/="));
                if (eq < 1) throw new SqlError(102, 15, "Incorrect syntax near 'SET'.");
                if (a[0].Kind == TokKind.Var) throw new SqlError(50000, 16, "UPDATE ... SET @variable is not supported by this stand-in.");
                var colTok = a[eq - 1];
                var c = td.Column(colTok.Text);
                if (c == null) throw new SqlError(207, 16, $"Invalid column name '{colTok.Text}'.");
                if (c.IsIdentity) throw new SqlError(8102, 16, $"Cannot update identity column '{c.Name}'.");
                if (c.Computed != null) throw new SqlError(271, 16, $"The column \"{c.Name}\" cannot be modified because it is either a computed column or is the result of a UNION operator.");
                string value;
                var rhs = a.GetRange(eq + 1, a.Count - eq - 1);
                if (rhs.Count == 1 && rhs[0].Is("DEFAULT"))
                    value = c.Default != null ? "(" + ExpressionForSchema(c.Default, _db) + ")" : "NULL";
                else
                {
                    value = Expr(rhs);
                    string op = a[eq].Text;
                    if (op != "=")
                    {
                        string bin = op.Substring(0, 1);
                        if (bin == "+" && c.Type().IsString) bin = "||";
                        value = Database.Q(c.Name) + " " + bin + " (" + value + ")";
                    }
                    value = Convert(value, c);
                }
                sets.Add(Database.Q(c.Name) + " = " + value);
            }
            var sb = new StringBuilder("UPDATE ").Append(Database.Q(td.Name)).Append(" SET ").Append(string.Join(", ", sets));
            if (i < t.Count) sb.Append(' ').Append(Expr(t, i, t.Count));
            return sb.ToString();
        }

        public string Delete(List<Token> t, out TableDef table)
        {
            int i = 1;
            if (i < t.Count && t[i].Is("TOP")) throw new SqlError(50000, 16, "DELETE TOP is not supported by this stand-in.");
            if (i < t.Count && t[i].Is("FROM")) i++;
            table = Target(t, ref i, "DELETE");
            if (i < t.Count && t[i].Is("FROM")) throw new SqlError(50000, 16, "DELETE ... FROM with a join is not supported by this stand-in.");
            var sb = new StringBuilder("DELETE FROM ").Append(Database.Q(table.Name));
            if (i < t.Count) sb.Append(' ').Append(Expr(t, i, t.Count));
            return sb.ToString();
        }
    }
}
