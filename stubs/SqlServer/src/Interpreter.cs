// Stands in for Microsoft SQL Server: runs T-SQL batches, stored procedures and sp_executesql on SQLite,
// writing the result sets, row counts, return values and errors as TDS tokens.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using SQLitePCL;

namespace SqlServerStandIn
{
    public sealed class Variable { public SqlType Type; public object Value; }

    /// <summary>A batch, procedure or sp_executesql run: its variables and SCOPE_IDENTITY().</summary>
    public sealed class Scope
    {
        public readonly Dictionary<string, Variable> Vars = new Dictionary<string, Variable>(StringComparer.OrdinalIgnoreCase);
        public long? ScopeIdentity;
        public bool InProc;
        public int ReturnValue;
    }

    /// <summary>What a connection keeps between requests.</summary>
    public sealed class Session
    {
        public Server Server;
        public Database Db;
        public string LoginDb;
        public string User;
        public int Spid;
        /// <summary>"database.table" that has IDENTITY_INSERT ON, or null.</summary>
        public string IdentityInsertTable;
        public bool NoCount;
        public long RowCount;
        public long? LastIdentity;
        public int LastError;
    }

    /// <summary>An argument of a procedure call, from an RPC request or an EXEC statement.</summary>
    public sealed class CallArg
    {
        public string Name;
        public object Value;
        public SqlType Type;
        public bool Output;
        public bool IsDefault;
    }

    enum Flow { Normal, Return, Break, Continue }

    public sealed class Interpreter
    {
        readonly Session _s;
        readonly TdsWriter _w;
        public bool ErrorSent;

        public Interpreter(Session s, TdsWriter w) { _s = s; _w = w; }

        Database Db => _s.Db;

        // ================================================================== entry points

        /// <summary>An SQL batch request.</summary>
        public void Batch(string sql)
        {
            var scope = new Scope();
            RunText(sql, scope);
            _w.Done(TdsConst.TokDone, ErrorSent ? TdsConst.DoneError : TdsConst.DoneFinal, TdsConst.CmdNone, 0);
        }

        /// <summary>An RPC request: sp_executesql, a system procedure or a stored procedure.</summary>
        public void Rpc(string procName, List<CallArg> args)
        {
            int status = 0;
            var outputs = new List<(int Ordinal, CallArg Arg, SqlType Type, object Value)>();
            try
            {
                string name = Database.ObjectName(procName);
                switch (name.ToLowerInvariant())
                {
                    case "sp_executesql":
                        {
                            var vals = ExecuteSql(args, new Scope { InProc = true });
                            for (int i = 0; i < args.Count; i++)
                                if (args[i].Output && vals.TryGetValue(i, out var v)) outputs.Add((i, args[i], v.Type, v.Value));
                            break;
                        }
                    // sp_reset_connection does nothing in this stub, so NOCOUNT, IDENTITY_INSERT,
                    // the database and other session state carry over to the next request; SQL
                    // Server resets that state.
                    case "sp_reset_connection":
                        break;
                    default:
                        {
                            var res = Call(name, args, out status);
                            for (int i = 0; i < args.Count; i++)
                                if (args[i].Output && res.TryGetValue(i, out var v)) outputs.Add((i, args[i], v.Type, v.Value));
                            break;
                        }
                }
            }
            catch (SqlError e)
            {
                SendError(e, true);
                status = status == 0 ? -6 : status;
            }
            _w.ReturnStatus(status);
            foreach (var o in outputs)
                _w.ReturnValue(o.Ordinal, o.Arg.Name ?? "", o.Type, o.Value);
            _w.Done(TdsConst.TokDoneProc, ErrorSent ? TdsConst.DoneError : TdsConst.DoneFinal, TdsConst.CmdExecute, 0);
        }

        // ================================================================== running statements

        /// <summary>Parses and runs T-SQL text in a scope. Errors that end the batch are sent here.</summary>
        bool RunText(string sql, Scope scope)
        {
            try
            {
                var stmts = Parser.ParseBatch(sql);
                for (int i = 1; i < stmts.Count; i++)
                    if (stmts[i] is CreateProcStmt)
                        throw new SqlError(111, 15, "'CREATE/ALTER PROCEDURE' must be the first statement in a query batch.") { LineNumber = stmts[i].Line };
                RunList(stmts, scope);
                return true;
            }
            catch (SqlError e)
            {
                SendError(e, scope.InProc);
                return false;
            }
        }

        Flow RunList(List<Stmt> list, Scope scope)
        {
            foreach (var s in list)
            {
                var f = Run(s, scope);
                if (f != Flow.Normal) return f;
            }
            return Flow.Normal;
        }

        int _tryDepth;

        Flow Run(Stmt s, Scope scope)
        {
            try
            {
                return RunCore(s, scope);
            }
            catch (SqlError e)
            {
                if (e.LineNumber <= 1) e.LineNumber = s.Line;
                if (e.StatementOnly && _tryDepth == 0)
                {
                    SendError(e, scope.InProc);
                    return Flow.Normal;
                }
                throw;
            }
        }

        void SendError(SqlError e, bool inProc)
        {
            ErrorSent = true;
            _s.LastError = e.Number;
            if (e.Class <= 10)
            {
                _w.Message(false, e.Number, e.State, e.Class, e.Message, Server.Name, e.ProcName, e.LineNumber);
                return;
            }
            Log.Write($"[{_s.Spid}] error {e.Number}: {e.Message}");
            _w.Message(true, e.Number, e.State, e.Class, e.Message, Server.Name, e.ProcName, e.LineNumber);
            _w.Done(inProc ? TdsConst.TokDoneInProc : TdsConst.TokDone, (ushort)(TdsConst.DoneMore | TdsConst.DoneError), TdsConst.CmdNone, 0);
        }

        void StatementDone(Scope scope, ushort cmd, long count)
        {
            ushort status = TdsConst.DoneMore;
            if (!_s.NoCount) status |= TdsConst.DoneCount;
            _w.Done(scope.InProc ? TdsConst.TokDoneInProc : TdsConst.TokDone, status, cmd, _s.NoCount ? 0 : count);
        }

        Flow RunCore(Stmt s, Scope scope)
        {
            switch (s)
            {
                case BlockStmt b:
                    return RunList(b.Body, scope);
                case IfStmt i:
                    if (Condition(i.Cond, scope)) return Run(i.Then, scope);
                    if (i.Else != null) return Run(i.Else, scope);
                    return Flow.Normal;
                case WhileStmt w:
                    {
                        int guard = 0;
                        while (Condition(w.Cond, scope))
                        {
                            // This stub stops any WHILE loop after a million passes with error
                            // 50000; SQL Server has no such limit.
                            if (++guard > 1000000) throw new SqlError(50000, 16, "WHILE loop ran over a million times; stopped.");
                            var f = Run(w.Body, scope);
                            if (f == Flow.Break) break;
                            if (f == Flow.Return) return f;
                        }
                        return Flow.Normal;
                    }
                case BreakStmt br:
                    return br.Continue ? Flow.Continue : Flow.Break;
                case DeclareStmt d:
                    foreach (var v in d.Vars)
                    {
                        if (scope.Vars.ContainsKey(v.Name))
                            throw new SqlError(134, 15, $"The variable name '{v.Name}' has already been declared. Variable names must be unique within a query batch or stored procedure.");
                        scope.Vars[v.Name] = new Variable { Type = v.Type };
                        if (v.Init != null) scope.Vars[v.Name].Value = v.Type.Convert(Eval(v.Init, scope));
                    }
                    return Flow.Normal;
                case SetVarStmt sv:
                    {
                        if (!scope.Vars.TryGetValue(sv.Var, out var v))
                            throw new SqlError(137, 15, $"Must declare the scalar variable \"{sv.Var}\".");
                        object val = Eval(sv.Expr, scope);
                        if (sv.Op != "=")
                        {
                            var toks = new List<Token> { new Token { Kind = TokKind.Var, Text = sv.Var, Upper = sv.Var.ToUpperInvariant() }, new Token { Kind = TokKind.Op, Text = sv.Op.Substring(0, 1) }, new Token { Kind = TokKind.Op, Text = "(" } };
                            toks.AddRange(sv.Expr);
                            toks.Add(new Token { Kind = TokKind.Op, Text = ")" });
                            val = Eval(toks, scope);
                        }
                        v.Value = v.Type.Convert(val);
                        _s.RowCount = 1;
                        return Flow.Normal;
                    }
                case SetOptionStmt so:
                    SetOption(so.Tokens);
                    return Flow.Normal;
                case ExecStmt e:
                    Exec(e, scope);
                    return Flow.Normal;
                case ReturnStmt r:
                    if (r.Expr != null)
                        scope.ReturnValue = (int)(long)SqlType.Int.Convert(Eval(r.Expr, scope) ?? 0L);
                    return Flow.Return;
                case PrintStmt p:
                    {
                        var v = Eval(p.Expr, scope);
                        _w.Message(false, 0, 1, 0, v == null ? "" : (string)SqlType.NVarCharMax.Convert(v), Server.Name, "", p.Line);
                        return Flow.Normal;
                    }
                case RaiseErrorStmt re:
                    {
                        string msg = re.Args.Count > 0 ? Convert.ToString(Eval(re.Args[0], scope), CultureInfo.InvariantCulture) : "";
                        int sev = re.Args.Count > 1 ? (int)(long)SqlType.Int.Convert(Eval(re.Args[1], scope) ?? 16L) : 16;
                        if (re.Args.Count > 3)
                        {
                            // printf-style %s/%d arguments
                            var a = re.Args.Skip(3).Select(x => Convert.ToString(Eval(x, scope), CultureInfo.InvariantCulture)).ToList();
                            int k = 0;
                            // Each format specification is replaced by the plain string form of
                            // the next argument, so width, precision and flags are ignored here;
                            // SQL Server applies them.
                            msg = System.Text.RegularExpressions.Regex.Replace(msg, "%[-+ 0#]*[0-9]*[sdiuxXo]", m => k < a.Count ? a[k++] : m.Value);
                        }
                        // The state argument of RAISERROR is not evaluated, and the message always
                        // carries state 1; SQL Server sends the state given.
                        if (sev <= 10) { _w.Message(false, 50000, 1, (byte)sev, msg, Server.Name, "", re.Line); return Flow.Normal; }
                        throw new SqlError(50000, sev, msg, true);
                    }
                case UseStmt u:
                    Use(u.Database);
                    return Flow.Normal;
                case DatabaseStmt ds:
                    if (ds.Drop) _s.Server.Drop(ds.Name, ds.IfExists, _s);
                    else _s.Server.Create(ds.Name);
                    return Flow.Normal;
                // BEGIN, COMMIT and ROLLBACK are accepted but do nothing in this stub, so a
                // rollback undoes no changes, unlike SQL Server.
                case TranStmt _:
                    return Flow.Normal;
                case TryStmt ts:
                    _tryDepth++;
                    try
                    {
                        return RunList(ts.Try.Body, scope);
                    }
                    catch (SqlError e)
                    {
                        _s.LastError = e.Number;
                        _tryDepth--;
                        try { return RunList(ts.Catch.Body, scope); }
                        finally { _tryDepth++; }
                    }
                    finally { _tryDepth--; }
                case CreateProcStmt cp:
                    CreateProc(cp);
                    return Flow.Normal;
                case SqlStmt q:
                    RunSql(q, scope);
                    return Flow.Normal;
            }
            throw new SqlError(50000, 16, "Unsupported statement.");
        }

        public void Use(string name)
        {
            var db = _s.Server.Get(name);
            if (db == null)
                throw new SqlError(911, 16, $"Database '{name}' does not exist. Make sure that the name is entered correctly.");
            if (db != _s.Db)
            {
                string old = _s.Db?.Name ?? "";
                _s.Db = db;
                _w.EnvChange(1, db.Name, old);
                _w.Message(false, 5701, 2, 0, $"Changed database context to '{db.Name}'.", Server.Name, "", 1);
            }
        }

        void SetOption(List<Token> t)
        {
            if (t.Count == 0) throw new SqlError(102, 15, "Incorrect syntax near 'SET'.");
            switch (t[0].Upper)
            {
                case "IDENTITY_INSERT":
                    {
                        if (t.Count < 3) throw new SqlError(102, 15, "Incorrect syntax near 'IDENTITY_INSERT'.");
                        bool on = t[t.Count - 1].Is("ON");
                        if (!on && !t[t.Count - 1].Is("OFF")) throw new SqlError(102, 15, $"Incorrect syntax near '{t[t.Count - 1].Text}'.");
                        string name = t[t.Count - 2].Text;
                        if (!Db.Tables.TryGetValue(name, out var td))
                            throw new SqlError(1088, 16, $"Cannot find the object \"{name}\" because it does not exist or you do not have permissions.");
                        if (td.IdentityColumn == null)
                            throw new SqlError(8106, 16, $"Table '{td.Name}' does not have the identity property. Cannot perform SET operation.");
                        string key = Db.Name + "." + td.Name;
                        if (on)
                        {
                            if (_s.IdentityInsertTable != null && !_s.IdentityInsertTable.Equals(key, StringComparison.OrdinalIgnoreCase))
                                throw new SqlError(8107, 16, $"IDENTITY_INSERT is already ON for table '{_s.IdentityInsertTable.Replace(".", ".dbo.")}'. Cannot perform SET operation for table '{td.Name}'.");
                            _s.IdentityInsertTable = key;
                        }
                        else if (_s.IdentityInsertTable != null && _s.IdentityInsertTable.Equals(key, StringComparison.OrdinalIgnoreCase))
                            _s.IdentityInsertTable = null;
                        break;
                    }
                case "NOCOUNT":
                    _s.NoCount = t.Count > 1 && t[1].Is("ON");
                    break;
                default:
                    break; // ANSI options, NO_BROWSETABLE, TEXTSIZE, XACT_ABORT, ... have no effect here
            }
            _s.RowCount = 0;
        }

        void CreateProc(CreateProcStmt cp)
        {
            Db.Procs.TryGetValue(cp.Name, out var existing);
            if (existing == null && Db.Tables.ContainsKey(cp.Name))
                throw new SqlError(2714, 16, $"There is already an object named '{cp.Name}' in the database.");
            if (existing != null && cp.CreateOnly)
                throw new SqlError(2714, 16, $"There is already an object named '{existing.Name}' in the database.");
            if (existing == null && cp.AlterOnly)
                throw new SqlError(208, 16, $"Invalid object name '{cp.Name}'.");
            var now = DateTime.Now;
            var p = new ProcDef
            {
                Name = existing?.Name ?? cp.Name,
                ObjectId = existing?.ObjectId ?? Db.NewObjectId(),
                Definition = cp.Definition,
                Created = existing?.Created ?? now,
                Modified = now,
                Parsed = cp
            };
            Db.SaveProc(p);
        }

        // ================================================================== procedures

        /// <summary>EXEC in T-SQL: dynamic SQL or a procedure call with arguments evaluated here.</summary>
        void Exec(ExecStmt e, Scope scope)
        {
            if (e.Dynamic != null)
            {
                var v = Eval(e.Dynamic, scope);
                if (v == null) return;
                string sql = (string)SqlType.NVarCharMax.Convert(v);
                RunText(sql, new Scope { InProc = scope.InProc });
                return;
            }
            var args = new List<CallArg>();
            foreach (var a in e.Args)
            {
                var ca = new CallArg { Name = a.Name, Output = a.Output };
                if (a.Value.Count == 1 && a.Value[0].Is("DEFAULT")) ca.IsDefault = true;
                else if (a.Value.Count == 1 && a.Value[0].Kind == TokKind.Word && !a.Value[0].Is("NULL"))
                    ca.Value = a.Value[0].Text; // bare words are strings: EXEC p abc
                else
                {
                    if (a.Output && !(a.Value.Count == 1 && a.Value[0].Kind == TokKind.Var))
                        throw new SqlError(179, 15, "Cannot use the OUTPUT option when passing a constant to a stored procedure.");
                    ca.Value = Eval(a.Value, scope);
                    if (a.Value.Count == 1 && a.Value[0].Kind == TokKind.Var && scope.Vars.TryGetValue(a.Value[0].Text, out var vv))
                    {
                        ca.Type = vv.Type;
                        ca.Value = vv.Value;
                    }
                }
                args.Add(ca);
            }
            string name = Database.ObjectName(e.Proc);
            Dictionary<int, Variable> outs;
            int status = 0;
            if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                outs = ExecuteSql(args, new Scope { InProc = true });
            else
                outs = Call(name, args, out status);
            for (int i = 0; i < e.Args.Count; i++)
            {
                if (!e.Args[i].Output || !outs.TryGetValue(i, out var ov)) continue;
                var target = e.Args[i].Value[0].Text;
                if (scope.Vars.TryGetValue(target, out var tv)) tv.Value = tv.Type.Convert(ov.Value);
            }
            if (e.ReturnVar != null)
            {
                if (!scope.Vars.TryGetValue(e.ReturnVar, out var rv)) throw new SqlError(137, 15, $"Must declare the scalar variable \"{e.ReturnVar}\".");
                rv.Value = rv.Type.Convert((long)status);
            }
        }

        /// <summary>Runs sp_executesql: the statement, its parameter declarations and the values.</summary>
        Dictionary<int, Variable> ExecuteSql(List<CallArg> args, Scope scope)
        {
            var outs = new Dictionary<int, Variable>();
            if (args.Count == 0 || args[0].Value == null)
                throw new SqlError(214, 16, "Procedure expects parameter '@statement' of type 'ntext/nchar/nvarchar'.");
            string stmt = (string)SqlType.NVarCharMax.Convert(args[0].Value);
            int first = 1;
            List<ProcParam> decls = new List<ProcParam>();
            if (args.Count > 1 && (string.IsNullOrEmpty(args[1].Name) || args[1].Name.Equals("@params", StringComparison.OrdinalIgnoreCase)))
            {
                string d = args[1].Value == null ? "" : (string)SqlType.NVarCharMax.Convert(args[1].Value);
                decls = ParseParamDecls(d);
                first = 2;
            }
            var map = new Dictionary<int, ProcParam>();
            int pos = 0;
            var given = new HashSet<ProcParam>();
            for (int i = first; i < args.Count; i++)
            {
                var a = args[i];
                ProcParam pp;
                if (!string.IsNullOrEmpty(a.Name))
                {
                    pp = decls.FirstOrDefault(x => x.Name.Equals(a.Name, StringComparison.OrdinalIgnoreCase));
                    if (pp == null) continue; // a value nobody declared is ignored, as SQL Server does for sp_executesql
                }
                else
                {
                    if (pos >= decls.Count) throw new SqlError(8144, 16, "Procedure or function has too many arguments specified.");
                    pp = decls[pos++];
                }
                given.Add(pp);
                map[i] = pp;
                scope.Vars[pp.Name] = new Variable { Type = pp.Type, Value = a.IsDefault ? null : pp.Type.Convert(a.Value) };
            }
            foreach (var pp in decls)
            {
                if (given.Contains(pp)) continue;
                if (pp.Default == null)
                    throw new SqlError(8178, 16, $"The parameterized query '({string.Join(",", decls.Select(x => x.Name + " " + x.Type + (x.Output ? " output" : "")))}){Trunc(stmt, 60)}' expects the parameter '{pp.Name}', which was not supplied.");
                scope.Vars[pp.Name] = new Variable { Type = pp.Type, Value = pp.Type.Convert(Eval(pp.Default, new Scope())) };
            }
            RunText(stmt, scope);
            foreach (var kv in map)
                if (args[kv.Key].Output) outs[kv.Key] = scope.Vars[kv.Value.Name];
            return outs;
        }

        static string Trunc(string s, int n) => s.Length <= n ? s : s.Substring(0, n);

        public static List<ProcParam> ParseParamDecls(string decl)
        {
            if (string.IsNullOrWhiteSpace(decl)) return new List<ProcParam>();
            var cp = (CreateProcStmt)Parser.ParseBatch("CREATE PROCEDURE __p " + decl + " AS RETURN")[0];
            return cp.Params;
        }

        /// <summary>Calls a system or stored procedure. Returns the OUTPUT values by argument index.</summary>
        Dictionary<int, Variable> Call(string name, List<CallArg> args, out int status)
        {
            status = 0;
            var outs = new Dictionary<int, Variable>();
            if (name.Equals("sp_rename", StringComparison.OrdinalIgnoreCase))
            {
                string Arg(int i, string pname) =>
                    (args.FirstOrDefault(a => a.Name != null && a.Name.Equals(pname, StringComparison.OrdinalIgnoreCase)) ?? (i < args.Count && args[i].Name == null ? args[i] : null))?.Value?.ToString();
                Ddl.Rename(Db, _s, Arg(0, "@objname"), Arg(1, "@newname"), Arg(2, "@objtype"));
                _w.Message(false, 15477, 1, 10, "Caution: Changing any part of an object name could break scripts and stored procedures.", Server.Name, "sp_rename", 1);
                return outs;
            }
            if (!Db.Procs.TryGetValue(name, out var proc))
                throw new SqlError(2812, 16, $"Could not find stored procedure '{name}'.");
            if (proc.Parsed == null)
                proc.Parsed = (CreateProcStmt)Parser.ParseBatch(proc.Definition)[0];
            var cp = proc.Parsed;
            var scope = new Scope { InProc = true };
            var map = new Dictionary<int, ProcParam>();
            int pos = 0;
            for (int i = 0; i < args.Count; i++)
            {
                var a = args[i];
                ProcParam pp;
                if (!string.IsNullOrEmpty(a.Name))
                {
                    pp = cp.Params.FirstOrDefault(x => x.Name.Equals(a.Name, StringComparison.OrdinalIgnoreCase));
                    if (pp == null)
                        throw new SqlError(8145, 16, $"{a.Name} is not a parameter for procedure {proc.Name}.") { ProcName = proc.Name };
                }
                else
                {
                    if (pos >= cp.Params.Count)
                        throw new SqlError(8144, 16, $"Procedure or function {proc.Name} has too many arguments specified.") { ProcName = proc.Name };
                    pp = cp.Params[pos++];
                }
                if (a.Output && !pp.Output)
                    throw new SqlError(8162, 16, $"The formal parameter \"{pp.Name}\" was not declared as an OUTPUT parameter, but the actual parameter passed in requested output.") { ProcName = proc.Name };
                map[i] = pp;
                object v;
                if (a.IsDefault)
                {
                    if (pp.Default == null)
                        throw new SqlError(201, 16, $"Procedure or function '{proc.Name}' expects parameter '{pp.Name}', which was not supplied.") { ProcName = proc.Name };
                    v = Eval(pp.Default, new Scope());
                }
                else v = a.Value;
                scope.Vars[pp.Name] = new Variable { Type = pp.Type, Value = pp.Type.Convert(v) };
            }
            foreach (var pp in cp.Params)
            {
                if (scope.Vars.ContainsKey(pp.Name)) continue;
                if (pp.Default == null)
                    throw new SqlError(201, 16, $"Procedure or function '{proc.Name}' expects parameter '{pp.Name}', which was not supplied.") { ProcName = proc.Name };
                scope.Vars[pp.Name] = new Variable { Type = pp.Type, Value = pp.Type.Convert(Eval(pp.Default, new Scope())) };
            }
            try
            {
                RunList(cp.Body, scope);
            }
            catch (SqlError e)
            {
                if (string.IsNullOrEmpty(e.ProcName)) e.ProcName = proc.Name;
                throw;
            }
            status = scope.ReturnValue;
            foreach (var kv in map)
                if (args[kv.Key].Output) outs[kv.Key] = scope.Vars[kv.Value.Name];
            return outs;
        }

        // ================================================================== SQL statements

        void RunSql(SqlStmt q, Scope scope)
        {
            var tr = new Translator(_s, scope, Db);
            switch (q.Kind)
            {
                case "SELECT":
                    Select(q, scope, tr);
                    return;
                case "INSERT":
                    {
                        string sql = tr.Insert(q.Tokens, out var table);
                        long n = NonQuery(sql, tr.Params, "INSERT", table);
                        _s.RowCount = n;
                        if (table.IdentityColumn != null && n > 0)
                        {
                            var id = Db.IdentityCurrent(table.Name);
                            scope.ScopeIdentity = id;
                            _s.LastIdentity = id;
                        }
                        StatementDone(scope, TdsConst.CmdInsert, n);
                        return;
                    }
                case "UPDATE":
                    {
                        string sql = tr.Update(q.Tokens, out var table);
                        long n = NonQuery(sql, tr.Params, "UPDATE", table);
                        _s.RowCount = n;
                        StatementDone(scope, TdsConst.CmdUpdate, n);
                        return;
                    }
                case "DELETE":
                    {
                        string sql = tr.Delete(q.Tokens, out var table);
                        long n = NonQuery(sql, tr.Params, "DELETE", table);
                        _s.RowCount = n;
                        StatementDone(scope, TdsConst.CmdDelete, n);
                        return;
                    }
                case "TRUNCATE":
                    Ddl.Truncate(Db, q.Tokens);
                    _s.RowCount = 0;
                    return;
                case "CREATE TABLE":
                    Ddl.CreateTable(Db, q.Tokens);
                    return;
                case "ALTER TABLE":
                    Ddl.AlterTable(Db, q.Tokens);
                    return;
                case "DROP TABLE":
                    Ddl.DropTable(Db, q.Tokens);
                    return;
                case "CREATE INDEX":
                    Ddl.CreateIndex(Db, q.Tokens);
                    return;
                case "DROP INDEX":
                    Ddl.DropIndex(Db, q.Tokens);
                    return;
                case "DROP PROCEDURE":
                    Ddl.DropProcedure(Db, q.Tokens);
                    return;
                case "DROP VIEW":
                    throw new SqlError(3701, 11, "Views are not supported by this stand-in.");
                case "DBCC":
                    Ddl.Dbcc(Db, q.Tokens, _w);
                    return;
            }
            throw new SqlError(50000, 16, q.Kind + " is not supported by this stand-in.");
        }

        void Select(SqlStmt q, Scope scope, Translator tr)
        {
            var info = tr.Select(q.Tokens);
            if (tr.UsesDatabaseList) Db.RefreshDatabases();
            var rows = Query(info.Sql, tr.Params, out var raw, "SELECT");
            _s.RowCount = rows.Count;
            if (info.AssignVars != null)
            {
                if (rows.Count > 0)
                {
                    var last = rows[rows.Count - 1];
                    for (int i = 0; i < info.AssignVars.Count && i < last.Length; i++)
                    {
                        var v = scope.Vars[info.AssignVars[i]];
                        v.Value = v.Type.Convert(last[i]);
                    }
                }
                StatementDone(scope, TdsConst.CmdSelect, rows.Count);
                return;
            }
            bool joined = q.Tokens.Any(t => t.Is("JOIN"));
            var cols = new List<ResultColumn>();
            for (int i = 0; i < raw.Count; i++)
            {
                var rc = raw[i];
                var col = new ResultColumn { Name = info.Names != null && info.Names.Count == raw.Count ? info.Names[i] : rc.Name };
                ColumnDef cd = null;
                if (rc.Table != null && Db.Tables.TryGetValue(rc.Table, out var td)) cd = td.Column(rc.Origin);
                if (cd != null)
                {
                    col.Type = cd.Type();
                    col.Nullable = cd.Nullable || joined;
                    col.Identity = cd.IsIdentity;
                    col.Computed = cd.Computed != null;
                }
                else
                {
                    col.Type = (info.Hints != null && info.Hints.Count == raw.Count ? info.Hints[i] : null)
                               ?? (rc.DeclType != null ? SqlType.Parse(rc.DeclType) : null)
                               ?? Infer(rows, i);
                }
                cols.Add(col);
            }
            if (cols.Count == 0) return;
            // values are converted before anything is written, so a conversion error leaves no half row
            for (int r = 0; r < rows.Count; r++)
                for (int i = 0; i < cols.Count; i++)
                {
                    if (rows[r][i] == null) { cols[i].Nullable = true; continue; }
                    rows[r][i] = cols[i].Type.Convert(rows[r][i]);
                }
            _w.ColMetadata(cols);
            foreach (var r in rows) _w.Row(cols, r);
            StatementDone(scope, TdsConst.CmdSelect, rows.Count);
        }

        static SqlType Infer(List<object[]> rows, int i)
        {
            bool text = false, real = false, blob = false, integer = false, big = false;
            int maxLen = 0;
            foreach (var r in rows)
            {
                switch (r[i])
                {
                    case null: break;
                    case long l: integer = true; if (l < int.MinValue || l > int.MaxValue) big = true; break;
                    case double _: real = true; break;
                    case string s: text = true; maxLen = Math.Max(maxLen, s.Length); break;
                    case byte[] _: blob = true; break;
                }
            }
            if (text) return maxLen > 4000 ? SqlType.NVarCharMax : SqlType.NVarChar4000;
            if (blob) return SqlType.VarBinaryMax;
            if (real) return SqlType.Float;
            if (integer) return big ? SqlType.BigInt : SqlType.Int;
            return SqlType.Int;
        }

        // ================================================================== expression evaluation

        object Eval(List<Token> expr, Scope scope)
        {
            var tr = new Translator(_s, scope, Db);
            string sql;
            if (expr.Count > 0 && expr[0].Is("SELECT"))
                sql = "SELECT (" + tr.Select(expr).Sql + ")";
            else
                sql = "SELECT " + tr.Expr(expr);
            if (tr.UsesDatabaseList) Db.RefreshDatabases();
            var rows = Query(sql, tr.Params, out _, "SELECT");
            return rows.Count > 0 ? rows[0][0] : null;
        }

        bool Condition(List<Token> cond, Scope scope)
        {
            var tr = new Translator(_s, scope, Db);
            string sql = "SELECT CASE WHEN " + tr.Expr(cond) + " THEN 1 ELSE 0 END";
            if (tr.UsesDatabaseList) Db.RefreshDatabases();
            var rows = Query(sql, tr.Params, out _, "SELECT");
            return rows.Count > 0 && rows[0][0] is long l && l == 1;
        }

        // ================================================================== SQLite access

        public sealed class RawColumn { public string Name, DeclType, Table, Origin; }

        List<object[]> Query(string sql, Dictionary<string, object> prms, out List<RawColumn> cols, string kind)
        {
            Log.Debug($"[{_s.Spid}] {sql}");
            var h = Db.Conn.Handle;
            int rc = raw.sqlite3_prepare_v2(h, sql, out sqlite3_stmt stmt);
            if (rc != raw.SQLITE_OK) throw Error(kind, sql);
            try
            {
                Bind(stmt, prms);
                int n = raw.sqlite3_column_count(stmt);
                cols = new List<RawColumn>(n);
                for (int i = 0; i < n; i++)
                {
                    cols.Add(new RawColumn
                    {
                        Name = raw.sqlite3_column_name(stmt, i).utf8_to_string(),
                        DeclType = raw.sqlite3_column_decltype(stmt, i).utf8_to_string(),
                        Table = raw.sqlite3_column_table_name(stmt, i).utf8_to_string(),
                        Origin = raw.sqlite3_column_origin_name(stmt, i).utf8_to_string()
                    });
                }
                var rows = new List<object[]>();
                while ((rc = raw.sqlite3_step(stmt)) == raw.SQLITE_ROW)
                {
                    var row = new object[n];
                    for (int i = 0; i < n; i++)
                    {
                        switch (raw.sqlite3_column_type(stmt, i))
                        {
                            case raw.SQLITE_INTEGER: row[i] = raw.sqlite3_column_int64(stmt, i); break;
                            case raw.SQLITE_FLOAT: row[i] = raw.sqlite3_column_double(stmt, i); break;
                            case raw.SQLITE_TEXT: row[i] = raw.sqlite3_column_text(stmt, i).utf8_to_string(); break;
                            case raw.SQLITE_BLOB: row[i] = raw.sqlite3_column_blob(stmt, i).ToArray(); break;
                            default: row[i] = null; break;
                        }
                    }
                    rows.Add(row);
                }
                if (rc != raw.SQLITE_DONE) throw Error(kind, sql);
                return rows;
            }
            finally
            {
                stmt.Dispose();
            }
        }

        long NonQuery(string sql, Dictionary<string, object> prms, string kind, TableDef table)
        {
            try
            {
                return NonQuery(sql, prms, kind);
            }
            catch (SqlError e) when (e.Number == 2627 || e.Number == 547)
            {
                throw Explain(e, kind, table);
            }
        }

        /// <summary>Names the constraint a key or foreign-key error is about, as SQL Server's message does.</summary>
        SqlError Explain(SqlError e, string kind, TableDef table)
        {
            if (e.Number == 2627)
            {
                var m = System.Text.RegularExpressions.Regex.Match(e.Message, @"UNIQUE constraint failed: ([^)]*)\)");
                if (m.Success)
                {
                    var cols = m.Groups[1].Value.Split(',').Select(x => x.Trim()).Select(x => x.Substring(x.IndexOf('.') + 1)).ToList();
                    var k = table.Constraints.FirstOrDefault(c => (c.Kind == "PK" || c.Kind == "UQ") && c.Columns.Count == cols.Count && c.Columns.All(cc => cols.Contains(cc, StringComparer.OrdinalIgnoreCase)));
                    if (k != null)
                        return new SqlError(2627, 14, $"Violation of {(k.Kind == "PK" ? "PRIMARY KEY" : "UNIQUE KEY")} constraint '{k.Name}'. Cannot insert duplicate key in object 'dbo.{table.Name}'.", true);
                    var ix = table.Indexes.FirstOrDefault(x => x.Unique);
                    if (ix != null)
                        return new SqlError(2601, 14, $"Cannot insert duplicate key row in object 'dbo.{table.Name}' with unique index '{ix.Name}'.", true);
                }
                return e;
            }
            if (!e.Message.Contains("FOREIGN KEY")) return e;
            if (kind == "DELETE")
            {
                var refs = Db.Tables.Values.SelectMany(t => t.Constraints.Where(c => c.Kind == "F" && !c.Disabled && c.RefTable.Equals(table.Name, StringComparison.OrdinalIgnoreCase)).Select(c => (t, c))).ToList();
                string names = string.Join(", ", refs.Select(r => $"\"{r.c.Name}\" (table \"dbo.{r.t.Name}\", column '{string.Join("', '", r.c.Columns)}')"));
                return new SqlError(547, 16, $"The DELETE statement conflicted with the REFERENCE constraint {names}. The conflict occurred in database \"{Db.Name}\".", true);
            }
            var fks = table.Constraints.Where(c => c.Kind == "F" && !c.Disabled).ToList();
            string list = string.Join(", ", fks.Select(c => $"\"{c.Name}\" (column '{string.Join("', '", c.Columns)}' to table \"dbo.{c.RefTable}\")"));
            return new SqlError(547, 16, $"The {kind} statement conflicted with the FOREIGN KEY constraint of table \"dbo.{table.Name}\": one of {list}. The conflict occurred in database \"{Db.Name}\".", true);
        }

        long NonQuery(string sql, Dictionary<string, object> prms, string kind)
        {
            Log.Debug($"[{_s.Spid}] {sql}");
            var h = Db.Conn.Handle;
            int rc = raw.sqlite3_prepare_v2(h, sql, out sqlite3_stmt stmt);
            if (rc != raw.SQLITE_OK) throw Error(kind, sql);
            try
            {
                Bind(stmt, prms);
                while ((rc = raw.sqlite3_step(stmt)) == raw.SQLITE_ROW) { }
                if (rc != raw.SQLITE_DONE) throw Error(kind, sql);
                return raw.sqlite3_changes(h);
            }
            finally
            {
                stmt.Dispose();
            }
        }

        SqlError Error(string kind, string sql)
        {
            var h = Db.Conn.Handle;
            string msg = raw.sqlite3_errmsg(h).utf8_to_string();
            int code = raw.sqlite3_errcode(h);
            Log.Debug($"[{_s.Spid}] SQLite error {code}: {msg} in: {sql}");
            return SqlError.FromSqlite(code, msg, kind, Db.Name);
        }

        static void Bind(sqlite3_stmt stmt, Dictionary<string, object> prms)
        {
            foreach (var kv in prms)
            {
                int idx = raw.sqlite3_bind_parameter_index(stmt, kv.Key);
                if (idx <= 0) continue;
                switch (kv.Value)
                {
                    case null: raw.sqlite3_bind_null(stmt, idx); break;
                    case long l: raw.sqlite3_bind_int64(stmt, idx, l); break;
                    case int i: raw.sqlite3_bind_int64(stmt, idx, i); break;
                    case double d: raw.sqlite3_bind_double(stmt, idx, d); break;
                    case string s: raw.sqlite3_bind_text(stmt, idx, s); break;
                    case byte[] b: raw.sqlite3_bind_blob(stmt, idx, b); break;
                    default: raw.sqlite3_bind_text(stmt, idx, Convert.ToString(SqlType.ToSqlite(kv.Value), CultureInfo.InvariantCulture)); break;
                }
            }
        }
    }
}
