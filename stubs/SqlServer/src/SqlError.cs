// Stands in for Microsoft SQL Server: an error raised while running T-SQL, sent to the client as an ERROR token.
using System;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    public class SqlError : Exception
    {
        public int Number;
        public byte Class;
        public byte State = 1;
        /// <summary>Statement-terminating errors let the batch go on, as constraint violations do in SQL Server.</summary>
        public bool StatementOnly;
        public string ProcName = "";
        public int LineNumber = 1;

        public SqlError(int number, int severity, string message, bool statementOnly = false) : base(message)
        {
            Number = number;
            Class = (byte)severity;
            StatementOnly = statementOnly;
        }

        /// <summary>Turns an SQLite error into the SQL Server error the same fault would raise.</summary>
        public static SqlError FromSqlite(int code, string inner, string statementKind, string database)
        {
            string stmt = string.IsNullOrEmpty(statementKind) ? "INSERT" : statementKind;
            Match x;
            if (inner.StartsWith("String or binary data would be truncated", StringComparison.Ordinal))
                return new SqlError(2628, 16, inner, true);
            if (inner.StartsWith("Conversion failed", StringComparison.Ordinal) || inner.StartsWith("Error converting", StringComparison.Ordinal) ||
                inner.StartsWith("Arithmetic overflow", StringComparison.Ordinal) || inner.StartsWith("Operand type clash", StringComparison.Ordinal))
                return new SqlError(245, 16, inner, true);
            // Every unique failure becomes 2627 here; SQL Server raises 2627 only for PRIMARY KEY
            // and UNIQUE constraints, and 2601 for a unique index.
            if ((x = Regex.Match(inner, @"^UNIQUE constraint failed: ([^.\s]+)\.")).Success)
                return new SqlError(2627, 14, $"Violation of PRIMARY KEY or UNIQUE KEY constraint. Cannot insert duplicate key in object 'dbo.{x.Groups[1].Value}'. ({inner})", true);
            if ((x = Regex.Match(inner, @"^NOT NULL constraint failed: ([^.\s]+)\.(\S+)")).Success)
                return new SqlError(515, 16, $"Cannot insert the value NULL into column '{x.Groups[2].Value}', table '{database}.dbo.{x.Groups[1].Value}'; column does not allow nulls. {stmt} fails.", true);
            if (inner.StartsWith("FOREIGN KEY constraint failed", StringComparison.Ordinal))
                return new SqlError(547, 16, $"The {stmt} statement conflicted with a FOREIGN KEY or REFERENCE constraint in database \"{database}\".", true);
            if (inner.StartsWith("CHECK constraint failed", StringComparison.Ordinal))
                return new SqlError(547, 16, $"The {stmt} statement conflicted with a CHECK constraint in database \"{database}\". ({inner})", true);
            if ((x = Regex.Match(inner, @"^no such table: (?:main\.|temp\.)?(\S+)")).Success)
                return new SqlError(208, 16, $"Invalid object name '{x.Groups[1].Value}'.");
            if ((x = Regex.Match(inner, @"^no such column: (\S+)")).Success)
            {
                string col = x.Groups[1].Value;
                int dot = col.LastIndexOf('.');
                if (dot >= 0) col = col.Substring(dot + 1);
                return new SqlError(207, 16, $"Invalid column name '{col}'.");
            }
            if ((x = Regex.Match(inner, @"has no column named (\S+)")).Success)
                return new SqlError(207, 16, $"Invalid column name '{x.Groups[1].Value}'.");
            if ((x = Regex.Match(inner, @"^no such function: (\S+)")).Success)
                return new SqlError(195, 15, $"'{x.Groups[1].Value}' is not a recognized built-in function name.");
            if ((x = Regex.Match(inner, @"^ambiguous column name: (\S+)")).Success)
                return new SqlError(209, 16, $"Ambiguous column name '{x.Groups[1].Value}'.");
            if (inner.Contains("values for") && inner.Contains("columns"))
                return new SqlError(213, 16, "Column name or number of supplied values does not match table definition. (" + inner + ")");
            if (inner.Contains("syntax error"))
                return new SqlError(102, 15, "Incorrect syntax: " + inner);
            if ((code & 0xFF) == 19)
                return new SqlError(547, 16, $"The {stmt} statement conflicted with a constraint in database \"{database}\". ({inner})", true);
            // Unmatched SQLite errors take 50000, the number SQL Server gives to RAISERROR
            // messages.
            return new SqlError(50000, 16, inner);
        }
    }
}
