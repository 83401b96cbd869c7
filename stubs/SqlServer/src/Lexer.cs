// Stands in for Microsoft SQL Server: splits T-SQL text into tokens.
using System;
using System.Collections.Generic;
using System.Text;

namespace SqlServerStandIn
{
    public enum TokKind { Word, QuotedId, String, Number, Var, GlobalVar, Op, End }

    public sealed class Token
    {
        public TokKind Kind;
        /// <summary>Identifier, string or number text without quotes; operators as written.</summary>
        public string Text;
        /// <summary>Upper-cased Text for words, to compare keywords.</summary>
        public string Upper;
        /// <summary>True for N'..' literals.</summary>
        public bool Unicode;
        public int Pos;
        public int EndPos;
        public int Line;

        public bool Is(string keyword) => Kind == TokKind.Word && Upper == keyword;
        public bool IsOp(string op) => Kind == TokKind.Op && Text == op;
        public bool IsName => Kind == TokKind.Word || Kind == TokKind.QuotedId;
        public override string ToString() => Kind + ":" + Text;
    }

    public static class Lexer
    {
        public static List<Token> Tokenize(string sql)
        {
            var list = new List<Token>();
            int i = 0, n = sql.Length, line = 1;
            while (i < n)
            {
                char c = sql[i];
                if (c == '\n') { line++; i++; continue; }
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '-' && i + 1 < n && sql[i + 1] == '-')
                {
                    while (i < n && sql[i] != '\n') i++;
                    continue;
                }
                if (c == '/' && i + 1 < n && sql[i + 1] == '*')
                {
                    // An unclosed block comment silently runs to the end of the text here; SQL
                    // Server reports a missing end comment mark.
                    int depth = 0;
                    while (i < n)
                    {
                        if (sql[i] == '/' && i + 1 < n && sql[i + 1] == '*') { depth++; i += 2; continue; }
                        if (sql[i] == '*' && i + 1 < n && sql[i + 1] == '/') { depth--; i += 2; if (depth == 0) break; continue; }
                        if (sql[i] == '\n') line++;
                        i++;
                    }
                    continue;
                }
                var t = new Token { Pos = i, Line = line };
                if ((c == 'N' || c == 'n') && i + 1 < n && sql[i + 1] == '\'')
                {
                    i++;
                    t.Kind = TokKind.String; t.Unicode = true;
                    t.Text = ReadQuoted(sql, ref i, '\'', '\'', ref line);
                }
                else if (c == '\'')
                {
                    t.Kind = TokKind.String;
                    t.Text = ReadQuoted(sql, ref i, '\'', '\'', ref line);
                }
                else if (c == '[')
                {
                    t.Kind = TokKind.QuotedId;
                    t.Text = ReadQuoted(sql, ref i, '[', ']', ref line);
                }
                else if (c == '"')
                {
                    // Double quotes always delimit an identifier here; SQL Server reads them as
                    // string literals when QUOTED_IDENTIFIER is OFF.
                    t.Kind = TokKind.QuotedId;
                    t.Text = ReadQuoted(sql, ref i, '"', '"', ref line);
                }
                else if (c == '@')
                {
                    int s = i;
                    bool global = i + 1 < n && sql[i + 1] == '@';
                    i += global ? 2 : 1;
                    while (i < n && IsIdentChar(sql[i])) i++;
                    t.Kind = global ? TokKind.GlobalVar : TokKind.Var;
                    t.Text = sql.Substring(s, i - s);
                    t.Upper = t.Text.ToUpperInvariant();
                }
                else if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(sql[i + 1])))
                {
                    int s = i;
                    if (c == '0' && i + 1 < n && (sql[i + 1] == 'x' || sql[i + 1] == 'X'))
                    {
                        i += 2;
                        while (i < n && Uri.IsHexDigit(sql[i])) i++;
                    }
                    else
                    {
                        while (i < n && (char.IsDigit(sql[i]) || sql[i] == '.')) i++;
                        if (i < n && (sql[i] == 'e' || sql[i] == 'E'))
                        {
                            int save = i;
                            i++;
                            if (i < n && (sql[i] == '+' || sql[i] == '-')) i++;
                            if (i < n && char.IsDigit(sql[i])) { while (i < n && char.IsDigit(sql[i])) i++; }
                            else i = save;
                        }
                    }
                    t.Kind = TokKind.Number;
                    t.Text = sql.Substring(s, i - s);
                }
                else if (char.IsLetter(c) || c == '_' || c == '#')
                {
                    int s = i;
                    while (i < n && IsIdentChar(sql[i])) i++;
                    t.Kind = TokKind.Word;
                    t.Text = sql.Substring(s, i - s);
                    t.Upper = t.Text.ToUpperInvariant();
                }
                else
                {
                    t.Kind = TokKind.Op;
                    // %=, &=, ^= and |= come out as two one-character tokens here, though SQL
                    // Server takes them as compound assignments.
                    string two = i + 1 < n ? sql.Substring(i, 2) : null;
                    if (two == "<=" || two == ">=" || two == "<>" || two == "!=" || two == "!<" || two == "!>" ||
                        two == "+=" || two == "-=" || two == "*=" || two == "/=" || two == "||")
                    {
                        t.Text = two; i += 2;
                    }
                    else
                    {
                        t.Text = c.ToString(); i++;
                    }
                }
                t.EndPos = i;
                list.Add(t);
            }
            list.Add(new Token { Kind = TokKind.End, Text = "", Upper = "", Pos = n, EndPos = n, Line = line });
            return list;
        }

        static bool IsIdentChar(char c) => char.IsLetterOrDigit(c) || c == '_' || c == '@' || c == '$' || c == '#';

        static string ReadQuoted(string sql, ref int i, char open, char close, ref int line)
        {
            var sb = new StringBuilder();
            i++; // opening quote
            while (i < sql.Length)
            {
                char c = sql[i];
                if (c == close)
                {
                    if (i + 1 < sql.Length && sql[i + 1] == close) { sb.Append(close); i += 2; continue; }
                    i++;
                    return sb.ToString();
                }
                if (c == '\n') line++;
                sb.Append(c);
                i++;
            }
            throw new SqlError(105, 15, "Unclosed quotation mark after the character string '" + sb + "'.");
        }
    }
}
