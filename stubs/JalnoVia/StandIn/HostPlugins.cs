// Stand-in for the CAM host's plug-in command registry: command ids given out by name
// (gc_GetPluginCMDDef) and the command repositories a plug-in fills when the host asks it to
// load its commands (gc_AddPluginCMD). A host lists a repository's commands and dispatches
// a command to the plug-in by its id.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace JalnoVia.StandIn
{
    public static class HostPlugins
    {
        private static readonly object _lock = new object();
        private static readonly Dictionary<string, int> _ids = new Dictionary<string, int>();
        private static readonly Dictionary<int, string> _names = new Dictionary<int, string>();
        private static readonly Dictionary<long, List<GCAPI.gc_rPluginCommandInfo>> _repositories = new Dictionary<long, List<GCAPI.gc_rPluginCommandInfo>>();

        /// <summary>
        /// Ids start above the host's own commands.
        /// </summary>
        private const int FirstId = 40001;

        internal static int Define(string cmdName, string comment, GCAPI.gc_tePluginCmdType type, int id)
        {
            if (cmdName == null)
            {
                return -1;
            }
            lock (_lock)
            {
                int found;
                if (!_ids.TryGetValue(cmdName, out found))
                {
                    found = FirstId + _ids.Count;
                    _ids[cmdName] = found;
                    _names[found] = cmdName;
                }
                return found;
            }
        }

        internal static void Add(IntPtr repository, GCAPI.gc_rPluginCommandInfo info)
        {
            if (info == null)
            {
                return;
            }
            lock (_lock)
            {
                List<GCAPI.gc_rPluginCommandInfo> list;
                if (!_repositories.TryGetValue((long)repository, out list))
                {
                    list = new List<GCAPI.gc_rPluginCommandInfo>();
                    _repositories[(long)repository] = list;
                }
                list.RemoveAll(c => c.command == info.command);
                list.Add(info);
            }
        }

        /// <summary>
        /// A new, empty command repository to hand to a plug-in's GetInfo(LoadCommands).
        /// </summary>
        public static IntPtr NewRepository()
        {
            IntPtr p = HostObjects.New("gc_PluginCmdRepository");
            lock (_lock)
            {
                _repositories[(long)p] = new List<GCAPI.gc_rPluginCommandInfo>();
            }
            return p;
        }

        public static GCAPI.gc_rPluginCommandInfo[] Commands(IntPtr repository)
        {
            lock (_lock)
            {
                List<GCAPI.gc_rPluginCommandInfo> list;
                return _repositories.TryGetValue((long)repository, out list) ? list.ToArray() : new GCAPI.gc_rPluginCommandInfo[0];
            }
        }

        /// <summary>
        /// The name a command id was defined with, null for an unknown id.
        /// </summary>
        public static string CommandName(int id)
        {
            lock (_lock)
            {
                string name;
                return _names.TryGetValue(id, out name) ? name : null;
            }
        }

        public static int CommandId(string name)
        {
            lock (_lock)
            {
                int id;
                return name != null && _ids.TryGetValue(name, out id) ? id : -1;
            }
        }
    }
}
