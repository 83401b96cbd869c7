using System;
using System.Data;
using System.Linq;
using ToolManager.Database;
using Xunit;

namespace ToolManager.Tests
{
    public class ZzScratchDbtests
    {
        static ZzScratchDbtests()
        {
            var config = new NLog.Config.LoggingConfiguration();
            config.AddRuleForAllLevels(new NLog.Targets.ConsoleTarget("c") { Layout = "LOG ${level} ${logger} ${message} ${exception:format=tostring}" });
            NLog.LogManager.Configuration = config;
        }

        static void Dump(string table, string cols)
        {
            var t = SQLServerConnection.Connection.MyDataSet.Tables[table];
            foreach (DataRow r in t.Rows) Console.WriteLine(table + ": " + string.Join(" | ", cols.Split(',').Select(c => c + "=" + r[c])));
        }
        [Fact]
        public void Old()
        {
            try { new DatabaseTests().RestoreConvertsAnOldFormatBackup(); } catch (Exception e) { Console.WriteLine(e); }
            Dump("Tools", "ToolID,Name,ToolClassID,ToolTypeID,MaterialID,ToolGroup,ToolGroupPosition,SupplierID,TipRadius1,Radius,MillToolShankID,FaceUp");
            Dump("HolderClasses", "HolderClassID,Name,Cone");
            Dump("Holders", "HolderID,Name,HolderClassID");
            Dump("Suppliers", "SupplierID,Name,Notes");
            Dump("MillToolShanks", "MillToolShankID,ShankTypeID,Radius");
        }
        [Fact]
        public void Sample()
        {
            try { new DatabaseTests().SampleDatabaseTheSettingsOfferRestores(); } catch (Exception) { }
            Dump("Tools", "ToolID,Name,ToolClassID,ToolTypeID,SupplierID,Supplier,TipRadius1,Radius,MillToolShankID");
        }
        [Fact]
        public void ToolsT()
        {
            new DatabaseTests().ToolProceduresInsertUpdateAndDeleteAToolAndItsStock();
        }
        [Fact]
        public void Tools0()
        {
            TestDatabase.UseNew("Scratch");
            var data = SQLServerConnection.Connection.MyDataSet;
            Console.WriteLine("COLUMNS " + string.Join(",", data.Tables["Tools"].Columns.Cast<DataColumn>().Select(c => c.ColumnName)));
            DataRow mill = SampleTools.AddMillTool("End mill D10", 0);
            Console.WriteLine("MILL " + mill["ToolID"] + " shank " + mill["MillToolShankID"] + " state " + mill.RowState);
            DataRow lathe = SampleTools.AddLatheTool("CNMG insert", 0);
            Console.WriteLine("LATHE " + lathe["ToolID"] + " state " + lathe.RowState);
            DataRow holder = data.Tables["Holders"].NewRow();
            holder["Name"] = "ER32 chuck"; holder["HolderClassID"] = 0;
            data.Tables["Holders"].Rows.Add(holder);
            SQLServerConnection.Connection.InsertAll();
            holder["Notes"] = "balanced";
            Console.WriteLine("HOLDER " + holder["HolderID"] + " " + holder.RowState);
            SQLServerConnection.Connection.UpdateAll();
            Console.WriteLine("HOLDER " + holder["HolderID"] + " " + holder.RowState);
            var t = SQLServerConnection.Connection.GetDataTable("SELECT * FROM Holders");
            foreach (DataRow r in t.Rows) Console.WriteLine("ROW " + string.Join("|", r.ItemArray));
        }
    }
}
