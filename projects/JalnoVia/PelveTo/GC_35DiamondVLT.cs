/*
 * Wraps a native diamond insert tool and exposes its tip half angle, its type and data
 * preservation. The class keeps its own native handle beside the converted one given to the base
 * class. Its methods use that handle, and Dispose zeroes it.
 */
namespace JalnoVia.PelveTo {
using System;
using System.Runtime.InteropServices;

public class GC_35DiamondVLT : GC_Diamond {
  private HandleRef swigCPtr;

  internal GC_35DiamondVLT(IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_35DiamondVLT_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper, so callers can pass null on to native code.
  /// </summary>
  internal static HandleRef getCPtr(GC_35DiamondVLT obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the object was already disposed, so the native delete is skipped and
      // only base cleanup runs.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete so a second call cannot free the object again.
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_35DiamondVLT(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public GC_35DiamondVLT() : this(APIPINVOKE.new_GC_35DiamondVLT__SWIG_0(), true) {
  }

  /// <summary>
  /// The six measurements go straight to native code, and this wrapper takes ownership of the
  /// result.
  /// </summary>
  public GC_35DiamondVLT(double tip_rad, double inscr_circle, double thickness, double notch_ramp, double insert_angle, double back_relief_angle) : this(APIPINVOKE.new_GC_35DiamondVLT__SWIG_1(tip_rad, inscr_circle, thickness, notch_ramp, insert_angle, back_relief_angle), true) {
  }

  public override void PreserveData(GC_LantalinTool ptr) {
    APIPINVOKE.GC_35DiamondVLT_PreserveData(swigCPtr, GC_LantalinTool.getCPtr(ptr));
  }

  /// <summary>
  /// Fetched from native code once, at class initialization.
  /// </summary>
  public static readonly gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_35DiamondVLT_type_get();
  public override gc_teToolTypes GetObjectType() {
    return (gc_teToolTypes)APIPINVOKE.GC_35DiamondVLT_GetObjectType(swigCPtr);
  }

  public override IntPtr GetTypePtr() {
    return APIPINVOKE.GC_35DiamondVLT_GetTypePtr(swigCPtr);
  }

  public override double GetTipHalfAngle() {
    return APIPINVOKE.GC_35DiamondVLT_GetTipHalfAngle(swigCPtr);
  }

}

}
