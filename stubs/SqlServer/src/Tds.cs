// Stands in for Microsoft SQL Server: TDS (Tabular Data Stream) token writing and value reading.
using System;
using System.Collections.Generic;
using System.IO;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn
{
    /// <summary>A column of a result set as COLMETADATA describes it.</summary>
    public sealed class ResultColumn
    {
        public string Name;
        public SqlType Type;
        public bool Nullable = true;
        public bool Identity;
        public bool Computed;

        /// <summary>
        /// A NOT NULL column of a fixed-size type goes out as that type (INT4, FLT8, ...) without a
        /// length byte, as SQL Server sends it; the client does not take INTN for such a column.
        /// </summary>
        public byte FixedType
        {
            get
            {
                if (Nullable) return 0;
                switch (Type.Base)
                {
                    case BaseType.Int: return 0x38;
                    case BaseType.BigInt: return 0x7F;
                    case BaseType.SmallInt: return 0x34;
                    case BaseType.TinyInt: return 0x30;
                    case BaseType.Bit: return 0x32;
                    case BaseType.Float: return 0x3E;
                    case BaseType.Real: return 0x3B;
                    case BaseType.DateTime: case BaseType.SmallDateTime: return 0x3D;
                    default: return 0;
                }
            }
        }
    }

    public static class TdsConst
    {
        public const byte PktSqlBatch = 0x01, PktRpc = 0x03, PktReply = 0x04, PktAttention = 0x06, PktTransMgr = 0x0E, PktLogin7 = 0x10, PktPrelogin = 0x12;
        public const byte TokColMetadata = 0x81, TokRow = 0xD1, TokDone = 0xFD, TokDoneProc = 0xFE, TokDoneInProc = 0xFF,
            TokError = 0xAA, TokInfo = 0xAB, TokEnvChange = 0xE3, TokLoginAck = 0xAD, TokReturnStatus = 0x79, TokReturnValue = 0xAC, TokOrder = 0xA9;
        public const ushort DoneFinal = 0x00, DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttn = 0x20;
        public const ushort CmdSelect = 0xC1, CmdInsert = 0xC3, CmdDelete = 0xC4, CmdUpdate = 0xC5, CmdExecute = 0xE0, CmdNone = 0x00;
        /// <summary>SQL_Latin1_General_CP1_CI_AS: LCID 1033, ignore case/kana/width, sort id 52 (code page 1252).</summary>
        public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        public const string CollationName = "SQL_Latin1_General_CP1_CI_AS";
    }

    /// <summary>Builds one reply message out of tokens.</summary>
    public sealed class TdsWriter
    {
        readonly MemoryStream _ms = new MemoryStream();

        public long Length => _ms.Length;
        public byte[] ToArray() => _ms.ToArray();
        public void Clear() => _ms.SetLength(0);

        public void Byte(byte b) => _ms.WriteByte(b);
        public void Bytes(byte[] b) => _ms.Write(b, 0, b.Length);
        public void UShort(int v) { _ms.WriteByte((byte)v); _ms.WriteByte((byte)(v >> 8)); }
        public void Int(int v) { Bytes(BitConverter.GetBytes(v)); }
        public void UInt(uint v) { Bytes(BitConverter.GetBytes(v)); }
        public void Long(long v) { Bytes(BitConverter.GetBytes(v)); }
        public void ULong(ulong v) { Bytes(BitConverter.GetBytes(v)); }
        public void BVarChar(string s) { s = s ?? ""; Byte((byte)s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
        public void UsVarChar(string s) { s = s ?? ""; UShort(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

        // ---- tokens

        public void Done(byte token, ushort status, ushort curCmd, long count)
        {
            Byte(token); UShort(status); UShort(curCmd); Long(count);
        }

        public void Message(bool error, int number, byte state, byte cls, string text, string server, string proc, int line)
        {
            var body = new TdsWriter();
            body.Int(number); body.Byte(state); body.Byte(cls);
            body.UsVarChar(text); body.BVarChar(server); body.BVarChar(proc); body.Int(line);
            var b = body.ToArray();
            Byte(error ? TdsConst.TokError : TdsConst.TokInfo); UShort(b.Length); Bytes(b);
        }

        public void EnvChange(byte type, string newValue, string oldValue)
        {
            var body = new TdsWriter();
            body.Byte(type); body.BVarChar(newValue); body.BVarChar(oldValue);
            var b = body.ToArray();
            Byte(TdsConst.TokEnvChange); UShort(b.Length); Bytes(b);
        }

        public void EnvChangeCollation()
        {
            Byte(TdsConst.TokEnvChange); UShort(1 + 1 + 5 + 1);
            Byte(7); Byte(5); Bytes(TdsConst.Collation); Byte(0);
        }

        public void LoginAck(uint tdsVersion, string progName)
        {
            var body = new TdsWriter();
            body.Byte(1); // SQL_TSQL
            body.Byte((byte)(tdsVersion >> 24)); body.Byte((byte)(tdsVersion >> 16)); body.Byte((byte)(tdsVersion >> 8)); body.Byte((byte)tdsVersion);
            body.BVarChar(progName);
            body.Byte(16); body.Byte(0); body.Byte(0x03); body.Byte(0xE8); // 16.0.1000
            var b = body.ToArray();
            Byte(TdsConst.TokLoginAck); UShort(b.Length); Bytes(b);
        }

        public void ColMetadata(IList<ResultColumn> cols)
        {
            Byte(TdsConst.TokColMetadata);
            UShort(cols.Count);
            foreach (var c in cols)
            {
                UInt(0); // user type
                ushort flags = 0;
                if (c.Nullable) flags |= 0x0001;
                if (c.Identity) flags |= 0x0010;
                if (c.Computed) flags |= 0x0020;
                if (!c.Identity && !c.Computed) flags |= 0x0008; // updateable: read/write
                UShort(flags);
                if (c.FixedType != 0) Byte(c.FixedType);
                else TypeInfo(c.Type);
                BVarChar(c.Name ?? "");
            }
        }

        public void Row(IList<ResultColumn> cols, object[] values)
        {
            Byte(TdsConst.TokRow);
            for (int i = 0; i < cols.Count; i++)
            {
                if (cols[i].FixedType != 0) FixedValue(cols[i].Type, values[i]);
                else Value(cols[i].Type, values[i]);
            }
        }

        /// <summary>A value of a NOT NULL fixed-size column: the bytes of Value without the length byte.</summary>
        void FixedValue(SqlType t, object v)
        {
            var tmp = new TdsWriter();
            tmp.Value(t, v);
            var b = tmp.ToArray();
            if (b.Length < 2) throw new SqlError(515, 16, "A NULL value came out of a NOT NULL column.");
            _ms.Write(b, 1, b.Length - 1);
        }

        public void ReturnStatus(int value) { Byte(TdsConst.TokReturnStatus); Int(value); }

        public void ReturnValue(int ordinal, string name, SqlType type, object value)
        {
            Byte(TdsConst.TokReturnValue);
            UShort(ordinal);
            BVarChar(name);
            Byte(0x01); // output parameter
            UInt(0);    // user type
            UShort(0x0001 | 0x0008);
            TypeInfo(type);
            Value(type, value);
        }

        // ---- types and values

        static int StringMax(SqlType t) => t.Length < 0 || t.Length * 2 > 8000 ? 0xFFFF : Math.Max(2, t.Length * 2);
        static int BinaryMax(SqlType t) => t.Length < 0 || t.Length > 8000 ? 0xFFFF : Math.Max(1, t.Length);
        static int TimeLen(int scale) => scale <= 2 ? 3 : scale <= 4 ? 4 : 5;

        public void TypeInfo(SqlType t)
        {
            switch (t.Base)
            {
                case BaseType.Int: Byte(0x26); Byte(4); break;
                case BaseType.BigInt: Byte(0x26); Byte(8); break;
                case BaseType.SmallInt: Byte(0x26); Byte(2); break;
                case BaseType.TinyInt: Byte(0x26); Byte(1); break;
                case BaseType.Bit: Byte(0x68); Byte(1); break;
                case BaseType.Float: Byte(0x6D); Byte(8); break;
                case BaseType.Real: Byte(0x6D); Byte(4); break;
                case BaseType.Decimal: case BaseType.Money:
                    Byte(0x6A); Byte((byte)t.DecimalLength); Byte(t.Precision == 0 ? (byte)18 : t.Precision); Byte(t.Scale); break;
                case BaseType.DateTime: case BaseType.SmallDateTime: Byte(0x6F); Byte(8); break;
                case BaseType.DateTime2: Byte(0x2A); Byte(t.Scale); break;
                case BaseType.Date: Byte(0x28); break;
                case BaseType.Time: Byte(0x29); Byte(t.Scale); break;
                case BaseType.UniqueIdentifier: Byte(0x24); Byte(16); break;
                case BaseType.VarBinary: case BaseType.Binary: case BaseType.Image:
                    Byte(0xA5); UShort(BinaryMax(t)); break;
                default:
                    Byte(0xE7); UShort(StringMax(t)); Bytes(TdsConst.Collation); break;
            }
        }

        public void Value(SqlType t, object v)
        {
            if (v is DBNull) v = null;
            switch (t.Base)
            {
                case BaseType.Int: case BaseType.BigInt: case BaseType.SmallInt: case BaseType.TinyInt:
                    {
                        int len = t.Base == BaseType.Int ? 4 : t.Base == BaseType.BigInt ? 8 : t.Base == BaseType.SmallInt ? 2 : 1;
                        if (v == null) { Byte(0); return; }
                        long l = (long)t.Convert(v);
                        Byte((byte)len);
                        var b = BitConverter.GetBytes(l);
                        _ms.Write(b, 0, len);
                        return;
                    }
                case BaseType.Bit:
                    if (v == null) { Byte(0); return; }
                    Byte(1); Byte((bool)t.Convert(v) ? (byte)1 : (byte)0); return;
                case BaseType.Float:
                    if (v == null) { Byte(0); return; }
                    Byte(8); Bytes(BitConverter.GetBytes((double)t.Convert(v))); return;
                case BaseType.Real:
                    if (v == null) { Byte(0); return; }
                    Byte(4); Bytes(BitConverter.GetBytes((float)(double)t.Convert(v))); return;
                case BaseType.Decimal: case BaseType.Money:
                    {
                        if (v == null) { Byte(0); return; }
                        decimal m = (decimal)t.Convert(v);
                        int len = t.DecimalLength;
                        Byte((byte)len);
                        Byte(m < 0 ? (byte)0 : (byte)1);
                        var unscaled = new BigInteger(Math.Abs(m) * Pow10(t.Scale));
                        var mag = unscaled.ToByteArray();
                        var outb = new byte[len - 1];
                        Array.Copy(mag, outb, Math.Min(mag.Length, outb.Length));
                        Bytes(outb);
                        return;
                    }
                case BaseType.DateTime: case BaseType.SmallDateTime:
                    {
                        if (v == null) { Byte(0); return; }
                        var d = (DateTime)SqlType.DateTime.Convert(v);
                        // Datetimes before 1753-01-01 are moved up to that day in this stub,
                        // unlike SQL Server, which raises an out-of-range error and has no such
                        // datetime value.
                        if (d < new DateTime(1753, 1, 1)) d = new DateTime(1753, 1, 1);
                        int days = (int)(d.Date - new DateTime(1900, 1, 1)).TotalDays;
                        uint t300 = (uint)Math.Round((d - d.Date).Ticks / (TimeSpan.TicksPerSecond / 300.0));
                        Byte(8); Int(days); UInt(t300);
                        return;
                    }
                case BaseType.DateTime2: case BaseType.Date: case BaseType.Time:
                    {
                        if (v == null) { Byte(0); return; }
                        var d = (DateTime)t.Convert(v);
                        int tl = TimeLen(t.Scale);
                        int len = t.Base == BaseType.Date ? 3 : t.Base == BaseType.Time ? tl : tl + 3;
                        Byte((byte)len);
                        if (t.Base != BaseType.Date)
                        {
                            long tv = (d - d.Date).Ticks / (long)Math.Pow(10, 7 - t.Scale);
                            var tb = BitConverter.GetBytes(tv);
                            _ms.Write(tb, 0, tl);
                        }
                        if (t.Base != BaseType.Time)
                        {
                            int days = (int)(d.Date - DateTime.MinValue).TotalDays;
                            Byte((byte)days); Byte((byte)(days >> 8)); Byte((byte)(days >> 16));
                        }
                        return;
                    }
                case BaseType.UniqueIdentifier:
                    if (v == null) { Byte(0); return; }
                    Byte(16); Bytes(((Guid)t.Convert(v)).ToByteArray()); return;
                case BaseType.VarBinary: case BaseType.Binary: case BaseType.Image:
                    {
                        byte[] data = v == null ? null : (byte[])t.Convert(v);
                        if (BinaryMax(t) == 0xFFFF) { Plp(data); return; }
                        if (data == null) { UShort(0xFFFF); return; }
                        UShort(data.Length); Bytes(data);
                        return;
                    }
                default:
                    {
                        byte[] data = v == null ? null : Encoding.Unicode.GetBytes((string)SqlType.NVarCharMax.Convert(v));
                        if (StringMax(t) == 0xFFFF) { Plp(data); return; }
                        if (data == null) { UShort(0xFFFF); return; }
                        if (data.Length > StringMax(t)) Array.Resize(ref data, StringMax(t));
                        UShort(data.Length); Bytes(data);
                        return;
                    }
            }
        }

        void Plp(byte[] data)
        {
            if (data == null) { ULong(0xFFFFFFFFFFFFFFFFUL); return; }
            ULong((ulong)data.Length);
            if (data.Length > 0) { UInt((uint)data.Length); Bytes(data); }
            UInt(0);
        }

        static decimal Pow10(int n) { decimal r = 1; for (int i = 0; i < n; i++) r *= 10; return r; }
    }

    /// <summary>A parameter type as the client describes it in an RPC request.</summary>
    public sealed class TdsTypeInfo
    {
        public byte TypeByte;
        public int MaxLen;
        public byte Precision, Scale;
        public bool Plp;
        public SqlType Type;
    }

    /// <summary>Reads the payload of a client message.</summary>
    public sealed class TdsReader
    {
        readonly byte[] _b;
        public int Pos;
        static Encoding _ansi;

        public TdsReader(byte[] b, int pos = 0) { _b = b; Pos = pos; }
        public bool AtEnd => Pos >= _b.Length;
        public int Remaining => _b.Length - Pos;

        static Encoding Ansi
        {
            get
            {
                if (_ansi == null)
                {
                    // Every varchar and text value is decoded with code page 1252 here, whatever
                    // collation the client sent with the type, unlike SQL Server, which uses the
                    // code page of that collation.
                    try { Encoding.RegisterProvider(CodePagesEncodingProvider.Instance); _ansi = Encoding.GetEncoding(1252); }
                    catch { _ansi = Encoding.Latin1; }
                }
                return _ansi;
            }
        }

        public byte Byte() => _b[Pos++];
        public ushort UShort() { var v = BitConverter.ToUInt16(_b, Pos); Pos += 2; return v; }
        public int Int() { var v = BitConverter.ToInt32(_b, Pos); Pos += 4; return v; }
        public uint UInt() { var v = BitConverter.ToUInt32(_b, Pos); Pos += 4; return v; }
        public long Long() { var v = BitConverter.ToInt64(_b, Pos); Pos += 8; return v; }
        public ulong ULong() { var v = BitConverter.ToUInt64(_b, Pos); Pos += 8; return v; }
        public byte[] Bytes(int n) { var r = new byte[n]; Array.Copy(_b, Pos, r, 0, n); Pos += n; return r; }
        public string Unicode(int chars) { var s = Encoding.Unicode.GetString(_b, Pos, chars * 2); Pos += chars * 2; return s; }
        public string BVarChar() => Unicode(Byte());
        public string UsVarChar() => Unicode(UShort());

        public TdsTypeInfo ReadTypeInfo()
        {
            var ti = new TdsTypeInfo { TypeByte = Byte() };
            switch (ti.TypeByte)
            {
                // fixed-length types
                case 0x30: ti.MaxLen = 1; ti.Type = new SqlType { Base = BaseType.TinyInt }; break;
                case 0x32: ti.MaxLen = 1; ti.Type = SqlType.Bit; break;
                case 0x34: ti.MaxLen = 2; ti.Type = new SqlType { Base = BaseType.SmallInt }; break;
                case 0x38: ti.MaxLen = 4; ti.Type = SqlType.Int; break;
                case 0x7F: ti.MaxLen = 8; ti.Type = SqlType.BigInt; break;
                case 0x3B: ti.MaxLen = 4; ti.Type = new SqlType { Base = BaseType.Real }; break;
                case 0x3E: ti.MaxLen = 8; ti.Type = SqlType.Float; break;
                case 0x3D: ti.MaxLen = 8; ti.Type = SqlType.DateTime; break;
                case 0x3A: ti.MaxLen = 4; ti.Type = new SqlType { Base = BaseType.SmallDateTime }; break;
                case 0x3C: ti.MaxLen = 8; ti.Type = new SqlType { Base = BaseType.Money, Precision = 19, Scale = 4 }; break;
                case 0x7A: ti.MaxLen = 4; ti.Type = new SqlType { Base = BaseType.Money, Precision = 10, Scale = 4 }; break;
                case 0x1F: ti.MaxLen = 0; ti.Type = SqlType.Int; break;
                // byte-length types
                case 0x26:
                    ti.MaxLen = Byte();
                    ti.Type = ti.MaxLen == 8 ? SqlType.BigInt : ti.MaxLen == 2 ? new SqlType { Base = BaseType.SmallInt } : ti.MaxLen == 1 ? new SqlType { Base = BaseType.TinyInt } : SqlType.Int;
                    break;
                case 0x68: ti.MaxLen = Byte(); ti.Type = SqlType.Bit; break;
                case 0x6D: ti.MaxLen = Byte(); ti.Type = ti.MaxLen == 4 ? new SqlType { Base = BaseType.Real } : SqlType.Float; break;
                case 0x6E: ti.MaxLen = Byte(); ti.Type = new SqlType { Base = BaseType.Money, Precision = 19, Scale = 4 }; break;
                case 0x6F: ti.MaxLen = Byte(); ti.Type = ti.MaxLen == 4 ? new SqlType { Base = BaseType.SmallDateTime } : SqlType.DateTime; break;
                case 0x24: ti.MaxLen = Byte(); ti.Type = SqlType.Guid; break;
                case 0x6A: case 0x6C: case 0x37: case 0x3F:
                    ti.MaxLen = Byte(); ti.Precision = Byte(); ti.Scale = Byte();
                    ti.Type = new SqlType { Base = BaseType.Decimal, Precision = ti.Precision, Scale = ti.Scale };
                    break;
                case 0x28: ti.Type = new SqlType { Base = BaseType.Date }; break;
                case 0x29: ti.Scale = Byte(); ti.Type = new SqlType { Base = BaseType.Time, Scale = ti.Scale }; break;
                case 0x2A: ti.Scale = Byte(); ti.Type = new SqlType { Base = BaseType.DateTime2, Scale = ti.Scale }; break;
                // A datetimeoffset parameter is read as datetime2 in this stub and its zone offset
                // is dropped, unlike SQL Server, which keeps it as a datetimeoffset.
                case 0x2B: ti.Scale = Byte(); ti.Type = new SqlType { Base = BaseType.DateTime2, Scale = ti.Scale }; break;
                // ushort-length types
                case 0xA7: case 0xAF: case 0xE7: case 0xEF:
                    {
                        ti.MaxLen = UShort();
                        Pos += 5; // collation
                        bool wide = ti.TypeByte == 0xE7 || ti.TypeByte == 0xEF;
                        ti.Plp = ti.MaxLen == 0xFFFF;
                        ti.Type = new SqlType { Base = wide ? BaseType.NVarChar : BaseType.VarChar, Length = ti.Plp ? -1 : (wide ? ti.MaxLen / 2 : ti.MaxLen) };
                        break;
                    }
                case 0xA5: case 0xAD:
                    ti.MaxLen = UShort();
                    ti.Plp = ti.MaxLen == 0xFFFF;
                    ti.Type = new SqlType { Base = BaseType.VarBinary, Length = ti.Plp ? -1 : ti.MaxLen };
                    break;
                // long-length types
                case 0x23: case 0x63: case 0x22:
                    ti.MaxLen = Int();
                    if (ti.TypeByte != 0x22) Pos += 5;
                    ti.Type = ti.TypeByte == 0x22 ? SqlType.VarBinaryMax : ti.TypeByte == 0x63 ? SqlType.NVarCharMax : new SqlType { Base = BaseType.VarChar, Length = -1 };
                    break;
                default:
                    // Types this switch does not list, such as sql_variant, xml or table-valued
                    // parameters, are refused here with error 8016, while SQL Server accepts them.
                    throw new SqlError(8016, 16, $"The incoming tabular data stream (TDS) remote procedure call (RPC) protocol stream is incorrect. Type 0x{ti.TypeByte:X2} is not supported by this server.");
            }
            return ti;
        }

        public object ReadValue(TdsTypeInfo ti)
        {
            switch (ti.TypeByte)
            {
                case 0x30: return (long)Byte();
                case 0x32: return Byte() != 0;
                case 0x34: { long v = BitConverter.ToInt16(_b, Pos); Pos += 2; return v; }
                case 0x38: return (long)Int();
                case 0x7F: return Long();
                case 0x3B: { double v = BitConverter.ToSingle(_b, Pos); Pos += 4; return v; }
                case 0x3E: { double v = BitConverter.ToDouble(_b, Pos); Pos += 8; return v; }
                case 0x3D: return ReadDateTime(8);
                case 0x3A: return ReadDateTime(4);
                case 0x3C: return ReadMoney(8);
                case 0x7A: return ReadMoney(4);
                case 0x1F: return null;
                case 0x26:
                    {
                        int len = Byte();
                        switch (len)
                        {
                            case 0: return null;
                            case 1: return (long)Byte();
                            case 2: { long v = BitConverter.ToInt16(_b, Pos); Pos += 2; return v; }
                            case 4: return (long)Int();
                            default: return Long();
                        }
                    }
                case 0x68: { int len = Byte(); if (len == 0) return null; return Byte() != 0; }
                case 0x6D:
                    {
                        int len = Byte();
                        if (len == 0) return null;
                        if (len == 4) { double v = BitConverter.ToSingle(_b, Pos); Pos += 4; return v; }
                        { double v = BitConverter.ToDouble(_b, Pos); Pos += 8; return v; }
                    }
                case 0x6E: { int len = Byte(); if (len == 0) return null; return ReadMoney(len); }
                case 0x6F: { int len = Byte(); if (len == 0) return null; return ReadDateTime(len); }
                case 0x24: { int len = Byte(); if (len == 0) return null; return new Guid(Bytes(16)); }
                case 0x6A: case 0x6C: case 0x37: case 0x3F:
                    {
                        int len = Byte();
                        if (len == 0) return null;
                        bool pos = Byte() == 1;
                        var mag = Bytes(len - 1);
                        var full = new byte[mag.Length + 1];
                        Array.Copy(mag, full, mag.Length);
                        var bi = new BigInteger(full);
                        decimal d = (decimal)bi;
                        for (int i = 0; i < ti.Scale; i++) d /= 10;
                        return pos ? d : -d;
                    }
                case 0x28: case 0x29: case 0x2A: case 0x2B:
                    {
                        int len = Byte();
                        if (len == 0) return null;
                        int start = Pos;
                        long ticks = 0;
                        DateTime date = DateTime.MinValue;
                        if (ti.TypeByte != 0x28)
                        {
                            int tl = ti.Scale <= 2 ? 3 : ti.Scale <= 4 ? 4 : 5;
                            var tb = new byte[8];
                            Array.Copy(_b, Pos, tb, 0, tl);
                            Pos += tl;
                            ticks = BitConverter.ToInt64(tb, 0) * (long)Math.Pow(10, 7 - ti.Scale);
                        }
                        if (ti.TypeByte != 0x29)
                        {
                            int days = _b[Pos] | (_b[Pos + 1] << 8) | (_b[Pos + 2] << 16);
                            Pos += 3;
                            date = DateTime.MinValue.AddDays(days);
                        }
                        Pos = start + len; // skips a datetimeoffset's zone
                        return date.AddTicks(ticks);
                    }
                case 0xA7: case 0xAF: case 0xE7: case 0xEF:
                    {
                        byte[] data = ti.Plp ? ReadPlp() : ReadUShortBytes();
                        if (data == null) return null;
                        return ti.TypeByte == 0xE7 || ti.TypeByte == 0xEF ? Encoding.Unicode.GetString(data) : Ansi.GetString(data);
                    }
                case 0xA5: case 0xAD:
                    return ti.Plp ? ReadPlp() : ReadUShortBytes();
                case 0x23: case 0x63: case 0x22:
                    {
                        int len = Int();
                        if (len == -1) return null;
                        var data = Bytes(len);
                        if (ti.TypeByte == 0x22) return data;
                        return ti.TypeByte == 0x63 ? Encoding.Unicode.GetString(data) : Ansi.GetString(data);
                    }
            }
            throw new SqlError(8016, 16, "Unsupported parameter type.");
        }

        byte[] ReadUShortBytes()
        {
            int len = UShort();
            if (len == 0xFFFF) return null;
            return Bytes(len);
        }

        byte[] ReadPlp()
        {
            ulong total = ULong();
            if (total == 0xFFFFFFFFFFFFFFFFUL) return null;
            var ms = new MemoryStream();
            while (true)
            {
                uint chunk = UInt();
                if (chunk == 0) break;
                ms.Write(_b, Pos, (int)chunk);
                Pos += (int)chunk;
            }
            return ms.ToArray();
        }

        DateTime ReadDateTime(int len)
        {
            if (len == 4)
            {
                int days = UShort(); int mins = UShort();
                return new DateTime(1900, 1, 1).AddDays(days).AddMinutes(mins);
            }
            int d = Int(); uint t = UInt();
            return new DateTime(1900, 1, 1).AddDays(d).AddTicks((long)Math.Round(t * (TimeSpan.TicksPerSecond / 300.0)));
        }

        decimal ReadMoney(int len)
        {
            long v;
            if (len == 4) v = Int();
            else { long hi = Int(); uint lo = UInt(); v = (hi << 32) | lo; }
            return v / 10000m;
        }
    }
}
