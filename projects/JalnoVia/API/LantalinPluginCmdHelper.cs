/*
 * Base for a plugin's command handling. HandleGetInfo maps host info requests onto the two
 * abstract methods: AddPluginCommands gets the command repository pointer from data1, and
 * GetPluginCommandState gets a command id from data1. The LoadPluginCommand overloads look up a
 * plugin command definition by name, pair it with a label, a location and optional small and large
 * icons, and add the result to the repository. Icons taken from a ResourceManager are cached per
 * name in iconHandleMap, and HandleUnload destroys them. Handles made by GetIcons from an Icon
 * object are not tracked there.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Resources;

namespace JalnoVia.API
{
    public abstract class LantalinPluginCmdHelper
    {
        /// <summary>
        /// Resource name → two copied icon handles, index 0 for 16×16 and 1 for 32×32. Created
        /// lazily, and only GetIcon adds entries.
        /// </summary>
        protected Dictionary<string, System.IntPtr[]> iconHandleMap;

        /// <summary>
        /// Called from the plugin DLL to handle the gw_eGetInfoPluginLoadCommands event 
        /// </summary>
        /// <param name="cmdRepository">reference to the repository where the commands are added.</param>
        /// <returns>1 if successful</returns>
        public abstract int AddPluginCommands(int dispatchID, ref System.IntPtr cmdRepository);

        /// <summary>
        /// Called from the plugin DLL to handle the gw_eGetInfoPluginGetCommandState event 
        /// </summary>
        ///<param name="cmdid">opaque identificaion number for the command as passed in by gw</param>
        /// <returns>enabled and checked status return as flags</returns>
        public abstract int GetPluginCommandState(int dispatchID, int cmdid);

        /// <summary>
        /// Destroys every non-zero cached handle, then empties the map. If no icon was ever loaded,
        /// the map is null and the method returns immediately.
        /// </summary>
        public void HandleUnload()
        {
            if (iconHandleMap == null)
            {
                return;
            }
            foreach (var entry in iconHandleMap)
            {
                System.IntPtr[] icons = entry.Value;
                for (int i = 0; i < icons.Length; i++)
                {
                    System.IntPtr hicon = icons[i];
                    if (hicon != System.IntPtr.Zero)
                    {
                        WIN32IconAPI.DestroyIcon(hicon);
                    }
                }
            }
            // Clearing prevents a later call from destroying the same handles again. A later
            // GetIcon will create fresh copies.
            iconHandleMap.Clear();
        }

        public System.IntPtr[] GetIcon(ResourceManager rm, string iconName)
        {
            if (iconHandleMap == null)
            {
                iconHandleMap = new Dictionary<string, System.IntPtr[]>();
            }
            // A cache hit returns the same array, so commands sharing an icon name share handles.
            // A name that produced no icon is not cached, so it is looked up again each time.
            if (iconHandleMap.ContainsKey(iconName))
            {
                return iconHandleMap[iconName];
            }
            // A missing resource yields null and therefore no icons. A resource that is not an
            // Icon makes this cast throw InvalidCastException.
            Icon icon = (Icon)rm.GetObject(iconName);
            System.IntPtr[] icons = null;
            if (icon != null)
            {
                icons = new System.IntPtr[2];
                // new Icon(icon, w, h) picks the image nearest that size. CopyIcon gives a
                // separate handle that HandleUnload later destroys.
                icons[0] = WIN32IconAPI.CopyIcon(new Icon(icon, 16, 16).Handle);
                icons[1] = WIN32IconAPI.CopyIcon(new Icon(icon, 32, 32).Handle);
                iconHandleMap.Add(iconName, icons);
            }
            return icons;
        }

        /// <summary>
        /// Same 16/32 conversion as GetIcon, but uncached. These handles never enter iconHandleMap,
        /// so HandleUnload does not destroy them.
        /// </summary>
        public System.IntPtr[] GetIcons(Icon icon)
        {
            System.IntPtr[] icons = null;
            if (icon != null)
            {
                icons = new System.IntPtr[2];
                icons[0] = WIN32IconAPI.CopyIcon(new Icon(icon, 16, 16).Handle);
                icons[1] = WIN32IconAPI.CopyIcon(new Icon(icon, 32, 32).Handle);
            }
            return icons;
        }

        /// <summary>
        /// Returns 0 for a null cmdName and otherwise 1. A null icon registers the command without
        /// icon info, and the location is empty.
        /// </summary>
        public int LoadPluginCommand(ref System.IntPtr cmdRepository, string cmdName, Icon icon, string label)
        {
            if (cmdName == null) { return 0; }
            GCAPI.gc_rPluginCommandIconInfo iconInfo = null;
            var icons = GetIcons(icon);
            if (icons != null)
            {
                iconInfo = new GCAPI.gc_rPluginCommandIconInfo(icons[0], icons[1]);
            }
            GCAPI.gc_rPluginCommandInfo cmdInfo = new GCAPI.gc_rPluginCommandInfo(GCAPI.gc_GetPluginCMDDef(cmdName, string.Empty, GCAPI.gc_tePluginCmdType.gc_ePluginCmdType_Plugins, -1), label, string.Empty, ref iconInfo, GCAPI.gc_tePluginCmdType.gc_ePluginCmdType_Plugins);
            GCAPI.gc_AddPluginCMD(cmdRepository, cmdInfo);
            return 1;
        }

        /// <summary>
        /// Same as the previous overload, except comment is passed to the definition lookup instead
        /// of an empty string.
        /// </summary>
        public int LoadPluginCommand(ref System.IntPtr cmdRepository, string cmdName, Icon icon, string label, string comment)
        {
            if (cmdName == null) { return 0; }
            GCAPI.gc_rPluginCommandIconInfo iconInfo = null;
            var icons = GetIcons(icon);
            if (icons != null)
            {
                iconInfo = new GCAPI.gc_rPluginCommandIconInfo(icons[0], icons[1]);
            }
            GCAPI.gc_rPluginCommandInfo cmdInfo = new GCAPI.gc_rPluginCommandInfo(GCAPI.gc_GetPluginCMDDef(cmdName, comment, GCAPI.gc_tePluginCmdType.gc_ePluginCmdType_Plugins, -1), label, string.Empty, ref iconInfo, GCAPI.gc_tePluginCmdType.gc_ePluginCmdType_Plugins);
            GCAPI.gc_AddPluginCMD(cmdRepository, cmdInfo);
            return 1;
        }
        /// <summary>
        /// Here labelName and locationName are resource keys resolved through rm. The location is
        /// looked up only when a key is given and stays empty otherwise.
        /// </summary>
        public int LoadPluginCommand(ref System.IntPtr cmdRepository, string cmdName, ResourceManager rm, string labelName, string iconName, string locationName)
        {
            if (cmdName == null || rm == null) { return 0; }
            string label = rm.GetString(labelName);
            string location = string.Empty;
            if (locationName != null)
            {
                location = rm.GetString(locationName);
            }
            // A null iconName skips the copy, so the empty-string fallback on the next line
            // applies to it.
            string iconNameCopy = iconName == null ? null : string.Copy(iconName);
            // Needed because Dictionary rejects null keys; ContainsKey(null) in GetIcon would
            // throw ArgumentNullException.
            var iconNameSafe = iconNameCopy ?? "";
            GCAPI.gc_rPluginCommandIconInfo iconInfo = null;
            var icons = GetIcon(rm, iconNameSafe);
            if (icons != null)
            {
                iconInfo = new GCAPI.gc_rPluginCommandIconInfo(icons[0], icons[1]);
            }
            GCAPI.gc_rPluginCommandInfo cmdInfo = new GCAPI.gc_rPluginCommandInfo(GCAPI.gc_GetPluginCMDDef(cmdName, string.Empty, GCAPI.gc_tePluginCmdType.gc_ePluginCmdType_Plugins, -1), label, location, ref iconInfo, GCAPI.gc_tePluginCmdType.gc_ePluginCmdType_Plugins);
            GCAPI.gc_AddPluginCMD(cmdRepository, cmdInfo);
            return 1;
        }

        /// <summary>
        /// Unlike the previous overload, labelName is used directly as the label text, and iconName
        /// goes to GetIcon unchanged.
        /// </summary>
        public int LoadPluginCommand(ref System.IntPtr cmdRepository, string cmdName, ResourceManager rm, string labelName, string iconName)
        {
            if (cmdName == null || rm == null) { return 0; }
            GCAPI.gc_rPluginCommandIconInfo iconInfo = null;
            var icons = GetIcon(rm, iconName);
            if (icons != null)
            {
                iconInfo = new GCAPI.gc_rPluginCommandIconInfo(icons[0], icons[1]);
            }
            GCAPI.gc_rPluginCommandInfo cmdInfo = new GCAPI.gc_rPluginCommandInfo(GCAPI.gc_GetPluginCMDDef(cmdName, string.Empty, GCAPI.gc_tePluginCmdType.gc_ePluginCmdType_Plugins, -1),
                labelName, string.Empty, ref iconInfo, GCAPI.gc_tePluginCmdType.gc_ePluginCmdType_Plugins);
            GCAPI.gc_AddPluginCMD(cmdRepository, cmdInfo);
            return 1;
        }

        /// <summary>
        /// The icon is given by module handle and resource id. An iconResID of 0 or below means no
        /// icon. rm is only checked for null, never read.
        /// </summary>
        public int LoadPluginCommand(ref System.IntPtr cmdRepository, string cmdName, ResourceManager rm, string labelName, System.IntPtr moduleHandle, int iconResID)
        {
            if (cmdName == null || rm == null) { return 0; }
            GCAPI.gc_rPluginCommandIconInfo iconInfo = null;
            if (iconResID > 0)
            {
                iconInfo = new GCAPI.gc_rPluginCommandIconInfo(moduleHandle, iconResID);
            }
            GCAPI.gc_rPluginCommandInfo cmdInfo = new GCAPI.gc_rPluginCommandInfo(GCAPI.gc_GetPluginCMDDef(cmdName, string.Empty, GCAPI.gc_tePluginCmdType.gc_ePluginCmdType_Plugins, -1),
                labelName, string.Empty, ref iconInfo, GCAPI.gc_tePluginCmdType.gc_ePluginCmdType_Plugins);
            GCAPI.gc_AddPluginCMD(cmdRepository, cmdInfo);
            return 1;
        }

        /// <summary>
        /// Same as the previous overload, with locationName passed as the location text without any
        /// resource lookup.
        /// </summary>
        public int LoadPluginCommand(ref System.IntPtr cmdRepository, string cmdName, ResourceManager rm, string labelName, System.IntPtr moduleHandle, int iconResID, string locationName)
        {
            if (cmdName == null || rm == null) { return 0; }
            GCAPI.gc_rPluginCommandIconInfo iconInfo = null;
            if (iconResID > 0)
            {
                iconInfo = new GCAPI.gc_rPluginCommandIconInfo(moduleHandle, iconResID);
            }
            GCAPI.gc_rPluginCommandInfo cmdInfo = new GCAPI.gc_rPluginCommandInfo(GCAPI.gc_GetPluginCMDDef(cmdName, string.Empty, GCAPI.gc_tePluginCmdType.gc_ePluginCmdType_Plugins, -1),
                labelName, locationName, ref iconInfo, GCAPI.gc_tePluginCmdType.gc_ePluginCmdType_Plugins);
            GCAPI.gc_AddPluginCMD(cmdRepository, cmdInfo);
            return 1;
        }

        /// <summary>
        /// Registers the command with an empty label, an empty location and no icon.
        /// </summary>
        public int LoadPluginCommand(ref System.IntPtr cmdRepository, string cmdName)
        {
            if (cmdName == null) { return 0; }
            GCAPI.gc_rPluginCommandIconInfo iconInfo = null;
            GCAPI.gc_rPluginCommandInfo cmdInfo = new GCAPI.gc_rPluginCommandInfo(GCAPI.gc_GetPluginCMDDef(cmdName, string.Empty, GCAPI.gc_tePluginCmdType.gc_ePluginCmdType_Plugins, -1),
                string.Empty, string.Empty, ref iconInfo, GCAPI.gc_tePluginCmdType.gc_ePluginCmdType_Plugins);
            GCAPI.gc_AddPluginCMD(cmdRepository, cmdInfo);
            return 1;
        }

        /// <summary>
        /// Only the load-commands and command-state requests are handled; any other value sets
        /// handled to false and returns 0. data2 is not used.
        /// </summary>
        public int HandleGetInfo(int dispatchID, int command, ref System.IntPtr data1, ref System.IntPtr data2, ref bool handled)
        {
            gc_teGetInfoPlugin cmd = (gc_teGetInfoPlugin)command;
            switch (cmd)
            {
                case gc_teGetInfoPlugin.gc_eGetInfoPluginLoadCommands:
                    handled = true;
                    // data1 is passed on by ref, so a repository pointer changed by
                    // AddPluginCommands flows back to the caller.
                    return AddPluginCommands(dispatchID, ref data1);
                case gc_teGetInfoPlugin.gc_eGetInfoPluginGetCommandState:
                    handled = true;
                    // The command id arrives in data1. IntPtr.ToInt32 throws OverflowException if
                    // the value does not fit in an int.
                    return GetPluginCommandState(dispatchID, data1.ToInt32());
            }

            handled = false;
            return 0;
        }

        /// <summary>
        /// Returns -1 for a null name, otherwise the definition id from the same lookup the
        /// LoadPluginCommand overloads use.
        /// </summary>
        public int GetPluginCommandDef(string cmdName)
        {
            if (cmdName == null) { return -1; }
            return GCAPI.gc_GetPluginCMDDef(cmdName, string.Empty, GCAPI.gc_tePluginCmdType.gc_ePluginCmdType_Plugins, -1);

        }

    }
}
