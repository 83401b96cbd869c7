/*
 * Wraps a native object derived from GC_RectangleLLT. It can be created with defaults, with a
 * length only, or with a full set of dimensions and angles, and each override calls a native
 * routine specific to this type. The static type value is fetched from native code once, for
 * comparison with GetObjectType.
 */
namespace JalnoVia.PelveTo {

using System;
using System.Runtime.InteropServices;

public class GC_ParallelKLT : GC_RectangleLLT {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer and this class keeps the original, and ownership decides
  /// whether Dispose deletes it.
  /// </summary>
  internal GC_ParallelKLT(IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_ParallelKLT_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GC_ParallelKLT obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock and the cleared flag make repeated Dispose calls skip the delete; this level is
  /// released before the base.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_ParallelKLT(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public GC_ParallelKLT() : this(APIPINVOKE.new_GC_ParallelKLT__SWIG_0(), true) {
  }

  public GC_ParallelKLT(double length) : this(APIPINVOKE.new_GC_ParallelKLT__SWIG_1(length), true) {
  }

  /// <summary>
  /// The seven doubles reach the native constructor positionally, so swapping two of them still
  /// compiles but builds a different shape.
  /// </summary>
  public GC_ParallelKLT(double length, double tip_rad, double inscr_circle, double thickness, double notch_ramp, double insert_angle, double back_relief_angle) : this(APIPINVOKE.new_GC_ParallelKLT__SWIG_2(length, tip_rad, inscr_circle, thickness, notch_ramp, insert_angle, back_relief_angle), true) {
  }

  public override void PreserveData(GC_LantalinTool ptr) {
    APIPINVOKE.GC_ParallelKLT_PreserveData(swigCPtr, GC_LantalinTool.getCPtr(ptr));
  }

  public override gc_teToolTypes GetObjectType() {
    return (gc_teToolTypes)APIPINVOKE.GC_ParallelKLT_GetObjectType(swigCPtr);
  }

  /// <summary>
  /// Returns a raw native pointer with no managed wrapper or ownership attached.
  /// </summary>
  public override IntPtr GetTypePtr() {
    return APIPINVOKE.GC_ParallelKLT_GetTypePtr(swigCPtr);
  }

  public override double GetTipHalfAngle() {
    return APIPINVOKE.GC_ParallelKLT_GetTipHalfAngle(swigCPtr);
  }

  /// <summary>
  /// Read from native code during type initialization, so the library must load before this class
  /// is first used.
  /// </summary>
  public static readonly gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_ParallelKLT_type_get();
}

}
