/*
 * Wraps a native bore tool: the constructor keeps the native pointer and hands GC_MillTool the one
 * returned by GC_Bore_SWIGUpcast, and every public method forwards that pointer and its arguments
 * to a GC_Bore_ function on APIPINVOKE. The public constructor creates a new native object and
 * passes true as cMemoryOwn; Dispose calls delete_GC_Bore only while swigCMemOwn is set.
 */
namespace JalnoVia.PelveTo {
using System;
using System.Runtime.InteropServices;

public class GC_Bore : GC_MillTool {
  private HandleRef swigCPtr;

  internal GC_Bore(IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_Bore_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so obj.swigCPtr is never read on null and the native
  /// side receives a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(GC_Bore obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // lock(this) keeps two concurrent Dispose calls from both passing the handle check and
    // deleting the native object twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_Bore(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public GC_Bore() : this(APIPINVOKE.new_GC_Bore(), true) {
  }

  public override void CreateProfile(IntPtr path) {
    APIPINVOKE.GC_Bore_CreateProfile(swigCPtr, path);
  }

  public override void PreserveData(GC_LantalinTool ptr) {
    APIPINVOKE.GC_Bore_PreserveData(swigCPtr, GC_LantalinTool.getCPtr(ptr));
  }

  public override bool SupportOptions() {
    bool ret = APIPINVOKE.GC_Bore_SupportOptions(swigCPtr);
    return ret;
  }

  public override void SetRad(double rad) {
    APIPINVOKE.GC_Bore_SetRad(swigCPtr, rad);
  }

  public virtual double GetNonCuttingLen(bool bAsPartUnits) {
    double ret = APIPINVOKE.GC_Bore_GetNonCuttingLen__SWIG_0(swigCPtr, bAsPartUnits);
    return ret;
  }

  public virtual double GetNonCuttingLen() {
    double ret = APIPINVOKE.GC_Bore_GetNonCuttingLen__SWIG_1(swigCPtr);
    return ret;
  }

  public virtual void SetNonCuttingLen(double len) {
    APIPINVOKE.GC_Bore_SetNonCuttingLen(swigCPtr, len);
  }

  public override gc_teToolTypes GetObjectType() {
    gc_teToolTypes ret = (gc_teToolTypes)APIPINVOKE.GC_Bore_GetObjectType(swigCPtr);
    return ret;
  }

  public override IntPtr GetTypePtr() {
    IntPtr ret = APIPINVOKE.GC_Bore_GetTypePtr(swigCPtr);
    return ret;
  }

  public override bool SyncShankNFluteRad() {
    bool ret = APIPINVOKE.GC_Bore_SyncShankNFluteRad(swigCPtr);
    return ret;
  }

  public readonly static gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_Bore_type_get();
}

}
