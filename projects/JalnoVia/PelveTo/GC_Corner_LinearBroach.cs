/*
 * Exposes a native corner linear broach with the same member set as the chamfer broach wrapper:
 * strings, profiles, linear flag, tip offset and maximum diameter, each routed to its own
 * GC_Corner_LinearBroach native function. Results come back unchanged from native code. Lifetime
 * follows the swigCMemOwn flag: owned objects are deleted on Dispose, borrowed ones are only
 * detached.
 */
using System;
using System.Runtime.InteropServices;

namespace JalnoVia.PelveTo {

public class GC_Corner_LinearBroach : GC_BroachingTool {
  private HandleRef swigCPtr;

  internal GC_Corner_LinearBroach(IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_Corner_LinearBroach_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returning a zero handle for null lets callers pass a missing broach to native code as a null
  /// pointer.
  /// </summary>
  internal static HandleRef getCPtr(GC_Corner_LinearBroach obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock serialises Dispose on one instance; the zero check makes a second call skip
    // deletion and go straight to base.Dispose.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_Corner_LinearBroach(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override void GetTileString(string val) {
    APIPINVOKE.GC_Corner_LinearBroach_GetTileString(swigCPtr, val);
  }

  public override void GetShortSizeString(string val) {
    APIPINVOKE.GC_Corner_LinearBroach_GetShortSizeString(swigCPtr, val);
  }

  public override void GetLongSizeString(string val) {
    APIPINVOKE.GC_Corner_LinearBroach_GetLongSizeString(swigCPtr, val);
  }

  public override void CreateProfile(IntPtr path) {
    APIPINVOKE.GC_Corner_LinearBroach_CreateProfile(swigCPtr, path);
  }

  public override bool CreateEndProfile(SWIGTYPE_p_p_void path) {
    return APIPINVOKE.GC_Corner_LinearBroach_CreateEndProfile(swigCPtr, SWIGTYPE_p_p_void.getCPtr(path));
  }

  public override bool CreateShankProfile(SWIGTYPE_p_p_void path) {
    return APIPINVOKE.GC_Corner_LinearBroach_CreateShankProfile(swigCPtr, SWIGTYPE_p_p_void.getCPtr(path));
  }

  public override void PreserveData(GC_LantalinTool ptr) {
    APIPINVOKE.GC_Corner_LinearBroach_PreserveData(swigCPtr, GC_LantalinTool.getCPtr(ptr));
  }

  public override gc_teToolTypes GetObjectType() {
    return (gc_teToolTypes)APIPINVOKE.GC_Corner_LinearBroach_GetObjectType(swigCPtr);
  }

  public override IntPtr GetTypePtr() {
    return APIPINVOKE.GC_Corner_LinearBroach_GetTypePtr(swigCPtr);
  }

  public override bool IsLinear() {
    return APIPINVOKE.GC_Corner_LinearBroach_IsLinear(swigCPtr);
  }

  public override double GetTipOffset(bool bAsPartUnits) {
    // Tip offset and maximum diameter each have a unit-flag form and a short form bound to
    // different native functions, so the short form's units are set natively.
    return APIPINVOKE.GC_Corner_LinearBroach_GetTipOffset__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public override double GetTipOffset() {
    return APIPINVOKE.GC_Corner_LinearBroach_GetTipOffset__SWIG_1(swigCPtr);
  }

  public override double GetMaxDia(bool bAsPartUnits) {
    return APIPINVOKE.GC_Corner_LinearBroach_GetMaxDia__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public override double GetMaxDia() {
    return APIPINVOKE.GC_Corner_LinearBroach_GetMaxDia__SWIG_1(swigCPtr);
  }

  public GC_Corner_LinearBroach() : this(APIPINVOKE.new_GC_Corner_LinearBroach(), true) {
  }

  public static readonly gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_Corner_LinearBroach_type_get();
}

}
