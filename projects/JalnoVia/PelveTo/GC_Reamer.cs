/*
 * Wraps a native reamer on top of the mill-tool base. It adds non-cutting length and radius, each
 * with paired getters. Constructors create owning native objects. Profile, type and data-copy
 * calls forward to reamer-specific native entry points.
 */
namespace JalnoVia.PelveTo {

using System;
using System.Runtime.InteropServices;
        
public class GC_Reamer : GC_MillTool {
  private HandleRef swigCPtr;

  internal GC_Reamer(IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_Reamer_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GC_Reamer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The flag is cleared before the delete call, so the object is freed at most once per wrapper.
  /// The base still runs its own Dispose afterwards.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_Reamer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public GC_Reamer() : this(APIPINVOKE.new_GC_Reamer__SWIG_0(), true) {
  }

  /// <summary>
  /// Argument order matters: rad and len come before the non-cutting values, and tool_len comes
  /// last. All six go to native code unchecked.
  /// </summary>
  public GC_Reamer(double rad, double len, double non_cutting_len, double non_cutting_rad, double shank_rad, double tool_len) : this(APIPINVOKE.new_GC_Reamer__SWIG_1(rad, len, non_cutting_len, non_cutting_rad, shank_rad, tool_len), true) {
  }

  /// <summary>
  /// The bool overload maps to __SWIG_0 and the plain overload to a separate __SWIG_1 call, so
  /// their unit handling is set natively.
  /// </summary>
  public virtual double GetNonCuttingLen(bool bAsPartUnits) {
    return APIPINVOKE.GC_Reamer_GetNonCuttingLen__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual double GetNonCuttingLen() {
    return APIPINVOKE.GC_Reamer_GetNonCuttingLen__SWIG_1(swigCPtr);
  }

  public virtual void SetNonCuttingLen(double len) {
    APIPINVOKE.GC_Reamer_SetNonCuttingLen(swigCPtr, len);
  }

  public virtual double GetNonCuttingRad(bool bAsPartUnits) {
    return APIPINVOKE.GC_Reamer_GetNonCuttingRad__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual double GetNonCuttingRad() {
    return APIPINVOKE.GC_Reamer_GetNonCuttingRad__SWIG_1(swigCPtr);
  }

  public virtual void SetNonCuttingRad(double rad) {
    APIPINVOKE.GC_Reamer_SetNonCuttingRad(swigCPtr, rad);
  }

  /// <summary>
  /// The bool result comes straight from native code, and the wrapper adds no logic.
  /// </summary>
  public override bool SyncShankNFluteRad() {
    return APIPINVOKE.GC_Reamer_SyncShankNFluteRad(swigCPtr);
  }

  public override bool SupportOptions() {
    return APIPINVOKE.GC_Reamer_SupportOptions(swigCPtr);
  }

  public override void CreateProfile(IntPtr path) {
    APIPINVOKE.GC_Reamer_CreateProfile(swigCPtr, path);
  }

  public override gc_teToolTypes GetObjectType() {
    return (gc_teToolTypes)APIPINVOKE.GC_Reamer_GetObjectType(swigCPtr);
  }

  public override IntPtr GetTypePtr() {
    return APIPINVOKE.GC_Reamer_GetTypePtr(swigCPtr);
  }

  public override void PreserveData(GC_LantalinTool ptr) {
    APIPINVOKE.GC_Reamer_PreserveData(swigCPtr, GC_LantalinTool.getCPtr(ptr));
  }

  /// <summary>
  /// Fetched from native code when the type is initialised.
  /// </summary>
  public static readonly gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_Reamer_type_get();
}

}
