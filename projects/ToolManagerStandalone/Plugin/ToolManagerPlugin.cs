using System;
using System.Collections.Generic;
using System.Linq;
using JalnoVia.API;
using JalnoVia.ManagedUI;
using NLog;
using TMiQLicenseVerifier;
using ToolManager.Lang;
using ToolManager.Windows;
using ToolManagerStandalone;
using LogManager = NLog.LogManager;

namespace ToolManager.Plugin
{
    /// <summary>
    /// The CAM plug-in's entry point. The host creates it and calls Init_Plugin once, which runs the
    /// start of the standalone program for the plug-in (languages, licence gate with the plug-in's
    /// demo period and licence type, database connection); it then loads the commands through
    /// GetInfo and calls Dispatch with a command's id, which opens that command's window. Without a
    /// licence or a valid demo period no window opens.
    /// </summary>
    public class ToolManagerPlugin : LantalinPluginCmdHelper, LantalinManagedPlugin
    {
        private static readonly ILogger _logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// The commands by name, each with its label (ToolManagerLabels) and the host window it opens.
        /// </summary>
        private static readonly Dictionary<string, (Languages.ToolManagerLabels Label, Func<ManagedForm> Open)> Commands =
            new Dictionary<string, (Languages.ToolManagerLabels, Func<ManagedForm>)>
            {
                { "TMiQ_Tool", (Languages.ToolManagerLabels.Tool_Mng, () => new TMiQ_Tool()) },
                { "TMiQ_Fixtures", (Languages.ToolManagerLabels.Fixture_Mng, () => new TMiQ_Fixtures()) },
                { "TMiQ_Suppliers", (Languages.ToolManagerLabels.Supplier_Mng, () => new TMiQ_Suppliers()) }
            };

        private ToolManagerStartup startup;
        private bool licenseChecked;

        public int Init_Plugin(ref string label)
        {
            label = "FendaVo ToolManager";

            // The demo period of the plug-in is recorded under its own name, apart from the
            // standalone program's.
            startup = new ToolManagerStartup("PluginInfo", false, LicenseVerifier.ProgramType.Plugin);
            startup.CheckDirectories();
            licenseChecked = startup.InitializeToolManager();
            _logger.Info($"Plugin Init_Plugin licence checked: {licenseChecked}");

            return licenseChecked ? 1 : 0;
        }

        public int Dispatch(int dispatchID)
        {
            string name = CommandName(dispatchID);
            if (name == null || !licenseChecked)
            {
                _logger.Warn($"Plugin Dispatch({dispatchID}) refused: command {name}, licence checked {licenseChecked}");
                return 0;
            }
            Commands[name].Open().Show();
            return 1;
        }

        public int Unload(int dispatchID)
        {
            HandleUnload();
            startup?.CloseToolManager();
            return 1;
        }

        public int GetInfo(int dispatchID, int command, ref IntPtr data1, ref IntPtr data2)
        {
            bool handled = false;
            return HandleGetInfo(dispatchID, command, ref data1, ref data2, ref handled);
        }

        public int GetPluginString(int command, ref string display_name)
        {
            string name = CommandName(command);
            if (name == null)
            {
                return 0;
            }
            display_name = Label(name);
            return 1;
        }

        public override int AddPluginCommands(int dispatchID, ref IntPtr cmdRepository)
        {
            int result = 1;
            foreach (string name in Commands.Keys)
            {
                result &= LoadPluginCommand(ref cmdRepository, name, null, Label(name));
            }
            return result;
        }

        /// <summary>
        /// Enabled (1) once the licence gate has been passed, else 0.
        /// </summary>
        public override int GetPluginCommandState(int dispatchID, int cmdid)
        {
            return licenseChecked && CommandName(cmdid) != null ? 1 : 0;
        }

        private string CommandName(int cmdid)
        {
            return Commands.Keys.FirstOrDefault(name => GetPluginCommandDef(name) == cmdid);
        }

        private static string Label(string name)
        {
            return Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TOOLMANAGER, (int)Commands[name].Label);
        }
    }
}
