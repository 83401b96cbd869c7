// Stand-in for the CAM host's native tool library behind the SWIG module JalnoVia.PelveTo (its
// APIPINVOKE class): the part's tool list, the factories that wrap a native tool, shank or
// options in the proxy of its concrete class, unit conversion, and the pending-exception slot.
// The member thunks (X_GetFoo, X_SetFoo...) are generated in APIPINVOKE.g.cs.
namespace JalnoVia.PelveTo {

using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using JalnoVia.StandIn;

internal partial class APIPINVOKE {

  static APIPINVOKE() {
    HostExports.Install();
  }

  /// <summary>
  /// Holds an exception the native side raised during a call until the proxy checks Pending.
  /// </summary>
  public class SWIGPendingException {
    [ThreadStatic]
    private static Exception pendingException = null;

    public static bool Pending {
      get {
        return pendingException != null;
      }
    }

    public static void Set(Exception e) {
      if (pendingException != null)
        throw new ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      pendingException = e;
    }

    public static Exception Retrieve() {
      Exception e = pendingException;
      pendingException = null;
      return e;
    }
  }

  /// <summary>
  /// Wraps a native object in the proxy of its concrete class, found by the class name the object
  /// was made with, walking up to a base when that class has no proxy.
  /// </summary>
  internal static T Instantiate<T>(IntPtr cPtr, bool owner) where T : class {
    if (cPtr == IntPtr.Zero || !HostObjects.Exists(cPtr))
      return null;
    Type t = typeof(T).Assembly.GetType("JalnoVia.PelveTo." + HostObjects.ClassOf(cPtr), false);
    if (t == null || !typeof(T).IsAssignableFrom(t) || t.IsAbstract)
      t = typeof(T);
    ConstructorInfo ctor = t.GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null,
      new[] { typeof(IntPtr), typeof(bool) }, null);
    return (T)ctor.Invoke(new object[] { cPtr, owner });
  }

  public static GC_LantalinTool gc_InstantiateConcreteToolObject(IntPtr cPtr, bool owner) {
    return Instantiate<GC_LantalinTool>(cPtr, owner);
  }

  public static GC_MillShank gc_InstantiateConcreteShankObject(IntPtr cPtr, bool owner) {
    return Instantiate<GC_MillShank>(cPtr, owner);
  }

  public static GC_MillOptions gc_InstantiateConcreteOptionsObject(IntPtr cPtr, bool owner) {
    return Instantiate<GC_MillOptions>(cPtr, owner);
  }

  private static Type ProxyType(IntPtr p) {
    string cls = HostObjects.ClassOf(p);
    return cls == null ? null : typeof(APIPINVOKE).Assembly.GetType("JalnoVia.PelveTo." + cls, false);
  }

  private static bool Is<T>(IntPtr p) {
    Type t = ProxyType(p);
    return t != null && typeof(T).IsAssignableFrom(t);
  }

  // ---- the part's tools ----

  public static IntPtr GetTool(int tool) {
    return HostPart.Tool(tool);
  }

  public static IntPtr GetToolFromIndex(int index) {
    return HostPart.ToolAt(index);
  }

  private static int Create(int tool, int eType, string custom_name, IntPtr from) {
    string cls = HostTypes.ToolClass(eType);
    if (cls == null) {
      SWIGPendingException.Set(new ArgumentException("unsupported tool type " + eType, "eType"));
      return -1;
    }
    int cell = HostPart.Create(tool, cls, eType, from);
    if (cell > 0 && !string.IsNullOrEmpty(custom_name))
      HostObjects.Set(new HandleRef(null, HostPart.Tool(cell)), "CustomName", custom_name);
    return cell;
  }

  public static int CreateLantalinTool__SWIG_0(int tool, int eType, string custom_name, HandleRef ptr) {
    return Create(tool, eType, custom_name, ptr.Handle);
  }

  public static int CreateLantalinTool__SWIG_1(int tool, int eType, string custom_name) {
    return Create(tool, eType, custom_name, IntPtr.Zero);
  }

  public static int CreateLantalinTool__SWIG_2(int tool, int eType) {
    return Create(tool, eType, null, IntPtr.Zero);
  }

  public static void GetToolIndexList(HandleRef index_list) {
    if (!HostObjects.Exists(index_list.Handle)) {
      SWIGPendingException.Set(new ArgumentNullException("index_list", "std::vector< int > & reference is null"));
      return;
    }
    HostObjects.Set(index_list, "Items", HostPart.Cells());
  }

  public static int GetLastUsedToolType(int iCell) {
    IntPtr p = HostPart.Tool(iCell);
    return p == IntPtr.Zero ? (int)gc_teToolTypes.gc_eUnsupportedTool : HostObjects.TypeOf(new HandleRef(null, p));
  }

  public static IntPtr GetLastUsedTool__SWIG_0(int iCell) {
    return HostPart.Tool(iCell);
  }

  public static IntPtr GetLastUsedTool__SWIG_1() {
    return HostPart.Tool(HostPart.LastUsedCell());
  }

  public static IntPtr GetMillStyleTool__SWIG_0(int tool) {
    IntPtr p = HostPart.Tool(tool);
    return Is<GC_MillTool>(p) ? p : IntPtr.Zero;
  }

  public static IntPtr GetMillStyleTool__SWIG_1(HandleRef tool) {
    return Is<GC_MillTool>(tool.Handle) ? tool.Handle : IntPtr.Zero;
  }

  public static IntPtr GetAdditiveTool__SWIG_0(int tool) {
    IntPtr p = HostPart.Tool(tool);
    return Is<GC_AdditiveTool>(p) ? p : IntPtr.Zero;
  }

  public static IntPtr GetAdditiveTool__SWIG_1(HandleRef tool) {
    return Is<GC_AdditiveTool>(tool.Handle) ? tool.Handle : IntPtr.Zero;
  }

  public static IntPtr GetVectorOrientedTool__SWIG_0(HandleRef tool) {
    return Is<GC_VectorOrientedTool>(tool.Handle) ? tool.Handle : IntPtr.Zero;
  }

  public static IntPtr GetVectorOrientedTool__SWIG_2(int tool) {
    IntPtr p = HostPart.Tool(tool);
    return Is<GC_VectorOrientedTool>(p) ? p : IntPtr.Zero;
  }

  public static int GetToolType(HandleRef ptr) {
    return HostObjects.TypeOf(ptr);
  }

  private static int ClassOfType(int t) {
    if (t < 0xC8) return (int)gc_teToolClass.gc_eMillTool;
    if (t < 0x0226) return (int)gc_teToolClass.gc_eLatheTool;
    if (t < 0x0258) return (int)gc_teToolClass.gc_eProbeTool;
    if (t < 0x02BC) return (int)gc_teToolClass.gc_eAdditiveTool;
    if (t < 0x0320) return (int)gc_teToolClass.gc_eBroachingTool;
    if (t < 0x0335) return (int)gc_teToolClass.gc_eMultiFunctionTool;
    return (int)gc_teToolClass.gc_eUndefinedTool;
  }

  public static int GetToolClass__SWIG_0(HandleRef ptr) {
    return HostObjects.Exists(ptr.Handle) ? ClassOfType(HostObjects.TypeOf(ptr)) : (int)gc_teToolClass.gc_eUndefinedTool;
  }

  public static int GetToolClass__SWIG_1(int iCell) {
    return GetToolClass__SWIG_0(new HandleRef(null, HostPart.Tool(iCell)));
  }

  public static int GetToolClass__SWIG_2(int eType) {
    return ClassOfType(eType);
  }

  public static bool IsCustomTool(HandleRef tool) {
    int t = HostObjects.TypeOf(tool);
    return t == (int)gc_teToolTypes.gc_eCustomMT || t == (int)gc_teToolTypes.gc_eCustomLT || t == (int)gc_teToolTypes.gc_eCustomPT
      || t == (int)gc_teToolTypes.gc_eCustomAT || t == (int)gc_teToolTypes.gc_eCustomLinearBT || t == (int)gc_teToolTypes.gc_eCustomRotaryBT
      || t == (int)gc_teToolTypes.gc_eCustomMF;
  }

  public static bool IsLatheTool(HandleRef tool) { return Is<GC_LatheTool>(tool.Handle); }

  public static bool IsMillTool(HandleRef tool) { return Is<GC_MillTool>(tool.Handle); }

  public static bool IsMillToolBase(HandleRef tool) { return Is<GC_MillToolBase>(tool.Handle); }

  public static bool IsProbeTool(HandleRef tool) { return Is<GC_ProbeTool>(tool.Handle); }

  public static bool IsBroachingTool(HandleRef tool) { return Is<GC_BroachingTool>(tool.Handle); }

  public static bool IsAdditiveTool(HandleRef tool) { return Is<GC_AdditiveTool>(tool.Handle); }

  public static bool ToolCanMill__SWIG_0(HandleRef tool) { return Is<GC_MillToolBase>(tool.Handle) || Is<GC_GrooveLT>(tool.Handle); }

  public static bool ToolCanMill__SWIG_1(int tool) { return ToolCanMill__SWIG_0(new HandleRef(null, HostPart.Tool(tool))); }

  public static bool ToolCanTurn__SWIG_0(HandleRef tool) { return Is<GC_LatheTool>(tool.Handle); }

  public static bool ToolCanTurn__SWIG_1(int tool) { return ToolCanTurn__SWIG_0(new HandleRef(null, HostPart.Tool(tool))); }

  // ---- units ----

  public static int GetPartUnits() {
    return HostObjects.Get<int>(HostObjects.Global, "PartUnits", (int)gc_teToolUnits.gc_eInch);
  }

  /// <summary>
  /// Lengths between inch and metric (mm); unknown units leave the value as it is.
  /// </summary>
  public static double ConvertUnits(double val, int from_units, int to_units) {
    if (from_units == to_units || from_units == (int)gc_teToolUnits.gc_eUnknownUnit || to_units == (int)gc_teToolUnits.gc_eUnknownUnit)
      return val;
    return from_units == (int)gc_teToolUnits.gc_eInch ? val * 25.4 : val / 25.4;
  }

  /// <summary>
  /// Surface speed between feet per minute (inch) and metres per minute (metric).
  /// </summary>
  public static double ConvertSFPM_SMPM(double val, int from_units, int to_units) {
    if (from_units == to_units || from_units == (int)gc_teToolUnits.gc_eUnknownUnit || to_units == (int)gc_teToolUnits.gc_eUnknownUnit)
      return val;
    return from_units == (int)gc_teToolUnits.gc_eInch ? val * 0.3048 : val / 0.3048;
  }
}

}
