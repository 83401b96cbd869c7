// Stand-in for the CAM host's tool objects where they do more than keep a value: a mill tool
// owns one shank, whose concrete kind follows the tool's shank type, and one options object of
// the kind its tool kind carries (HostTypes); the tool's shank radius is its shank's radius.
namespace JalnoVia.PelveTo {

using System;
using System.Runtime.InteropServices;
using JalnoVia.StandIn;

internal static class PelveToHost {

  private static HandleRef Ref(IntPtr p) {
    return new HandleRef(null, p);
  }

  public static string GetTypeString(HandleRef self) {
    return HostObjects.Get<string>(self, "TypeString");
  }

  public static bool SupportOptions(HandleRef self) {
    return HostTypes.OptionsClass(HostObjects.ClassOf(self.Handle)) != null;
  }

  public static IntPtr GetOptionsPtr(HandleRef self) {
    string cls = HostTypes.OptionsClass(HostObjects.ClassOf(self.Handle));
    return cls == null ? IntPtr.Zero : HostObjects.GetObject(self, "OptionsObject", cls);
  }

  public static int GetShankType(HandleRef self) {
    return HostObjects.Get<int>(self, "ShankType", (int)gc_teShankType.gc_eStraightShank);
  }

  /// <summary>
  /// The shank keeps its values when its kind changes; only its class follows the new type.
  /// </summary>
  public static void SetShankType(HandleRef self, int type) {
    HostObjects.Set(self, "ShankType", type);
    if (HostObjects.Has(self, "ShankObject"))
      HostObjects.SetClass(HostObjects.Get<IntPtr>(self, "ShankObject"), HostTypes.ShankClass(type));
  }

  public static void ChangeShankType(HandleRef self, int type) {
    SetShankType(self, type);
  }

  public static IntPtr GetShank(HandleRef self) {
    return HostObjects.GetObject(self, "ShankObject", HostTypes.ShankClass(GetShankType(self)));
  }

  public static double GetShankRad(HandleRef self, bool bAsPartUnits = false) {
    return HostObjects.Get<double>(Ref(GetShank(self)), "Rad");
  }

  public static void SetShankRad(HandleRef self, double rad) {
    HostObjects.Set(Ref(GetShank(self)), "Rad", rad);
  }
}

}
