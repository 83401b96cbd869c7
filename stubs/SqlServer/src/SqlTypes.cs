// Stands in for Microsoft SQL Server: the SQL Server data types, their values and conversions.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace SqlServerStandIn
{
    public enum BaseType
    {
        Int, BigInt, SmallInt, TinyInt, Bit, Float, Real, Decimal, Money, DateTime, SmallDateTime, DateTime2, Date, Time,
        NVarChar, VarChar, NChar, Char, Text, NText, VarBinary, Binary, Image, UniqueIdentifier
    }

    /// <summary>
    /// One SQL Server type. Values of a type are held as: long (integer types), bool (bit), double
    /// (float, real), decimal (decimal, numeric, money), DateTime (date/time types), string (text
    /// types), byte[] (binary types), Guid; null is NULL.
    /// </summary>
    public sealed class SqlType
    {
        public BaseType Base;
        /// <summary>Characters for text types, bytes for binary types; -1 is MAX.</summary>
        public int Length;
        public byte Precision;
        public byte Scale;

        public static readonly SqlType Int = new SqlType { Base = BaseType.Int };
        public static readonly SqlType BigInt = new SqlType { Base = BaseType.BigInt };
        public static readonly SqlType Bit = new SqlType { Base = BaseType.Bit };
        public static readonly SqlType Float = new SqlType { Base = BaseType.Float };
        public static readonly SqlType DateTime = new SqlType { Base = BaseType.DateTime };
        public static readonly SqlType DateTime2 = new SqlType { Base = BaseType.DateTime2, Scale = 7 };
        public static readonly SqlType NVarCharMax = new SqlType { Base = BaseType.NVarChar, Length = -1 };
        public static readonly SqlType NVarChar4000 = new SqlType { Base = BaseType.NVarChar, Length = 4000 };
        public static readonly SqlType VarBinaryMax = new SqlType { Base = BaseType.VarBinary, Length = -1 };
        public static readonly SqlType Numeric38 = new SqlType { Base = BaseType.Decimal, Precision = 38, Scale = 0 };
        public static readonly SqlType Guid = new SqlType { Base = BaseType.UniqueIdentifier };

        public bool IsString => Base == BaseType.NVarChar || Base == BaseType.VarChar || Base == BaseType.NChar || Base == BaseType.Char || Base == BaseType.Text || Base == BaseType.NText;
        public bool IsBinary => Base == BaseType.VarBinary || Base == BaseType.Binary || Base == BaseType.Image;
        public bool IsInteger => Base == BaseType.Int || Base == BaseType.BigInt || Base == BaseType.SmallInt || Base == BaseType.TinyInt;
        public bool IsDate => Base == BaseType.DateTime || Base == BaseType.SmallDateTime || Base == BaseType.DateTime2 || Base == BaseType.Date || Base == BaseType.Time;

        static readonly Dictionary<string, BaseType> Names = new Dictionary<string, BaseType>(StringComparer.OrdinalIgnoreCase)
        {
            { "int", BaseType.Int }, { "integer", BaseType.Int }, { "bigint", BaseType.BigInt }, { "smallint", BaseType.SmallInt }, { "tinyint", BaseType.TinyInt },
            { "bit", BaseType.Bit }, { "float", BaseType.Float }, { "real", BaseType.Real }, { "double", BaseType.Float },
            { "decimal", BaseType.Decimal }, { "numeric", BaseType.Decimal }, { "money", BaseType.Money }, { "smallmoney", BaseType.Money },
            { "datetime", BaseType.DateTime }, { "smalldatetime", BaseType.SmallDateTime }, { "datetime2", BaseType.DateTime2 },
            { "date", BaseType.Date }, { "time", BaseType.Time }, { "datetimeoffset", BaseType.DateTime2 },
            { "nvarchar", BaseType.NVarChar }, { "varchar", BaseType.VarChar }, { "nchar", BaseType.NChar }, { "char", BaseType.Char },
            { "text", BaseType.Text }, { "ntext", BaseType.NText }, { "sysname", BaseType.NVarChar }, { "xml", BaseType.NText },
            { "varbinary", BaseType.VarBinary }, { "binary", BaseType.Binary }, { "image", BaseType.Image }, { "timestamp", BaseType.Binary }, { "rowversion", BaseType.Binary },
            { "uniqueidentifier", BaseType.UniqueIdentifier }
        };

        public static bool IsTypeName(string name) => Names.ContainsKey(name);

        /// <summary>Builds a type from its name and the numbers in its parentheses ("MAX" is -1).</summary>
        public static SqlType Create(string name, IList<string> args)
        {
            if (!Names.TryGetValue(name, out var b))
                throw new SqlError(2715, 16, $"Column, parameter, or variable: Cannot find data type {name}.");
            var t = new SqlType { Base = b };
            int a0 = args != null && args.Count > 0 ? ParseArg(args[0]) : int.MinValue;
            int a1 = args != null && args.Count > 1 ? ParseArg(args[1]) : int.MinValue;
            switch (b)
            {
                case BaseType.NVarChar: case BaseType.VarChar: case BaseType.NChar: case BaseType.Char:
                case BaseType.VarBinary: case BaseType.Binary:
                    t.Length = a0 == int.MinValue ? (name.Equals("sysname", StringComparison.OrdinalIgnoreCase) ? 128 : 1) : a0;
                    break;
                case BaseType.Text: case BaseType.NText: case BaseType.Image:
                    t.Length = -1; break;
                case BaseType.Decimal:
                    t.Precision = (byte)(a0 == int.MinValue ? 18 : a0);
                    t.Scale = (byte)(a1 == int.MinValue ? 0 : a1);
                    break;
                case BaseType.Money:
                    t.Precision = 19; t.Scale = 4; break;
                case BaseType.Float:
                    if (a0 != int.MinValue && a0 <= 24) t.Base = BaseType.Real;
                    break;
                case BaseType.DateTime2: case BaseType.Time:
                    t.Scale = (byte)(a0 == int.MinValue ? 7 : a0); break;
            }
            return t;
        }

        static int ParseArg(string s)
        {
            if (s.Equals("MAX", StringComparison.OrdinalIgnoreCase)) return -1;
            return int.Parse(s, CultureInfo.InvariantCulture);
        }

        /// <summary>Parses a declared type such as "varchar(512)", "[int]" or "NVARCHAR(MAX)".</summary>
        public static SqlType Parse(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return null;
            text = text.Replace("[", "").Replace("]", "").Trim();
            int p = text.IndexOf('(');
            string name = (p < 0 ? text : text.Substring(0, p)).Trim();
            var args = new List<string>();
            if (p >= 0)
            {
                int q = text.IndexOf(')', p);
                foreach (var a in text.Substring(p + 1, (q < 0 ? text.Length : q) - p - 1).Split(','))
                    if (a.Trim().Length > 0) args.Add(a.Trim());
            }
            // decltypes that carry a collation or other words after the type name
            int sp = name.IndexOf(' ');
            if (sp > 0) name = name.Substring(0, sp);
            if (!Names.ContainsKey(name))
            {
                // SQLite storage classes and affinities of expression columns
                string u = name.ToUpperInvariant();
                if (u.Contains("INT")) return BigInt;
                if (u.Contains("CHAR") || u.Contains("CLOB") || u.Contains("TEXT")) return NVarCharMax;
                if (u.Contains("BLOB")) return VarBinaryMax;
                if (u.Contains("REAL") || u.Contains("FLOA") || u.Contains("DOUB")) return Float;
                return null;
            }
            return Create(name, args);
        }

        /// <summary>The T-SQL spelling, as INFORMATION_SCHEMA and declarations show it.</summary>
        public string TypeName
        {
            get
            {
                switch (Base)
                {
                    case BaseType.Decimal: return "decimal";
                    case BaseType.Real: return "real";
                    default: return Base.ToString().ToLowerInvariant();
                }
            }
        }

        public override string ToString()
        {
            switch (Base)
            {
                case BaseType.NVarChar: case BaseType.VarChar: case BaseType.NChar: case BaseType.Char:
                case BaseType.VarBinary: case BaseType.Binary:
                    return TypeName + "(" + (Length < 0 ? "max" : Length.ToString(CultureInfo.InvariantCulture)) + ")";
                case BaseType.Decimal: return "decimal(" + Precision + "," + Scale + ")";
                case BaseType.DateTime2: case BaseType.Time: return TypeName + "(" + Scale + ")";
                default: return TypeName;
            }
        }

        /// <summary>The declared type as SQLite accepts it (MAX written as -1), which Parse reads back.</summary>
        public string SqliteDecl => ToString().Replace("(max)", "(-1)");

        /// <summary>Bytes of a decimal value on the wire (sign byte included), by precision.</summary>
        public int DecimalLength => Precision <= 9 ? 5 : Precision <= 19 ? 9 : Precision <= 28 ? 13 : 17;

        /// <summary>Bytes a value of this type takes at most, as sys.columns.max_length reports.</summary>
        public int MaxLength
        {
            get
            {
                switch (Base)
                {
                    case BaseType.Int: case BaseType.Real: case BaseType.SmallDateTime: return 4;
                    case BaseType.BigInt: case BaseType.Float: case BaseType.DateTime: case BaseType.Money: return 8;
                    case BaseType.SmallInt: return 2;
                    case BaseType.TinyInt: case BaseType.Bit: return 1;
                    case BaseType.Decimal: return Precision <= 9 ? 5 : Precision <= 19 ? 9 : Precision <= 28 ? 13 : 17;
                    case BaseType.DateTime2: return Scale <= 2 ? 6 : Scale <= 4 ? 7 : 8;
                    case BaseType.Date: return 3;
                    // Always 5 here; SQL Server gives 3, 4 or 5 for time, by scale.
                    case BaseType.Time: return 5;
                    case BaseType.UniqueIdentifier: return 16;
                    case BaseType.NVarChar: case BaseType.NChar: return Length < 0 ? -1 : Length * 2;
                    case BaseType.Text: case BaseType.NText: case BaseType.Image: return 16;
                    default: return Length;
                }
            }
        }

        public static SqlType ForValue(object v)
        {
            switch (v)
            {
                case null: return Int;
                case long l: return l >= int.MinValue && l <= int.MaxValue ? Int : BigInt;
                case int _: return Int;
                case bool _: return Bit;
                case double _: return Float;
                case float _: return Float;
                case decimal _: return new SqlType { Base = BaseType.Decimal, Precision = 38, Scale = 10 };
                case System.DateTime _: return DateTime2;
                case byte[] _: return VarBinaryMax;
                case System.Guid _: return Guid;
                default: return NVarCharMax;
            }
        }

        static readonly string[] DateFormats =
        {
            "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-ddTHH:mm:ss",
            "yyyy-MM-dd HH:mm", "yyyy-MM-ddTHH:mm", "yyyy-MM-dd", "yyyyMMdd", "yyyyMMdd HH:mm:ss", "yyyyMMdd HH:mm:ss.FFFFFFF",
            "MM/dd/yyyy HH:mm:ss", "MM/dd/yyyy", "M/d/yyyy h:mm:ss tt", "M/d/yyyy", "HH:mm:ss.FFFFFFF", "HH:mm:ss"
        };

        public static DateTime ParseDate(string s)
        {
            s = s.Trim();
            if (System.DateTime.TryParseExact(s, DateFormats, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out var d)) return d;
            if (System.DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out d)) return d;
            throw new SqlError(241, 16, "Conversion failed when converting date and/or time from character string.", true);
        }

        /// <summary>The text a date is kept as in SQLite, so that it sorts and compares as text.</summary>
        public static string FormatDate(DateTime d) => d.ToString("yyyy-MM-dd HH:mm:ss.fffffff", CultureInfo.InvariantCulture);

        /// <summary>Converts a value to this type, as an assignment or CAST in SQL Server would.</summary>
        public object Convert(object v)
        {
            if (v == null || v is DBNull) return null;
            try
            {
                switch (Base)
                {
                    case BaseType.Int: case BaseType.BigInt: case BaseType.SmallInt: case BaseType.TinyInt:
                        {
                            long r;
                            switch (v)
                            {
                                case long l: r = l; break;
                                case int i: r = i; break;
                                case bool b: r = b ? 1 : 0; break;
                                case double d: r = (long)Math.Truncate(d); break;
                                case decimal m: r = (long)Math.Truncate(m); break;
                                case string s:
                                    s = s.Trim();
                                    if (!long.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out r))
                                        throw new SqlError(245, 16, $"Conversion failed when converting the varchar value '{s}' to data type {TypeName}.", true);
                                    break;
                                default: r = System.Convert.ToInt64(v, CultureInfo.InvariantCulture); break;
                            }
                            long min = Base == BaseType.Int ? int.MinValue : Base == BaseType.SmallInt ? short.MinValue : Base == BaseType.TinyInt ? 0 : long.MinValue;
                            long max = Base == BaseType.Int ? int.MaxValue : Base == BaseType.SmallInt ? short.MaxValue : Base == BaseType.TinyInt ? 255 : long.MaxValue;
                            if (r < min || r > max)
                                throw new SqlError(8115, 16, $"Arithmetic overflow error converting expression to data type {TypeName}.", true);
                            return r;
                        }
                    case BaseType.Bit:
                        switch (v)
                        {
                            case bool b: return b;
                            case long l: return l != 0;
                            case int i: return i != 0;
                            case double d: return d != 0;
                            case decimal m: return m != 0;
                            case string s:
                                s = s.Trim();
                                if (s.Equals("true", StringComparison.OrdinalIgnoreCase)) return true;
                                if (s.Equals("false", StringComparison.OrdinalIgnoreCase)) return false;
                                if (double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out var dd)) return dd != 0;
                                throw new SqlError(245, 16, $"Conversion failed when converting the varchar value '{s}' to data type bit.", true);
                        }
                        break;
                    case BaseType.Float: case BaseType.Real:
                        switch (v)
                        {
                            case double d: return d;
                            case long l: return (double)l;
                            case bool b: return b ? 1.0 : 0.0;
                            case string s:
                                if (!double.TryParse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out var r))
                                    throw new SqlError(8114, 16, $"Error converting data type varchar to float.", true);
                                return r;
                            default: return System.Convert.ToDouble(v, CultureInfo.InvariantCulture);
                        }
                    // Only the scale is applied; a value past the precision is kept, where SQL
                    // Server raises error 8115.
                    case BaseType.Decimal: case BaseType.Money:
                        switch (v)
                        {
                            case decimal m: return Math.Round(m, Scale);
                            case string s:
                                if (!decimal.TryParse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out var r))
                                    throw new SqlError(8114, 16, $"Error converting data type varchar to numeric.", true);
                                return Math.Round(r, Scale);
                            case bool b: return b ? 1m : 0m;
                            default: return Math.Round(System.Convert.ToDecimal(v, CultureInfo.InvariantCulture), Scale);
                        }
                    case BaseType.DateTime: case BaseType.SmallDateTime: case BaseType.DateTime2: case BaseType.Date: case BaseType.Time:
                        {
                            DateTime d;
                            switch (v)
                            {
                                case DateTime dt: d = dt; break;
                                case string s: d = ParseDate(s); break;
                                // A number counts days from the datetime base for every date type;
                                // SQL Server refuses int to date, time or datetime2.
                                case long l: d = new DateTime(1900, 1, 1).AddDays(l); break;
                                case double x: d = new DateTime(1900, 1, 1).AddDays(x); break;
                                default: throw new SqlError(206, 16, "Operand type clash: " + v.GetType().Name + " is incompatible with " + TypeName, true);
                            }
                            // time keeps its date part and smalldatetime is not rounded to the
                            // minute here, unlike SQL Server.
                            if (Base == BaseType.Date) d = d.Date;
                            if (Base == BaseType.DateTime)
                            {
                                // datetime keeps 1/300 s
                                long ticks = d.Ticks - d.Date.Ticks;
                                long t300 = (long)Math.Round(ticks / (TimeSpan.TicksPerSecond / 300.0));
                                d = d.Date.AddTicks((long)(t300 * (TimeSpan.TicksPerSecond / 300.0)));
                            }
                            return d;
                        }
                    case BaseType.UniqueIdentifier:
                        if (v is Guid g) return g;
                        if (v is byte[] gb && gb.Length == 16) return new Guid(gb);
                        return System.Guid.Parse(v.ToString());
                    case BaseType.VarBinary: case BaseType.Binary: case BaseType.Image:
                        if (v is byte[] bytes) return bytes;
                        if (v is string str) return Encoding.Unicode.GetBytes(str);
                        // Always 4 bytes in machine order; SQL Server writes big-endian, and 8
                        // bytes for a bigint.
                        if (v is long lv) return BitConverter.GetBytes((int)lv);
                        return Encoding.UTF8.GetBytes(System.Convert.ToString(v, CultureInfo.InvariantCulture));
                    default:
                        {
                            string s;
                            switch (v)
                            {
                                case string x: s = x; break;
                                case bool b: s = b ? "1" : "0"; break;
                                // Keeps round-trip digits; SQL Server's default float to varchar
                                // keeps at most 6 significant digits.
                                case double d: s = d.ToString("R", CultureInfo.InvariantCulture); break;
                                case DateTime dt: s = dt.ToString("MMM d yyyy h:mmtt", CultureInfo.InvariantCulture); break;
                                case byte[] b: s = Encoding.Unicode.GetString(b); break;
                                default: s = System.Convert.ToString(v, CultureInfo.InvariantCulture); break;
                            }
                            // Cuts silently in every case; SQL Server raises 2628 instead when an
                            // INSERT or UPDATE would cut a column's value.
                            if (Length > 0 && s.Length > Length && (Base == BaseType.NVarChar || Base == BaseType.VarChar || Base == BaseType.Char || Base == BaseType.NChar))
                                s = s.Substring(0, Length);
                            return s;
                        }
                }
            }
            catch (SqlError) { throw; }
            catch (Exception e)
            {
                throw new SqlError(245, 16, $"Conversion failed when converting the value '{v}' to data type {TypeName}. ({e.Message})", true);
            }
            return v;
        }

        /// <summary>The value as it is bound to an SQLite statement.</summary>
        public static object ToSqlite(object v)
        {
            switch (v)
            {
                case null: return null;
                case DBNull _: return null;
                case bool b: return b ? 1L : 0L;
                case DateTime d: return FormatDate(d);
                case decimal m: return (double)m;
                case Guid g: return g.ToString().ToUpperInvariant();
                case int i: return (long)i;
                case float f: return (double)f;
                default: return v;
            }
        }
    }
}
