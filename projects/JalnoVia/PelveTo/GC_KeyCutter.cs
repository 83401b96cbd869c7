/*
 * Wraps a native key cutter, a GC_EndMill subtype, passing the stored native pointer to APIPINVOKE
 * on every call. Two public constructors create and own a native object, one with no arguments and
 * one taking six dimensions, while the internal one adopts an existing pointer. The top corner
 * radius accessors add to the end-mill set.
 */
using System;
using System.Runtime.InteropServices;

namespace JalnoVia.PelveTo{
public class GC_KeyCutter : GC_EndMill {
  private HandleRef swigCPtr;

  /// <summary>
  /// Gives the base the upcast pointer and keeps the original for calls made by this class.
  /// </summary>
  internal GC_KeyCutter(IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_KeyCutter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GC_KeyCutter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes the native object only when owned, and clears the flag first so no second call deletes
  /// it again.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_KeyCutter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

	public readonly static gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_KeyCutter_type_get();
  public GC_KeyCutter() : this(APIPINVOKE.new_GC_KeyCutter__SWIG_0(), true) {
  }

  /// <summary>
  /// The six values are passed to native code unchanged and in this order.
  /// </summary>
  public GC_KeyCutter(double rad, double len, double shank_rad, double tool_len, double btm_crn_rad, double top_corner_rad) : this(APIPINVOKE.new_GC_KeyCutter__SWIG_1(rad, len, shank_rad, tool_len, btm_crn_rad, top_corner_rad), true) {
  }

  public override void CreateProfile(IntPtr path) {
    APIPINVOKE.GC_KeyCutter_CreateProfile(swigCPtr, path);
  }

  public override bool SupportOptions() {
    bool ret = APIPINVOKE.GC_KeyCutter_SupportOptions(swigCPtr);
    return ret;
  }

  public override double GetTopCornerRad(bool bAsPartUnits) {
    double ret = APIPINVOKE.GC_KeyCutter_GetTopCornerRad__SWIG_0(swigCPtr, bAsPartUnits);
    return ret;
  }

  public override double GetTopCornerRad() {
    double ret = APIPINVOKE.GC_KeyCutter_GetTopCornerRad__SWIG_1(swigCPtr);
    return ret;
  }

  public override void SetTopCornerRad(double rad) {
    APIPINVOKE.GC_KeyCutter_SetTopCornerRad(swigCPtr, rad);
  }

  public override gc_teToolTypes GetObjectType() {
    gc_teToolTypes ret = (gc_teToolTypes)APIPINVOKE.GC_KeyCutter_GetObjectType(swigCPtr);
    return ret;
  }

  public override IntPtr GetTypePtr() {
    IntPtr ret = APIPINVOKE.GC_KeyCutter_GetTypePtr(swigCPtr);
    return ret;
  }

  public override bool SyncShankNFluteRad() {
    bool ret = APIPINVOKE.GC_KeyCutter_SyncShankNFluteRad(swigCPtr);
    return ret;
  }

}
}
