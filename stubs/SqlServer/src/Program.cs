// Stands in for Microsoft SQL Server: entry point of the TDS stand-in.
namespace SqlServerStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            var c = new Microsoft.Data.Sqlite.SqliteConnection("Data Source=:memory:");
            c.Open();
            var cmd = c.CreateCommand(); cmd.CommandText = "select sqlite_version()";
            System.Console.WriteLine(cmd.ExecuteScalar());
            return 0;
        }
    }
}
