using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ToolManager.Database;
using ToolManager.Windows;
using Xunit;
using Tables = ToolManager.Database.Tables;

namespace ToolManager.Tests
{
    public class HoldersProbe
    {
        [Fact]
        public void Probe()
        {
            TestDatabase.UseNew("Probe");
            var ds = SQLServerConnection.Connection.MyDataSet;
            var t = ds.Tables[Tables.Fixtures.TableName];
            foreach (DataColumn c in t.Columns) Console.WriteLine(c.ColumnName + " " + c.DataType + " ai=" + c.AutoIncrement + " null=" + c.AllowDBNull);
            DataRow row = t.NewRow();
            row["Name"] = "Vise"; row["File"] = ""; row["Notes"] = ""; row["X-Offset"] = 0.0; row["Y-Offset"] = 0.0; row["Z-Offset"] = 1.0; row["Picture"] = "p.png"; row["Created"] = DateTime.Now;
            t.Rows.Add(row);
            var j = ds.Tables[Tables.FixturesFixtureFavorites.TableName];
            DataRow jr = j.NewRow(); jr["FixtureFavoriteID"] = "0"; jr["FixtureID"] = row["FixtureID"]; j.Rows.Add(jr);
            var form = new Form(); var fc = new FixtureManagementControl{Dock=DockStyle.Fill}; form.Controls.Add(fc); form.Show(); fc.LoadControl(false);
            fc.UpdateTable(); System.Windows.Forms.Application.DoEvents();
            Console.WriteLine("grid rows " + fc.ManagerDataGridView.Rows.Count + " filter=" + fc.ManagerDataGridView.FilterString);
            foreach (DataRow r in j.Rows) Console.WriteLine("j " + r["FixtureFavoriteID"] + " " + r["FixtureID"]);
            SQLServerConnection.Connection.UpdateAll();
            Console.WriteLine("fixture " + row["FixtureID"] + " " + row.RowState + " err=" + row.RowError);
            Console.WriteLine("junction " + jr["FixtureID"] + " " + jr.RowState + " err=" + jr.RowError);
        }
    }
}
