// Stands in for Microsoft SQL Server: the instance, holding one SQLite file per database in the data folder.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace SqlServerStandIn
{
    public sealed class Server
    {
        public static string Name = Environment.MachineName;
        public readonly string DataFolder;
        /// <summary>One request runs at a time, so sessions share each database's SQLite connection.</summary>
        public readonly object Gate = new object();
        public readonly List<Session> Sessions = new List<Session>();
        readonly Dictionary<string, Database> _open = new Dictionary<string, Database>(StringComparer.OrdinalIgnoreCase);
        static readonly string[] SystemDatabases = { "master", "tempdb", "model", "msdb" };
        const string Ext = ".sqlite";

        public Server(string dataFolder)
        {
            DataFolder = Path.GetFullPath(dataFolder);
            Directory.CreateDirectory(DataFolder);
            var master = Get("master");
            master.Exec("CREATE TABLE IF NOT EXISTS __tsql_databases(name nvarchar(128) COLLATE NOCASE PRIMARY KEY, database_id int, create_date datetime)");
            for (int i = 0; i < SystemDatabases.Length; i++)
                if (master.Scalar("SELECT 1 FROM __tsql_databases WHERE name = $1", SystemDatabases[i]) == null)
                    master.Exec("INSERT INTO __tsql_databases VALUES($1, $2, $3)", SystemDatabases[i], i + 1, DateTime.Now);
        }

        static bool IsSystem(string name) => SystemDatabases.Contains(name, StringComparer.OrdinalIgnoreCase);

        /// <summary>The database's file name as it is on disk, found without regard to case; null when there is none.</summary>
        string FindFile(string name)
        {
            foreach (var f in Directory.EnumerateFiles(DataFolder, "*" + Ext))
            {
                string n = Path.GetFileName(f);
                n = n.Substring(0, n.Length - Ext.Length);
                if (n.Equals(name, StringComparison.OrdinalIgnoreCase)) return n;
            }
            return null;
        }

        static void CheckName(string name)
        {
            if (string.IsNullOrWhiteSpace(name) || name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || name.Contains("..") || name.Length > 128)
                throw new SqlError(15151, 16, $"'{name}' is not a valid database name for this stand-in.");
        }

        public Database Get(string name)
        {
            if (string.IsNullOrEmpty(name)) name = "master";
            if (_open.TryGetValue(name, out var db)) return db;
            string file = FindFile(name);
            if (file == null)
            {
                if (!IsSystem(name)) return null;
                file = name.ToLowerInvariant();
            }
            db = new Database(this, file, Path.Combine(DataFolder, file + Ext));
            db.Open();
            _open[file] = db;
            if (db.DatabaseId == 0)
            {
                db.DatabaseId = RegisterId(file);
                db.Exec("INSERT OR REPLACE INTO __tsql_meta VALUES('database_id', $1)", db.DatabaseId.ToString(CultureInfo.InvariantCulture));
            }
            return db;
        }

        int RegisterId(string name)
        {
            int sys = Array.FindIndex(SystemDatabases, s => s.Equals(name, StringComparison.OrdinalIgnoreCase));
            if (sys >= 0) return sys + 1;
            var master = Get("master");
            var existing = master.Scalar("SELECT database_id FROM __tsql_databases WHERE name = $1", name);
            if (existing != null) return Convert.ToInt32(existing, CultureInfo.InvariantCulture);
            int id = Convert.ToInt32(master.Scalar("SELECT max(database_id) FROM __tsql_databases") ?? 4L, CultureInfo.InvariantCulture) + 1;
            if (id < 5) id = 5;
            master.Exec("INSERT INTO __tsql_databases VALUES($1, $2, $3)", name, id, DateTime.Now);
            return id;
        }

        public Database Create(string name)
        {
            CheckName(name);
            if (FindFile(name) != null || _open.ContainsKey(name) || IsSystem(name))
                throw new SqlError(1801, 16, $"Database '{name}' already exists. Choose a different database name.");
            var master = Get("master");
            master.Exec("DELETE FROM __tsql_databases WHERE name = $1", name);
            File.WriteAllBytes(Path.Combine(DataFolder, name + Ext), new byte[0]);
            var db = Get(name);
            Log.Write($"created database {name}");
            return db;
        }

        public void Drop(string name, bool ifExists, Session requester)
        {
            string file = FindFile(name);
            // System databases fail with 3701 here, even with IF EXISTS; SQL Server refuses them
            // with 3708.
            if (file == null || IsSystem(name))
            {
                if (ifExists && !IsSystem(name)) return;
                throw new SqlError(3701, 11, $"Cannot drop the database '{name}', because it does not exist or you do not have permission.");
            }
            // connections that were just closed on the client side may still be going away: wait a little
            // for them (the caller holds Gate; Monitor.Wait lets their threads take it to leave)
            var deadline = DateTime.UtcNow.AddSeconds(3);
            // SQL Server fails with 3702 at once while another session uses the database; this
            // stub first waits up to 3 s for it.
            while (Sessions.Any(s => s != requester && s.Db != null && s.Db.Name.Equals(file, StringComparison.OrdinalIgnoreCase)) && DateTime.UtcNow < deadline)
                System.Threading.Monitor.Wait(Gate, 100);
            if (Sessions.Any(s => s.Db != null && s.Db.Name.Equals(file, StringComparison.OrdinalIgnoreCase)))
                throw new SqlError(3702, 16, $"Cannot drop database \"{file}\" because it is currently in use.");
            if (_open.TryGetValue(file, out var db))
            {
                db.Close();
                _open.Remove(file);
            }
            foreach (var suffix in new[] { "", "-journal", "-wal", "-shm" })
            {
                string p = Path.Combine(DataFolder, file + Ext + suffix);
                if (File.Exists(p)) File.Delete(p);
            }
            Get("master").Exec("DELETE FROM __tsql_databases WHERE name = $1", file);
            Log.Write($"dropped database {file}");
        }

        public sealed class DbInfo { public string Name; public int Id; public DateTime Created; }

        public List<DbInfo> ListDatabases()
        {
            var list = new List<DbInfo>();
            var master = Get("master");
            foreach (var s in SystemDatabases)
                list.Add(new DbInfo { Name = s, Id = Array.IndexOf(SystemDatabases, s) + 1, Created = new DateTime(2003, 4, 8, 9, 13, 36) });
            foreach (var f in Directory.EnumerateFiles(DataFolder, "*" + Ext))
            {
                string n = Path.GetFileName(f);
                n = n.Substring(0, n.Length - Ext.Length);
                if (IsSystem(n)) continue;
                int id = RegisterId(n);
                var created = master.Scalar("SELECT create_date FROM __tsql_databases WHERE name = $1", n);
                list.Add(new DbInfo { Name = n, Id = id, Created = created == null ? File.GetCreationTime(f) : SqlType.ParseDate(created.ToString()) });
            }
            return list.OrderBy(d => d.Id).ToList();
        }

        public string DatabaseNameById(int id) => ListDatabases().FirstOrDefault(d => d.Id == id)?.Name;
        public object DatabaseIdByName(string name) => (long?)ListDatabases().FirstOrDefault(d => d.Name.Equals(name, StringComparison.OrdinalIgnoreCase))?.Id;
    }

    public static class Log
    {
        public static bool Verbose;
        static readonly object Sync = new object();

        public static void Write(string msg)
        {
            lock (Sync) Console.Error.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff", CultureInfo.InvariantCulture) + " " + msg);
        }

        public static void Debug(string msg)
        {
            if (Verbose) Write(msg);
        }
    }
}
