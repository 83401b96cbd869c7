// Stand-in for the CAM host's (virtual.exe) GCAPI exports that carry the open part's state: part
// information, folder paths, the work-piece stock, machine definitions (MDD), attribute
// definitions, licence options, and the plug-in command registry. Values live in the global bag
// of HostObjects, so what a host or test sets there (HostPartInfo) is what the plug-in reads.
// The other gc_* natives are generated in GCAPI.g.cs.
namespace JalnoVia {

using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using JalnoVia.StandIn;

public static partial class GCAPI {

  static GCAPI() {
    HostExports.Install();
  }

  private static string PartInfoKey(int id) { return HostObjects.Key("PartInfo", id); }

  // ---- part information ----

  public static int gc_GetPartInfoS(int id, StringBuilder value) {
    if (!HostObjects.Has(HostObjects.Global, PartInfoKey(id)))
      return -1;
    value.Clear().Append(HostObjects.Get<string>(HostObjects.Global, PartInfoKey(id)));
    return 0;
  }

  public static int gc_SetPartInfoS(int id, string value) {
    HostObjects.Set(HostObjects.Global, PartInfoKey(id), value);
    return 0;
  }

  public static int gc_GetPartInfoI(tePartInfo id, out int iVal) {
    iVal = HostObjects.Get<int>(HostObjects.Global, PartInfoKey((int)id));
    return HostObjects.Has(HostObjects.Global, PartInfoKey((int)id)) ? 0 : -1;
  }

  public static int gc_GetPartInfoI(int id, int[] vals) {
    if (vals != null && vals.Length > 0)
      vals[0] = HostObjects.Get<int>(HostObjects.Global, PartInfoKey(id));
    return HostObjects.Has(HostObjects.Global, PartInfoKey(id)) ? 0 : -1;
  }

  public static int gc_SetPartInfoI(int id, int[] myVal) {
    HostObjects.Set(HostObjects.Global, PartInfoKey(id), myVal[0]);
    return 0;
  }

  public static int gc_GetPartInfoD(tePartInfo id, double[] myval) {
    if (myval != null && myval.Length > 0)
      myval[0] = HostObjects.Get<double>(HostObjects.Global, PartInfoKey((int)id));
    return HostObjects.Has(HostObjects.Global, PartInfoKey((int)id)) ? 0 : -1;
  }

  public static int gc_SetPartInfoD(int id, double[] myVal) {
    HostObjects.Set(HostObjects.Global, PartInfoKey(id), myVal[0]);
    return 0;
  }

  // ---- folders ----

  /// <summary>
  /// The host's folders: what was set with HostPartInfo.SetFolder, else a folder of that name
  /// under the stand-in host's data folder (CommonApplicationData/JalnoVia).
  /// </summary>
  public static int gc_GetFolderPath(teFolderPaths eFolderPath, StringBuilder path, int size) {
    string key = HostObjects.Key("FolderPath", (int)eFolderPath);
    string dir = HostObjects.Get<string>(HostObjects.Global, key, null);
    if (dir == null) {
      string name = eFolderPath.ToString();
      dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "JalnoVia",
        name.StartsWith("gc_e") ? name.Substring(4) : name);
    }
    if (dir.Length + 1 > size)
      return -1;
    path.Clear().Append(dir);
    return 0;
  }

  // ---- work-piece stock ----

  public static int gc_GetWPStockType(int iWP, ref int type) {
    string key = HostObjects.Key("WPStockType", iWP);
    type = HostObjects.Get<int>(HostObjects.Global, key, type);
    return HostObjects.Has(HostObjects.Global, key) ? 0 : -1;
  }

  public static int gc_GetWPStockBox(int iWP, double[] myBox) {
    string key = HostObjects.Key("WPStockBox", iWP);
    HostObjects.Fill(HostObjects.Global, key, myBox);
    return HostObjects.Has(HostObjects.Global, key) ? 0 : -1;
  }

  public static int gc_GetWPPartOffset(int iWP, ref double offset) {
    string key = HostObjects.Key("WPPartOffset", iWP);
    offset = HostObjects.Get<double>(HostObjects.Global, key, offset);
    return HostObjects.Has(HostObjects.Global, key) ? 0 : -1;
  }

  // ---- machine definitions ----

  public static int gc_GetCurrentMDD() {
    return HostObjects.Get<int>(HostObjects.Global, "CurrentMDD", -1);
  }

  public static int gc_GetMDDInfoS(int iMDD, gc_teMDDInfo eInfo, StringBuilder value) {
    string key = HostObjects.Key("MDDInfo", iMDD, (int)eInfo);
    if (!HostObjects.Has(HostObjects.Global, key))
      return -1;
    value.Clear().Append(HostObjects.Get<string>(HostObjects.Global, key));
    return 0;
  }

  // ---- attribute definitions of the part ----

  private static readonly Dictionary<string, int> attDefs = new Dictionary<string, int>();
  private static readonly Dictionary<int, gc_eAttType> attTypes = new Dictionary<int, gc_eAttType>();

  /// <summary>
  /// The id of an installed attribute definition, left as given when there is none.
  /// </summary>
  public static int gc_GetPartAttDef(string name, ref int id) {
    lock (attDefs) {
      int found;
      if (name == null || !attDefs.TryGetValue(name, out found))
        return -1;
      id = found;
      return 0;
    }
  }

  public static int gc_InstallAttDef(string name, gc_eAttType type) {
    if (string.IsNullOrEmpty(name))
      return -1;
    lock (attDefs) {
      if (!attDefs.ContainsKey(name)) {
        int id = attDefs.Count + 1;
        attDefs[name] = id;
        attTypes[id] = type;
      }
      return 0;
    }
  }

  // ---- the host's own licence options and node id: nothing is licensed to the stand-in ----

  public static int gc_OptionAvail(gc_teGCLicenseOptions eOption, ref int iAvail) {
    iAvail = 0;
    return 0;
  }

  public static int gc_OptionAvail(teGCOptions option, out int avail) {
    avail = 0;
    return 0;
  }

  /// <summary>
  /// The stand-in host runs on no licensed node: no node id words are given.
  /// </summary>
  public static int gc_GetNodeId(ref int count, ref uint nodeId) {
    count = 0;
    return -1;
  }

  // ---- plug-in commands ----

  /// <summary>
  /// The command id of a plug-in command name, given out once per name.
  /// </summary>
  public static int gc_GetPluginCMDDef(string cmdName, string comment, gc_tePluginCmdType type, int id) {
    return HostPlugins.Define(cmdName, comment, type, id);
  }

  public static void gc_AddPluginCMD(IntPtr cmdRepository, gc_rPluginCommandInfo cmdInfo) {
    HostPlugins.Add(cmdRepository, cmdInfo);
  }
}

}
