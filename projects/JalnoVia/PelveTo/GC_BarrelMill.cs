/*
 * Wraps a native barrel mill for managed callers: a native pointer is stored at construction, and
 * every public method passes it with its arguments to a GC_BarrelMill_ function on APIPINVOKE and
 * returns that result unchanged. GC_MillTool receives the pointer converted by
 * GC_BarrelMill_SWIGUpcast, while this class keeps the original, so base and derived calls each
 * use the pointer for their own level. Dispose deletes the native object only when this wrapper
 * owns it.
 */
namespace JalnoVia.PelveTo {
using System;
using System.Runtime.InteropServices;

public class GC_BarrelMill : GC_MillTool {
  private HandleRef swigCPtr;

  /// <summary>
  /// HandleRef ties cPtr to this wrapper, so the wrapper cannot be collected while a native call
  /// that received the handle is still running.
  /// </summary>
  internal GC_BarrelMill(IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_BarrelMill_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GC_BarrelMill obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership is cleared before delete_GC_BarrelMill runs and the handle is zeroed afterwards, so
  /// a second Dispose skips the delete; base.Dispose still runs on every call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_BarrelMill(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public GC_BarrelMill() : this(APIPINVOKE.new_GC_BarrelMill(), true) {
  }

  /// <summary>
  /// Each radius getter reaches a different native entry point with and without bAsPartUnits, while
  /// the setters take a bare value with no units flag.
  /// </summary>
  public virtual double GetProfileRad(bool bAsPartUnits) {
    double ret = APIPINVOKE.GC_BarrelMill_GetProfileRad__SWIG_0(swigCPtr, bAsPartUnits);
    return ret;
  }

  public virtual double GetProfileRad() {
    double ret = APIPINVOKE.GC_BarrelMill_GetProfileRad__SWIG_1(swigCPtr);
    return ret;
  }

  public virtual void SetProfileRad(double rad) {
    APIPINVOKE.GC_BarrelMill_SetProfileRad(swigCPtr, rad);
  }

  public override double GetCornerRad(bool bAsPartUnits) {
    double ret = APIPINVOKE.GC_BarrelMill_GetCornerRad__SWIG_0(swigCPtr, bAsPartUnits);
    return ret;
  }

  public override double GetCornerRad() {
    double ret = APIPINVOKE.GC_BarrelMill_GetCornerRad__SWIG_1(swigCPtr);
    return ret;
  }

  public override void SetCornerRad(double rad) {
    APIPINVOKE.GC_BarrelMill_SetCornerRad(swigCPtr, rad);
  }

  public override double GetTopCornerRad(bool bAsPartUnits) {
    double ret = APIPINVOKE.GC_BarrelMill_GetTopCornerRad__SWIG_0(swigCPtr, bAsPartUnits);
    return ret;
  }

  public override double GetTopCornerRad() {
    double ret = APIPINVOKE.GC_BarrelMill_GetTopCornerRad__SWIG_1(swigCPtr);
    return ret;
  }

  public override void SetTopCornerRad(double rad) {
    APIPINVOKE.GC_BarrelMill_SetTopCornerRad(swigCPtr, rad);
  }

  public override void CreateProfile(IntPtr path) {
    APIPINVOKE.GC_BarrelMill_CreateProfile(swigCPtr, path);
  }

  public override void PreserveData(GC_LantalinTool ptr) {
    APIPINVOKE.GC_BarrelMill_PreserveData(swigCPtr, GC_LantalinTool.getCPtr(ptr));
  }

  public override bool SupportOptions() {
    bool ret = APIPINVOKE.GC_BarrelMill_SupportOptions(swigCPtr);
    return ret;
  }

  public override bool SyncShankNFluteRad() {
    bool ret = APIPINVOKE.GC_BarrelMill_SyncShankNFluteRad(swigCPtr);
    return ret;
  }

  public override gc_teToolTypes GetObjectType() {
    gc_teToolTypes ret = (gc_teToolTypes)APIPINVOKE.GC_BarrelMill_GetObjectType(swigCPtr);
    return ret;
  }

  public override IntPtr GetTypePtr() {
    IntPtr ret = APIPINVOKE.GC_BarrelMill_GetTypePtr(swigCPtr);
    return ret;
  }

  public readonly static gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_BarrelMill_type_get();
}

}
