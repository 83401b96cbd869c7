/*
 * Wraps a native convex-tip end mill so managed code can get and set its flat, corner and convex
 * radii and ask it to build its profile. Each member forwards the native handle to one APIPINVOKE
 * function; nothing is computed in C#. Radius getters come in pairs, one taking bAsPartUnits and
 * one without, each bound to its own native entry point.
 */
using System;
using System.Runtime.InteropServices;

namespace JalnoVia.PelveTo {

public class GC_ConvexTipMill : GC_EndMill {
  /// <summary>
  /// Holds the pointer for this class; GC_EndMill is given the upcast pointer, so the two may
  /// differ.
  /// </summary>
  private HandleRef swigCPtr;

  internal GC_ConvexTipMill(IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_ConvexTipMill_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GC_ConvexTipMill obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          // Reached only when the handle is non-zero and this wrapper owns the object; the handle
          // is zeroed afterwards either way, so repeat calls skip this.
          APIPINVOKE.delete_GC_ConvexTipMill(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public GC_ConvexTipMill() : this(APIPINVOKE.new_GC_ConvexTipMill(), true) {
  }

  public virtual double GetFlatRad(bool bAsPartUnits) {
    return APIPINVOKE.GC_ConvexTipMill_GetFlatRad__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual double GetFlatRad() {
    return APIPINVOKE.GC_ConvexTipMill_GetFlatRad__SWIG_1(swigCPtr);
  }

  public virtual void SetFlatRad(double rad) {
    APIPINVOKE.GC_ConvexTipMill_SetFlatRad(swigCPtr, rad);
  }

  public override double GetCornerRad(bool bAsPartUnits) {
    return APIPINVOKE.GC_ConvexTipMill_GetCornerRad__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public override double GetCornerRad() {
    return APIPINVOKE.GC_ConvexTipMill_GetCornerRad__SWIG_1(swigCPtr);
  }

  public override void SetCornerRad(double rad) {
    APIPINVOKE.GC_ConvexTipMill_SetCornerRad(swigCPtr, rad);
  }

  public virtual double GetConvexRad(bool bAsPartUnits) {
    return APIPINVOKE.GC_ConvexTipMill_GetConvexRad__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual double GetConvexRad() {
    return APIPINVOKE.GC_ConvexTipMill_GetConvexRad__SWIG_1(swigCPtr);
  }

  public virtual void SetConvexRad(double rad) {
    APIPINVOKE.GC_ConvexTipMill_SetConvexRad(swigCPtr, rad);
  }

  public override void CreateProfile(IntPtr path) {
    APIPINVOKE.GC_ConvexTipMill_CreateProfile(swigCPtr, path);
  }

  public override void PreserveData(GC_LantalinTool ptr) {
    APIPINVOKE.GC_ConvexTipMill_PreserveData(swigCPtr, GC_LantalinTool.getCPtr(ptr));
  }

  public override bool SupportOptions() {
    return APIPINVOKE.GC_ConvexTipMill_SupportOptions(swigCPtr);
  }

  public override gc_teToolTypes GetObjectType() {
    return (gc_teToolTypes)APIPINVOKE.GC_ConvexTipMill_GetObjectType(swigCPtr);
  }

  public override IntPtr GetTypePtr() {
    return APIPINVOKE.GC_ConvexTipMill_GetTypePtr(swigCPtr);
  }

  /// <summary>
  /// Fetched from native code once during static initialization and cached for later reads.
  /// </summary>
  public static readonly gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_ConvexTipMill_type_get();
}

}
