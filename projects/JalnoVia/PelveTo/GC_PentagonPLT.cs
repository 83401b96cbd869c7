/*
 * Wraps a native object derived from GC_ISOLathe and built either from defaults or from six
 * dimensions and angles. Each override calls this type's own native routine, CreateProfile writes
 * into a caller-supplied native path, and the static type value is read from native code once for
 * comparison with GetObjectType.
 */
namespace JalnoVia.PelveTo {

using System;
using System.Runtime.InteropServices;

public class GC_PentagonPLT : GC_ISOLathe {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the upcast pointer, while this class keeps the original for its own
  /// calls.
  /// </summary>
  internal GC_PentagonPLT(IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_PentagonPLT_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GC_PentagonPLT obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership is cleared before the delete and the handle is zeroed after it, so a second Dispose
  /// only reaches the base.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_PentagonPLT(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public GC_PentagonPLT() : this(APIPINVOKE.new_GC_PentagonPLT__SWIG_0(), true) {
  }

  /// <summary>
  /// Unlike the parallel type, this constructor takes no length. The six doubles are matched to the
  /// native parameters purely by position.
  /// </summary>
  public GC_PentagonPLT(double tip_rad, double inscr_circle, double thickness, double notch_ramp, double insert_angle, double back_relief_angle) : this(APIPINVOKE.new_GC_PentagonPLT__SWIG_1(tip_rad, inscr_circle, thickness, notch_ramp, insert_angle, back_relief_angle), true) {
  }

  public override void PreserveData(GC_LantalinTool ptr) {
    APIPINVOKE.GC_PentagonPLT_PreserveData(swigCPtr, GC_LantalinTool.getCPtr(ptr));
  }

  public override gc_teToolTypes GetObjectType() {
    return (gc_teToolTypes)APIPINVOKE.GC_PentagonPLT_GetObjectType(swigCPtr);
  }

  public override IntPtr GetTypePtr() {
    return APIPINVOKE.GC_PentagonPLT_GetTypePtr(swigCPtr);
  }

  public override double GetTipHalfAngle() {
    return APIPINVOKE.GC_PentagonPLT_GetTipHalfAngle(swigCPtr);
  }

  /// <summary>
  /// The path pointer is passed through exactly as given, with no check for zero.
  /// </summary>
  public override void CreateProfile(IntPtr path) {
    APIPINVOKE.GC_PentagonPLT_CreateProfile(swigCPtr, path);
  }

  /// <summary>
  /// Fetched once during type initialization, which needs the native library to be present.
  /// </summary>
  public static readonly gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_PentagonPLT_type_get();
}

}
