// Stands in for Microsoft SQL Server: one client connection speaking TDS (pre-login, login, SQL batches, RPC).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServerStandIn
{
    public sealed class TdsConnection
    {
        readonly TcpClient _client;
        readonly NetworkStream _ns;
        readonly Server _server;
        readonly Session _session;
        readonly string _password;
        int _packetSize = 4096;
        byte _packetId;
        static int _nextSpid = 51;

        public TdsConnection(TcpClient client, Server server, string password)
        {
            _client = client;
            _ns = client.GetStream();
            _server = server;
            _password = password;
            _session = new Session { Server = server, Spid = Interlocked.Increment(ref _nextSpid) };
        }

        public void Run()
        {
            try
            {
                while (true)
                {
                    var msg = ReadMessage(out byte type, out byte status);
                    if (msg == null) break;
                    switch (type)
                    {
                        case TdsConst.PktPrelogin:
                            Prelogin(msg);
                            break;
                        case TdsConst.PktLogin7:
                            if (!Login(msg)) return;
                            break;
                        case TdsConst.PktSqlBatch:
                            {
                                int pos = SkipAllHeaders(msg);
                                string sql = Encoding.Unicode.GetString(msg, pos, msg.Length - pos);
                                Log.Debug($"[{_session.Spid}] batch: {sql}");
                                Request(status, w => new Interpreter(_session, w).Batch(sql));
                                break;
                            }
                        case TdsConst.PktRpc:
                            Request(status, w => Rpc(msg, w));
                            break;
                        case TdsConst.PktAttention:
                            {
                                var w = new TdsWriter();
                                w.Done(TdsConst.TokDone, TdsConst.DoneAttn, 0, 0);
                                Send(w.ToArray());
                                break;
                            }
                        case TdsConst.PktTransMgr:
                            Request(status, w => TransactionManager(msg, w));
                            break;
                        default:
                            Log.Write($"[{_session.Spid}] unsupported TDS message type 0x{type:X2}; closing");
                            return;
                    }
                }
            }
            catch (IOException) { }
            catch (SocketException) { }
            catch (Exception e)
            {
                Log.Write($"[{_session.Spid}] connection failed: {e}");
            }
            finally
            {
                lock (_server.Gate)
                {
                    _server.Sessions.Remove(_session);
                    System.Threading.Monitor.PulseAll(_server.Gate);
                }
                try { _client.Close(); } catch { }
            }
        }

        void Request(byte status, Action<TdsWriter> run)
        {
            var w = new TdsWriter();
            lock (_server.Gate)
            {
                // Only a few session fields are reset in this stub; SQL Server's
                // sp_reset_connection also rolls back open transactions, drops temporary tables
                // and restores SET options.
                if ((status & 0x18) != 0) Reset();
                try
                {
                    run(w);
                }
                catch (SqlError e)
                {
                    w.Message(true, e.Number, e.State, e.Class, e.Message, Server.Name, e.ProcName, e.LineNumber);
                    w.Done(TdsConst.TokDone, TdsConst.DoneError, 0, 0);
                }
                catch (Exception e)
                {
                    Log.Write($"[{_session.Spid}] internal error: {e}");
                    w.Message(true, 50000, 1, 16, "Internal error in the SQL Server stand-in: " + e.Message, Server.Name, "", 1);
                    w.Done(TdsConst.TokDone, TdsConst.DoneError, 0, 0);
                }
            }
            var bytes = w.ToArray();
            if (Log.Verbose && bytes.Length < 600) Log.Debug($"[{_session.Spid}] reply {BitConverter.ToString(bytes)}");
            Send(bytes);
        }

        /// <summary>sp_reset_connection, asked for by a pooled connection's next request.</summary>
        void Reset()
        {
            var db = _server.Get(_session.LoginDb);
            if (db != null) _session.Db = db;
            _session.IdentityInsertTable = null;
            _session.NoCount = false;
            _session.RowCount = 0;
            _session.LastIdentity = null;
            _session.LastError = 0;
        }

        // ------------------------------------------------------------------ packets

        byte[] ReadMessage(out byte type, out byte firstStatus)
        {
            type = 0; firstStatus = 0;
            var ms = new MemoryStream();
            var header = new byte[8];
            bool first = true;
            while (true)
            {
                if (!ReadExact(header, 8)) return null;
                byte t = header[0], st = header[1];
                int len = (header[2] << 8) | header[3];
                if (len < 8) throw new IOException("bad TDS packet length");
                var body = new byte[len - 8];
                if (!ReadExact(body, body.Length)) return null;
                if (first) { type = t; firstStatus = st; first = false; }
                ms.Write(body, 0, body.Length);
                if ((st & 0x01) != 0 || t == TdsConst.PktAttention) break;
            }
            return ms.ToArray();
        }

        bool ReadExact(byte[] buf, int n)
        {
            int got = 0;
            while (got < n)
            {
                int r = _ns.Read(buf, got, n - got);
                if (r <= 0) return false;
                got += r;
            }
            return true;
        }

        void Send(byte[] data)
        {
            int max = _packetSize - 8;
            int pos = 0;
            do
            {
                int n = Math.Min(max, data.Length - pos);
                bool last = pos + n >= data.Length;
                var pkt = new byte[n + 8];
                pkt[0] = TdsConst.PktReply;
                pkt[1] = (byte)(last ? 0x01 : 0x00);
                pkt[2] = (byte)((n + 8) >> 8);
                pkt[3] = (byte)(n + 8);
                pkt[4] = (byte)(_session.Spid >> 8);
                pkt[5] = (byte)_session.Spid;
                pkt[6] = ++_packetId;
                pkt[7] = 0;
                Array.Copy(data, pos, pkt, 8, n);
                _ns.Write(pkt, 0, pkt.Length);
                pos += n;
            } while (pos < data.Length);
            _ns.Flush();
        }

        /// <summary>Skips the ALL_HEADERS block (transaction descriptor) that TDS 7.2+ requests start with.</summary>
        static int SkipAllHeaders(byte[] msg)
        {
            if (msg.Length < 4) return 0;
            int total = BitConverter.ToInt32(msg, 0);
            if (total >= 4 && total <= msg.Length && msg.Length >= 8)
            {
                int first = BitConverter.ToInt32(msg, 4);
                if (total == 4 || (first >= 6 && first <= total - 4)) return total;
            }
            return 0;
        }

        // ------------------------------------------------------------------ pre-login and login

        void Prelogin(byte[] msg)
        {
            // VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS
            var opts = new List<(byte Token, byte[] Data)>
            {
                (0x00, new byte[] { 16, 0, 0x03, 0xE8, 0, 0 }),
                (0x01, new byte[] { 0x02 }),
                (0x02, new byte[] { 0x00 }),
                (0x03, new byte[0]),
                (0x04, new byte[] { 0x00 }),
            };
            var w = new TdsWriter();
            int offset = opts.Count * 5 + 1;
            foreach (var o in opts)
            {
                w.Byte(o.Token);
                w.Byte((byte)(offset >> 8)); w.Byte((byte)offset);
                w.Byte((byte)(o.Data.Length >> 8)); w.Byte((byte)o.Data.Length);
                offset += o.Data.Length;
            }
            w.Byte(0xFF);
            foreach (var o in opts) w.Bytes(o.Data);
            Send(w.ToArray());
        }

        bool Login(byte[] m)
        {
            uint tdsVersion = BitConverter.ToUInt32(m, 4);
            int packetSize = BitConverter.ToInt32(m, 8);
            byte flags2 = m[25];
            string Str(int at)
            {
                int ib = BitConverter.ToUInt16(m, at), cch = BitConverter.ToUInt16(m, at + 2);
                if (cch == 0 || ib + cch * 2 > m.Length) return "";
                return Encoding.Unicode.GetString(m, ib, cch * 2);
            }
            string user = Str(40);
            string password;
            {
                int ib = BitConverter.ToUInt16(m, 44), cch = BitConverter.ToUInt16(m, 46);
                var pb = new byte[cch * 2];
                for (int i = 0; i < pb.Length && ib + i < m.Length; i++)
                {
                    byte b = (byte)(m[ib + i] ^ 0xA5);
                    pb[i] = (byte)(((b & 0x0F) << 4) | (b >> 4));
                }
                password = Encoding.Unicode.GetString(pb);
            }
            string app = Str(48);
            string database = Str(68);
            int sspiLen = BitConverter.ToUInt16(m, 80);
            var w = new TdsWriter();
            Log.Write($"[{_session.Spid}] login user='{user}' app='{app}' database='{database}' tds=0x{tdsVersion:X8} packet={packetSize}");

            bool integrated = (flags2 & 0x80) != 0 || sspiLen > 0;
            if (integrated || string.IsNullOrEmpty(user))
            {
                w.Message(true, 18452, 1, 14, "Login failed. The login is from an untrusted domain and cannot be used with Integrated authentication. (This stand-in takes SQL logins only.)", Server.Name, "", 1);
                w.Done(TdsConst.TokDone, TdsConst.DoneError, 0, 0);
                Send(w.ToArray());
                return false;
            }
            // The user name is never checked and every user shares one password; with no password
            // set, any SQL login gets in, unlike SQL Server, which checks each login against its
            // own credentials.
            if (_password != null && password != _password)
            {
                w.Message(true, 18456, 1, 14, $"Login failed for user '{user}'.", Server.Name, "", 1);
                w.Done(TdsConst.TokDone, TdsConst.DoneError, 0, 0);
                Send(w.ToArray());
                return false;
            }
            Database db;
            lock (_server.Gate) db = _server.Get(string.IsNullOrEmpty(database) ? "master" : database);
            if (db == null)
            {
                w.Message(true, 4060, 1, 11, $"Cannot open database \"{database}\" requested by the login. The login failed.", Server.Name, "", 1);
                w.Message(true, 18456, 1, 14, $"Login failed for user '{user}'.", Server.Name, "", 1);
                w.Done(TdsConst.TokDone, TdsConst.DoneError, 0, 0);
                Send(w.ToArray());
                return false;
            }
            _session.Db = db;
            _session.LoginDb = db.Name;
            _session.User = user;
            lock (_server.Gate) _server.Sessions.Add(_session);

            uint version = tdsVersion >= 0x74000004 || tdsVersion < 0x70000000 ? 0x74000004u : tdsVersion;
            if (packetSize < 512) packetSize = 4096;
            if (packetSize > 32767) packetSize = 32767;
            w.EnvChange(1, db.Name, "master");
            w.Message(false, 5701, 2, 0, $"Changed database context to '{db.Name}'.", Server.Name, "", 1);
            w.EnvChangeCollation();
            w.EnvChange(2, "us_english", "");
            w.Message(false, 5703, 1, 0, "Changed language setting to us_english.", Server.Name, "", 1);
            w.LoginAck(version, "Microsoft SQL Server");
            w.EnvChange(4, packetSize.ToString(), _packetSize.ToString());
            w.Done(TdsConst.TokDone, TdsConst.DoneFinal, 0, 0);
            Send(w.ToArray());
            _packetSize = packetSize;
            return true;
        }

        // ------------------------------------------------------------------ RPC

        void Rpc(byte[] msg, TdsWriter w)
        {
            var r = new TdsReader(msg, SkipAllHeaders(msg));
            while (!r.AtEnd)
            {
                string name;
                int nameLen = r.UShort();
                if (nameLen == 0xFFFF)
                {
                    int id = r.UShort();
                    switch (id)
                    {
                        case 10: name = "sp_executesql"; break;
                        case 11: name = "sp_prepare"; break;
                        case 12: name = "sp_execute"; break;
                        case 13: name = "sp_prepexec"; break;
                        case 15: name = "sp_unprepare"; break;
                        default: name = "sp_procid_" + id; break;
                    }
                }
                else name = r.Unicode(nameLen);
                r.UShort(); // option flags
                var args = new List<CallArg>();
                while (!r.AtEnd)
                {
                    byte next = msg[r.Pos];
                    if (next == 0x80 || next == 0xFF || next == 0xFE) { r.Pos++; break; }
                    string pname = r.BVarChar();
                    byte st = r.Byte();
                    var ti = r.ReadTypeInfo();
                    var value = r.ReadValue(ti);
                    args.Add(new CallArg { Name = pname.Length == 0 ? null : pname, Output = (st & 0x01) != 0, IsDefault = (st & 0x02) != 0, Value = value, Type = ti.Type });
                }
                if (Log.Verbose)
                {
                    var sb = new StringBuilder();
                    foreach (var a in args) sb.Append(' ').Append(a.Name).Append('=').Append(a.Value is string s && s.Length > 300 ? s.Substring(0, 300) + "..." : a.Value).Append(a.Output ? " OUT" : "");
                    Log.Debug($"[{_session.Spid}] rpc {name}:{sb}");
                }
                var interp = new Interpreter(_session, w);
                interp.Rpc(name, args);
            }
        }

        void TransactionManager(byte[] msg, TdsWriter w)
        {
            var r = new TdsReader(msg, SkipAllHeaders(msg));
            int type = r.AtEnd ? 0 : r.UShort();
            // Transactions are not kept; the client is told one began or ended so that it goes on.
            var desc = new byte[8];
            switch (type)
            {
                case 5: // begin
                    w.Byte(TdsConst.TokEnvChange); w.UShort(1 + 1 + 8 + 1); w.Byte(8); w.Byte(8); w.Bytes(desc); w.Byte(0);
                    break;
                case 7: // commit
                case 8: // rollback
                    w.Byte(TdsConst.TokEnvChange); w.UShort(1 + 1 + 1 + 8); w.Byte((byte)(type == 7 ? 9 : 10)); w.Byte(0); w.Byte(8); w.Bytes(desc);
                    break;
            }
            w.Done(TdsConst.TokDone, TdsConst.DoneFinal, 0, 0);
        }
    }
}
