/*
 * Sends one database tool record into the host system's tool list. The constructor checks the SQL
 * Server connection from configuration and keeps the tool class ID and row. Export then asks the
 * native gc_GetFreeTool for a free slot index, loads the row into the tool type that matches the
 * class, and hands it to that tool's ToGibbs at that slot. The row is read only when Export runs.
 */
using System.Data;
using System.Runtime.InteropServices;
using ToolManager;
using ToolManager.Database;
using ToolManager.Tools;

namespace bribeTix
{
    public class ExportToolToGibbs
    {
        private int _ToolClassID;
        private DataRow _Row;

        /// <summary>
        /// Native entry point in virtual.exe using the cdecl convention; it writes the free slot
        /// number back through the ref parameter.
        /// </summary>
        [DllImport("virtual.exe", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static extern int gc_GetFreeTool(ref int iIndex);

        public ExportToolToGibbs(int ToolClassID, DataRow Row)
        {
            SQLServer sqlServer = new SQLServer();
            sqlServer.ReadFromConfig();
            sqlServer.CheckConnection();

            _ToolClassID = ToolClassID;
            _Row = Row;
        }

        public void Export()
        {
            int index = 0;
            gc_GetFreeTool(ref index);
            // Class IDs other than these four export nothing. Probe tools take the row in their
            // constructor, while the other three load it through FromDataRow.
            switch (_ToolClassID)
            {
                case (int)ToolClass.MillTool:
                    {
                        ToolManager.Tools.MillTool tool = new ToolManager.Tools.MillTool();
                        tool.FromDataRow(_Row);
                        tool.ToGibbs(index);
                        break;
                    }
                case (int)ToolClass.LatheTool:
                    {
                        ToolManager.Tools.LatheTool tool = new ToolManager.Tools.LatheTool();
                        tool.FromDataRow(_Row);
                        tool.ToGibbs(index);
                        break;
                    }
                case (int)ToolClass.BroachingTool:
                    {
                        ToolManager.Tools.BroachingTool tool = new ToolManager.Tools.BroachingTool();
                        tool.FromDataRow(_Row);
                        tool.ToGibbs(index);
                        break;
                    }
                case (int)ToolClass.Probe:
                    {
                        ToolManager.Tools.ProbeTool tool = new ToolManager.Tools.ProbeTool(_Row);
                        tool.ToGibbs(index);
                        break;
                    }
            }
        }
    }
}
