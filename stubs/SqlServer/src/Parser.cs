// Stands in for Microsoft SQL Server: splits a T-SQL batch into statements (control flow, declarations, DML, DDL).
using System;
using System.Collections.Generic;
using System.Linq;

namespace SqlServerStandIn
{
    public abstract class Stmt { public int Line; }
    public sealed class BlockStmt : Stmt { public List<Stmt> Body = new List<Stmt>(); }
    public sealed class IfStmt : Stmt { public List<Token> Cond; public Stmt Then; public Stmt Else; }
    public sealed class WhileStmt : Stmt { public List<Token> Cond; public Stmt Body; }
    public sealed class BreakStmt : Stmt { public bool Continue; }
    public sealed class DeclareStmt : Stmt { public List<(string Name, SqlType Type, List<Token> Init)> Vars = new List<(string, SqlType, List<Token>)>(); }
    public sealed class SetVarStmt : Stmt { public string Var; public string Op; public List<Token> Expr; }
    public sealed class SetOptionStmt : Stmt { public List<Token> Tokens; }
    public sealed class ExecArg { public string Name; public List<Token> Value; public bool Output; }
    public sealed class ExecStmt : Stmt { public List<Token> Dynamic; public string ReturnVar; public string Proc; public List<ExecArg> Args = new List<ExecArg>(); }
    public sealed class ReturnStmt : Stmt { public List<Token> Expr; }
    public sealed class PrintStmt : Stmt { public List<Token> Expr; }
    public sealed class RaiseErrorStmt : Stmt { public List<List<Token>> Args; }
    public sealed class UseStmt : Stmt { public string Database; }
    public sealed class DatabaseStmt : Stmt { public bool Drop; public bool IfExists; public string Name; }
    public sealed class TranStmt : Stmt { public string Kind; }
    public sealed class TryStmt : Stmt { public BlockStmt Try; public BlockStmt Catch; }
    public sealed class ProcParam { public string Name; public SqlType Type; public List<Token> Default; public bool Output; }
    public sealed class CreateProcStmt : Stmt { public string Name; public List<ProcParam> Params = new List<ProcParam>(); public List<Stmt> Body; public string Definition; public bool CreateOnly; public bool AlterOnly; }
    /// <summary>A statement handed to the translator: SELECT/INSERT/UPDATE/DELETE and table DDL.</summary>
    public sealed class SqlStmt : Stmt { public string Kind; public List<Token> Tokens; }

    public sealed class Parser
    {
        readonly List<Token> _t;
        readonly string _sql;
        int _i;

        static readonly HashSet<string> StartWords = new HashSet<string>
        {
            "SELECT", "INSERT", "UPDATE", "DELETE", "IF", "ELSE", "BEGIN", "END", "DECLARE", "SET", "EXEC", "EXECUTE",
            "CREATE", "ALTER", "DROP", "RETURN", "PRINT", "USE", "WHILE", "TRUNCATE", "RAISERROR", "THROW", "WITH",
            "COMMIT", "ROLLBACK", "SAVE", "MERGE", "DBCC", "BREAK", "CONTINUE", "GOTO", "GRANT", "REVOKE", "DENY"
        };

        public Parser(string sql) : this(sql, Lexer.Tokenize(sql), 0) { }
        Parser(string sql, List<Token> tokens, int start) { _sql = sql; _t = tokens; _i = start; }

        public static List<Stmt> ParseBatch(string sql) => new Parser(sql).ParseAll();

        Token Cur => _t[_i];
        Token Peek(int n = 1) => _t[Math.Min(_i + n, _t.Count - 1)];
        Token Next() => _t[_i++];

        /// <summary>
        /// Every token but the end gets number 156 here, even with the non-keyword message, and
        /// only StartWords count as keywords; SQL Server pairs that message with 102.
        /// </summary>
        SqlError Syntax(Token t) =>
            new SqlError(t.Kind == TokKind.End ? 102 : 156, 15, t.Kind == TokKind.End ? "Incorrect syntax near the end of the batch." :
                (t.Kind == TokKind.Word && StartWords.Contains(t.Upper) ? $"Incorrect syntax near the keyword '{t.Text}'." : $"Incorrect syntax near '{t.Text}'."))
            { LineNumber = t.Line };

        void Expect(string word)
        {
            if (!Cur.Is(word)) throw Syntax(Cur);
            _i++;
        }

        void ExpectOp(string op)
        {
            if (!Cur.IsOp(op)) throw Syntax(Cur);
            _i++;
        }

        public List<Stmt> ParseAll()
        {
            var list = new List<Stmt>();
            while (true)
            {
                while (Cur.IsOp(";")) _i++;
                if (Cur.Kind == TokKind.End) break;
                list.Add(ParseStatement());
            }
            return list;
        }

        Stmt ParseStatement()
        {
            while (Cur.IsOp(";")) _i++;
            var t = Cur;
            Stmt s = ParseStatementCore();
            s.Line = t.Line;
            return s;
        }

        Stmt ParseStatementCore()
        {
            var t = Cur;
            if (t.Kind != TokKind.Word) throw Syntax(t);
            switch (t.Upper)
            {
                case "BEGIN":
                    if (Peek().Is("TRAN") || Peek().Is("TRANSACTION") || Peek().Is("DISTRIBUTED"))
                    {
                        _i++;
                        ReadUntilBoundary(null);
                        return new TranStmt { Kind = "BEGIN" };
                    }
                    if (Peek().Is("TRY"))
                    {
                        _i += 2;
                        var tb = new BlockStmt();
                        while (!(Cur.Is("END") && Peek().Is("TRY"))) { if (Cur.Kind == TokKind.End) throw Syntax(Cur); tb.Body.Add(ParseStatement()); while (Cur.IsOp(";")) _i++; }
                        _i += 2;
                        while (Cur.IsOp(";")) _i++;
                        Expect("BEGIN"); Expect("CATCH");
                        var cb = new BlockStmt();
                        while (!(Cur.Is("END") && Peek().Is("CATCH"))) { if (Cur.Kind == TokKind.End) throw Syntax(Cur); cb.Body.Add(ParseStatement()); while (Cur.IsOp(";")) _i++; }
                        _i += 2;
                        return new TryStmt { Try = tb, Catch = cb };
                    }
                    {
                        _i++;
                        var b = new BlockStmt();
                        while (true)
                        {
                            while (Cur.IsOp(";")) _i++;
                            if (Cur.Is("END")) { _i++; break; }
                            if (Cur.Kind == TokKind.End) throw Syntax(Cur);
                            b.Body.Add(ParseStatement());
                        }
                        return b;
                    }
                case "IF":
                    {
                        _i++;
                        var cond = ReadUntilBoundary(null);
                        if (cond.Count == 0) throw Syntax(Cur);
                        var then = ParseStatement();
                        int save = _i;
                        while (Cur.IsOp(";")) _i++;
                        Stmt els = null;
                        if (Cur.Is("ELSE")) { _i++; els = ParseStatement(); }
                        else _i = save;
                        return new IfStmt { Cond = cond, Then = then, Else = els };
                    }
                case "WHILE":
                    {
                        _i++;
                        // Unlike IF, an empty condition passes here; SQL Server reports a syntax
                        // error.
                        var cond = ReadUntilBoundary(null);
                        return new WhileStmt { Cond = cond, Body = ParseStatement() };
                    }
                case "BREAK": _i++; return new BreakStmt();
                case "CONTINUE": _i++; return new BreakStmt { Continue = true };
                case "DECLARE":
                    {
                        _i++;
                        var d = new DeclareStmt();
                        while (true)
                        {
                            if (Cur.Kind != TokKind.Var) throw Syntax(Cur);
                            string name = Next().Text;
                            if (Cur.Is("AS")) _i++;
                            if (Cur.Is("TABLE") || Cur.Is("CURSOR"))
                                throw new SqlError(50000, 16, "DECLARE of table variables and cursors is not supported by this stand-in.");
                            var type = ParseType();
                            List<Token> init = null;
                            if (Cur.IsOp("=")) { _i++; init = ReadExpression(); }
                            d.Vars.Add((name, type, init));
                            if (Cur.IsOp(",")) { _i++; continue; }
                            break;
                        }
                        return d;
                    }
                case "SET":
                    {
                        _i++;
                        if (Cur.Kind == TokKind.Var)
                        {
                            string name = Next().Text;
                            var op = Cur;
                            if (op.Kind != TokKind.Op || !(op.Text == "=" || op.Text == "+=" || op.Text == "-=" || op.Text == "*=" || op.Text == "/="))
                                throw Syntax(op);
                            _i++;
                            return new SetVarStmt { Var = name, Op = op.Text, Expr = ReadUntilBoundary(null) };
                        }
                        return new SetOptionStmt { Tokens = ReadUntilBoundary(null) };
                    }
                case "EXEC": case "EXECUTE":
                    return ParseExec();
                case "RETURN":
                    {
                        _i++;
                        var e = IsBoundary(Cur, null, _i) || Cur.IsOp(";") ? null : ReadUntilBoundary(null);
                        return new ReturnStmt { Expr = e };
                    }
                case "PRINT":
                    _i++;
                    return new PrintStmt { Expr = ReadUntilBoundary(null) };
                case "RAISERROR":
                    {
                        _i++;
                        ExpectOp("(");
                        var args = ReadArgList();
                        // WITH options such as NOWAIT or SETERROR are skipped and not kept.
                        if (Cur.Is("WITH")) { _i++; while (Cur.Kind == TokKind.Word || Cur.IsOp(",")) { if (IsBoundary(Cur, null, _i)) break; _i++; } }
                        return new RaiseErrorStmt { Args = args };
                    }
                case "THROW":
                    {
                        _i++;
                        var all = ReadUntilBoundary(null);
                        return new RaiseErrorStmt { Args = SplitCommas(all) };
                    }
                case "USE":
                    {
                        _i++;
                        var n = Next();
                        if (!n.IsName) throw Syntax(n);
                        return new UseStmt { Database = n.Text };
                    }
                // Transaction and savepoint names are read and dropped, so only the kind is kept;
                // SQL Server uses a savepoint name given to ROLLBACK.
                case "COMMIT": case "ROLLBACK": case "SAVE":
                    _i++;
                    ReadUntilBoundary(null);
                    return new TranStmt { Kind = t.Upper };
                case "CREATE": case "ALTER":
                    {
                        int k = 1;
                        bool orAlter = false;
                        if (t.Upper == "CREATE" && Peek(1).Is("OR") && Peek(2).Is("ALTER")) { orAlter = true; k = 3; }
                        var w = Peek(k);
                        // The procedure is accepted anywhere in the batch; SQL Server requires
                        // CREATE or ALTER PROCEDURE to be the first statement of its batch.
                        if (w.Is("PROC") || w.Is("PROCEDURE"))
                            return ParseCreateProc(k, t.Upper == "CREATE" && !orAlter, t.Upper == "ALTER");
                        if (w.Is("DATABASE"))
                        {
                            if (t.Upper == "ALTER") { _i++; ReadUntilBoundary(null); return new TranStmt { Kind = "ALTER DATABASE" }; }
                            _i += 2;
                            var n = Next();
                            if (!n.IsName) throw Syntax(n);
                            // Options after the database name are read and dropped.
                            ReadUntilBoundary(null);
                            return new DatabaseStmt { Name = n.Text };
                        }
                        if (w.Is("TABLE"))
                            return ReadSql(t.Upper + " TABLE");
                        if (w.Is("INDEX") || w.Is("UNIQUE") || w.Is("CLUSTERED") || w.Is("NONCLUSTERED"))
                            return ReadSql("CREATE INDEX");
                        throw new SqlError(50000, 16, $"{t.Text} {w.Text} is not supported by this stand-in.");
                    }
                case "DROP":
                    {
                        var w = Peek(1);
                        if (w.Is("DATABASE"))
                        {
                            _i += 2;
                            bool ifExists = false;
                            if (Cur.Is("IF") && Peek().Is("EXISTS")) { _i += 2; ifExists = true; }
                            var n = Next();
                            if (!n.IsName) throw Syntax(n);
                            return new DatabaseStmt { Drop = true, IfExists = ifExists, Name = n.Text };
                        }
                        if (w.Is("TABLE") || w.Is("PROC") || w.Is("PROCEDURE") || w.Is("INDEX") || w.Is("VIEW"))
                            return ReadSql("DROP " + (w.Upper == "PROC" ? "PROCEDURE" : w.Upper));
                        // Dropping a function, trigger, schema or other object type is a syntax
                        // error here, though SQL Server supports it.
                        throw Syntax(w);
                    }
                case "SELECT": case "INSERT": case "UPDATE": case "DELETE": case "TRUNCATE": case "DBCC":
                    return ReadSql(t.Upper);
                case "WITH":
                    return ReadSql("SELECT");
                // GOTO, labels, MERGE, GRANT, REVOKE and DENY reach this throw, though SQL Server
                // runs them.
                default:
                    throw Syntax(t);
            }
        }

        SqlStmt ReadSql(string kind)
        {
            int start = _i;
            _i++; // the first keyword is never a boundary
            var toks = new List<Token> { _t[start] };
            toks.AddRange(ReadUntilBoundary(kind));
            return new SqlStmt { Kind = kind, Tokens = toks };
        }

        ExecStmt ParseExec()
        {
            _i++;
            var e = new ExecStmt();
            if (Cur.IsOp("("))
            {
                _i++;
                e.Dynamic = ReadBalanced();
                ExpectOp(")");
                // Options after AS or AT, such as a login or a linked server, are read and
                // dropped.
                if (Cur.Is("AS") || Cur.Is("AT")) ReadUntilBoundary(null);
                return e;
            }
            if (Cur.Kind == TokKind.Var && Peek().IsOp("="))
            {
                e.ReturnVar = Cur.Text;
                _i += 2;
            }
            // EXEC @v takes the value as text to run here; SQL Server takes it as a procedure name
            // and runs text only for EXEC (@v).
            if (Cur.Kind == TokKind.Var)
            {
                // EXEC @sql: the variable holds the text to run
                e.Dynamic = new List<Token> { Next() };
                return e;
            }
            e.Proc = ReadObjectName();
            if (IsBoundary(Cur, null, _i) || Cur.IsOp(";")) return e;
            var args = ReadUntilBoundary(null);
            foreach (var part in SplitCommas(args))
            {
                var a = new ExecArg();
                int k = 0;
                if (part.Count >= 2 && part[0].Kind == TokKind.Var && part[1].IsOp("=")) { a.Name = part[0].Text; k = 2; }
                int end = part.Count;
                if (end > k && (part[end - 1].Is("OUTPUT") || part[end - 1].Is("OUT"))) { a.Output = true; end--; }
                a.Value = part.GetRange(k, end - k);
                e.Args.Add(a);
            }
            return e;
        }

        /// <summary>Reads a possibly multi-part name ([dbo].[Name]) and returns it joined with dots.</summary>
        string ReadObjectName()
        {
            var parts = new List<string>();
            while (true)
            {
                if (Cur.IsOp(".")) { parts.Add(""); _i++; continue; }
                if (!Cur.IsName) throw Syntax(Cur);
                parts.Add(Next().Text);
                if (Cur.IsOp(".")) { _i++; continue; }
                break;
            }
            return string.Join(".", parts);
        }

        CreateProcStmt ParseCreateProc(int k, bool createOnly, bool alterOnly)
        {
            int startPos = Cur.Pos;
            _i += k + 1;
            var p = new CreateProcStmt { CreateOnly = createOnly, AlterOnly = alterOnly };
            string full = ReadObjectName();
            p.Name = full.Split('.').Last();
            if (Cur.IsOp(";")) { _i++; Next(); } // ;number
            bool paren = false;
            if (Cur.IsOp("(")) { paren = true; _i++; }
            while (Cur.Kind == TokKind.Var)
            {
                var pp = new ProcParam { Name = Next().Text };
                if (Cur.Is("AS")) _i++;
                pp.Type = ParseType();
                if (Cur.Is("VARYING")) _i++;
                if (Cur.Is("NULL")) _i++;
                if (Cur.IsOp("="))
                {
                    _i++;
                    pp.Default = new List<Token>();
                    if (Cur.IsOp("-") || Cur.IsOp("+")) pp.Default.Add(Next());
                    pp.Default.Add(Next());
                }
                while (Cur.Is("OUT") || Cur.Is("OUTPUT") || Cur.Is("READONLY"))
                {
                    if (!Cur.Is("READONLY")) pp.Output = true;
                    _i++;
                }
                p.Params.Add(pp);
                if (Cur.IsOp(",")) { _i++; continue; }
                break;
            }
            if (paren) ExpectOp(")");
            // Options such as RECOMPILE or EXECUTE AS are skipped and not kept.
            if (Cur.Is("WITH")) { _i++; while (!Cur.Is("AS") && Cur.Kind != TokKind.End) _i++; }
            if (Cur.Is("FOR") && Peek().Is("REPLICATION")) _i += 2;
            Expect("AS");
            var body = new Parser(_sql, _t, _i);
            p.Body = body.ParseAll();
            _i = _t.Count - 1;
            p.Definition = _sql.Substring(startPos);
            return p;
        }

        /// <summary>Parses a type name with its optional (n), (MAX) or (p, s).</summary>
        SqlType ParseType()
        {
            var n = Cur;
            if (!n.IsName) throw Syntax(n);
            _i++;
            string name = n.Text;
            if (Cur.IsOp(".")) { _i++; name = Next().Text; } // sys.int
            if (name.Equals("double", StringComparison.OrdinalIgnoreCase) && Cur.Is("PRECISION")) _i++;
            var args = new List<string>();
            if (Cur.IsOp("("))
            {
                _i++;
                while (!Cur.IsOp(")"))
                {
                    if (Cur.Kind == TokKind.End) throw Syntax(Cur);
                    if (!Cur.IsOp(",")) args.Add(Cur.Text);
                    _i++;
                }
                _i++;
            }
            return SqlType.Create(name, args);
        }

        /// <summary>Reads an expression up to a comma, closing parenthesis or statement boundary at depth 0.</summary>
        List<Token> ReadExpression()
        {
            var list = new List<Token>();
            int depth = 0, caseDepth = 0;
            while (true)
            {
                var t = Cur;
                if (t.Kind == TokKind.End) break;
                if (depth == 0 && caseDepth == 0 && (t.IsOp(",") || t.IsOp(")") || t.IsOp(";") || IsBoundary(t, null, _i))) break;
                if (t.IsOp("(")) depth++;
                else if (t.IsOp(")")) depth--;
                else if (t.Is("CASE")) caseDepth++;
                else if (t.Is("END") && caseDepth > 0) caseDepth--;
                list.Add(t); _i++;
            }
            return list;
        }

        /// <summary>Reads the tokens inside parentheses up to the matching ')', which is left unread.</summary>
        List<Token> ReadBalanced()
        {
            var list = new List<Token>();
            int depth = 0;
            while (true)
            {
                var t = Cur;
                if (t.Kind == TokKind.End) throw Syntax(t);
                if (t.IsOp(")")) { if (depth == 0) break; depth--; }
                else if (t.IsOp("(")) depth++;
                list.Add(t); _i++;
            }
            return list;
        }

        List<List<Token>> ReadArgList()
        {
            var inner = ReadBalanced();
            ExpectOp(")");
            return SplitCommas(inner);
        }

        public static List<List<Token>> SplitCommas(List<Token> toks)
        {
            var res = new List<List<Token>>();
            var cur = new List<Token>();
            int depth = 0, caseDepth = 0;
            foreach (var t in toks)
            {
                if (t.IsOp("(")) depth++;
                else if (t.IsOp(")")) depth--;
                else if (t.Is("CASE")) caseDepth++;
                else if (t.Is("END") && caseDepth > 0) caseDepth--;
                if (depth == 0 && caseDepth == 0 && t.IsOp(",")) { res.Add(cur); cur = new List<Token>(); continue; }
                cur.Add(t);
            }
            if (cur.Count > 0 || res.Count > 0) res.Add(cur);
            return res;
        }

        /// <summary>
        /// Reads tokens until the next statement starts. kind is the statement being read, which
        /// decides whether a keyword such as SELECT (INSERT ... SELECT) or SET (UPDATE ... SET) still
        /// belongs to it.
        /// </summary>
        List<Token> ReadUntilBoundary(string kind)
        {
            var list = new List<Token>();
            int depth = 0, caseDepth = 0;
            bool sawValues = false, sawSet = false, sawSelect = false;
            while (true)
            {
                var t = Cur;
                if (t.Kind == TokKind.End) break;
                if (depth == 0 && t.IsOp(";")) break;
                if (depth == 0 && t.IsOp(")")) break;
                if (t.IsOp("(")) depth++;
                else if (t.IsOp(")")) depth--;
                else if (t.Kind == TokKind.Word)
                {
                    if (t.Upper == "CASE") caseDepth++;
                    else if (t.Upper == "END" && caseDepth > 0) { caseDepth--; list.Add(t); _i++; continue; }
                    if (depth == 0 && caseDepth == 0)
                    {
                        if (t.Upper == "VALUES") sawValues = true;
                        bool part = false;
                        if (kind == "INSERT" && !sawValues && !sawSelect && (t.Upper == "SELECT" || t.Upper == "WITH" || t.Upper == "EXEC" || t.Upper == "EXECUTE")) { part = true; sawSelect = t.Upper != "WITH"; }
                        if (kind == "UPDATE" && t.Upper == "SET" && !sawSet) { sawSet = true; part = true; }
                        if (kind == "SELECT" && t.Upper == "WITH" && list.Count == 0) part = true;
                        if (!part && IsBoundary(t, list, _i)) break;
                    }
                }
                list.Add(t); _i++;
            }
            return list;
        }

        bool IsBoundary(Token t, List<Token> sofar, int index)
        {
            if (t.Kind == TokKind.End) return true;
            if (t.Kind != TokKind.Word || !StartWords.Contains(t.Upper)) return false;
            Token prev = index > 0 ? _t[index - 1] : null;
            Token prev2 = index > 1 ? _t[index - 2] : null;
            Token next = Peek(index - _i + 1);
            Token next2 = Peek(index - _i + 2);
            switch (t.Upper)
            {
                case "DELETE": case "UPDATE":
                    if (prev != null && (prev.Is("ON") || prev.Is("FOR"))) return false;
                    break;
                case "SET":
                    if (prev != null && (prev.Is("DELETE") || prev.Is("UPDATE")) && prev2 != null && prev2.Is("ON")) return false;
                    break;
                case "SELECT":
                    if (prev != null && (prev.Is("UNION") || prev.Is("ALL") || prev.Is("EXCEPT") || prev.Is("INTERSECT"))) return false;
                    break;
                case "DROP": case "ALTER":
                    if (next.Is("CONSTRAINT") || next.Is("COLUMN")) return false;
                    break;
                case "WITH":
                    if (!(next.IsName && (next2.Is("AS") || next2.IsOp("(")))) return false;
                    if (next.Is("CHECK") || next.Is("NOCHECK")) return false;
                    break;
                case "END":
                    break;
            }
            return true;
        }
    }
}
