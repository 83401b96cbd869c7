// Stand-in for the CAM host (virtual.exe) loading a managed plug-in: the short example host. It
// starts the host stand-in with a part holding a few tools and a selection, loads the plug-in
// assembly, creates its LantalinManagedPlugin class, calls Init_Plugin, loads the plug-in's commands
// through GetInfo (LoadCommands) into a command repository and lists them, or dispatches the command
// named on the command line and runs the host's message loop until the plug-in's windows close.
//   mono ExampleHost.exe [--plugin ToolManagerStandalone.exe] [COMMAND]
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using JalnoVia.API;
using JalnoVia.PelveTo;
using JalnoVia.Solids;
using ToolAPI = JalnoVia.PelveTo.API;

namespace JalnoVia.StandIn
{
    public static class ExampleHost
    {
        [STAThread]
        public static int Main(string[] args)
        {
            string pluginPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ToolManagerStandalone.exe");
            string command = null;
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--plugin" && i + 1 < args.Length)
                    pluginPath = Path.GetFullPath(args[++i]);
                else
                    command = args[i];
            }

            HostExports.Install();
            OpenPart();

            LantalinManagedPlugin plugin = LoadPlugin(pluginPath);
            string label = string.Empty;
            if (plugin.Init_Plugin(ref label) == 0)
            {
                Console.WriteLine($"{label}: the plug-in did not start (no licence and no demo period)");
                return 2;
            }

            GCAPI.gc_rPluginCommandInfo[] commands = LoadCommands(plugin);
            Console.WriteLine($"{label}: {commands.Length} commands");
            foreach (var c in commands)
                Console.WriteLine($"  {c.command}  {HostPlugins.CommandName(c.command)}  \"{c.label}\"");

            if (command != null)
            {
                int id = int.TryParse(command, out int n) ? n : HostPlugins.CommandId(command);
                if (!commands.Any(c => c.command == id))
                {
                    Console.WriteLine($"unknown command {command}");
                    return 1;
                }
                Console.WriteLine($"dispatch {HostPlugins.CommandName(id)}: {plugin.Dispatch(id)}");
                RunWhileWindowsOpen();
            }
            plugin.Unload(0);
            return 0;
        }

        /// <summary>
        /// The first class of the assembly that implements the plug-in contract, created.
        /// </summary>
        public static LantalinManagedPlugin LoadPlugin(string path)
        {
            Type[] types;
            try
            {
                types = Assembly.LoadFrom(path).GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                types = e.Types.Where(t => t != null).ToArray();
            }
            Type type = types.First(t => t.IsClass && !t.IsAbstract && typeof(LantalinManagedPlugin).IsAssignableFrom(t));
            return (LantalinManagedPlugin)Activator.CreateInstance(type);
        }

        /// <summary>
        /// Asks the plug-in to fill a new command repository, as the host does when it loads a plug-in.
        /// </summary>
        public static GCAPI.gc_rPluginCommandInfo[] LoadCommands(LantalinManagedPlugin plugin)
        {
            IntPtr repository = HostPlugins.NewRepository();
            IntPtr data2 = IntPtr.Zero;
            plugin.GetInfo(0, (int)gc_teGetInfoPlugin.gc_eGetInfoPluginLoadCommands, ref repository, ref data2);
            return HostPlugins.Commands(repository);
        }

        /// <summary>
        /// The open part: metric, a machine, a cuboid stock, material, three tools (flat end mill,
        /// drill, ball end mill) of which the first two are selected in the tool list, and a
        /// selected solid.
        /// </summary>
        public static void OpenPart()
        {
            HostPart.Clear();
            HostPartInfo.SetUnits((int)gc_teToolUnits.gc_eMetric);
            HostPartInfo.Set(GCAPI.tePartInfo.esPartFile, "ExamplePart.vnc");
            HostPartInfo.Set(GCAPI.tePartInfo.esPartFamily, "Aluminum");
            HostPartInfo.Set(GCAPI.tePartInfo.esPartAlloy, "6061");
            HostPartInfo.Set(GCAPI.tePartInfo.esPartHardness, "95 HB");
            HostPartInfo.SetMachine(1, "3-Axis VMC", false);
            HostPartInfo.SetStock(1, 0, new double[] { 0, 0, 0, 100, 60, 25 }, 0);

            ToolAPI.CreateLantalinTool(1, gc_teToolTypes.gc_eFEMT);
            MillTool(1, "Flat end mill 10", 5, 22, 75, 4);
            ToolAPI.CreateLantalinTool(2, gc_teToolTypes.gc_eDrillMT);
            MillTool(2, "Drill 6.8", 3.4, 40, 90, 2);
            ToolAPI.CreateLantalinTool(3, gc_teToolTypes.gc_eBEMT);
            MillTool(3, "Ball end mill 6", 3, 12, 60, 2);
            HostPart.Select(1, 2);
            Solid.Select(Solid.Add("Vise jaw", ""));
        }

        private static void MillTool(int cell, string comment, double rad, double fluteLen, double len, int flutes)
        {
            GC_MillTool tool = ToolAPI.GetMillTool(cell);
            tool.SetComment(comment);
            tool.SetMaterial(gc_teToolMaterial.gc_eCarbide_Solid);
            tool.SetID(cell);
            tool.SetRad(rad);
            tool.SetFluteLen(fluteLen);
            tool.SetLen(len);
            tool.SetNumFlutes(flutes);
        }

        /// <summary>
        /// The host's message loop, for as long as a window is open.
        /// </summary>
        public static void RunWhileWindowsOpen()
        {
            if (Application.OpenForms.Count == 0)
                return;
            var context = new ApplicationContext();
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                if (Application.OpenForms.Count == 0)
                    context.ExitThread();
            };
            timer.Start();
            Application.Run(context);
            timer.Dispose();
        }
    }
}
