/*
 * Wraps a native object derived from GC_TriangleTLT and built from defaults or from a tip radius
 * and an insert angle. Beyond the inherited overrides, it adds side-angle and clearance-angle
 * getters, and each member forwards to this type's native routine. The static type value is read
 * from native code once for comparison with GetObjectType.
 */
namespace JalnoVia.PelveTo {

using System;
using System.Runtime.InteropServices;

public class GC_PrimeALT : GC_TriangleTLT {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer goes to the base while the original stays here, so each class level calls
  /// native code with its own pointer type.
  /// </summary>
  internal GC_PrimeALT(IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_PrimeALT_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GC_PrimeALT obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes only when owned and zeroes the handle, so repeated calls are harmless, then disposes
  /// the base under the same lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_PrimeALT(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public GC_PrimeALT() : this(APIPINVOKE.new_GC_PrimeALT__SWIG_0(), true) {
  }

  /// <summary>
  /// Only two values are taken here; every other dimension comes from the native constructor.
  /// </summary>
  public GC_PrimeALT(double tip_rad, double insert_angle) : this(APIPINVOKE.new_GC_PrimeALT__SWIG_1(tip_rad, insert_angle), true) {
  }

  public override gc_teToolTypes GetObjectType() {
    return (gc_teToolTypes)APIPINVOKE.GC_PrimeALT_GetObjectType(swigCPtr);
  }

  public override IntPtr GetTypePtr() {
    return APIPINVOKE.GC_PrimeALT_GetTypePtr(swigCPtr);
  }

  public override double GetTipHalfAngle() {
    return APIPINVOKE.GC_PrimeALT_GetTipHalfAngle(swigCPtr);
  }

  /// <summary>
  /// Side and clearance angles have getters only, with no unit flag and no setter in this class.
  /// </summary>
  public virtual double GetSideAngle() {
    return APIPINVOKE.GC_PrimeALT_GetSideAngle(swigCPtr);
  }

  public virtual double GetClearanceAngle() {
    return APIPINVOKE.GC_PrimeALT_GetClearanceAngle(swigCPtr);
  }

  public override void CreateProfile(IntPtr path) {
    APIPINVOKE.GC_PrimeALT_CreateProfile(swigCPtr, path);
  }

  public override bool SupportsOther() {
    return APIPINVOKE.GC_PrimeALT_SupportsOther(swigCPtr);
  }

  /// <summary>
  /// A null tool is turned into a zero pointer before the native call.
  /// </summary>
  public override void PreserveData(GC_LantalinTool ptr) {
    APIPINVOKE.GC_PrimeALT_PreserveData(swigCPtr, GC_LantalinTool.getCPtr(ptr));
  }

  /// <summary>
  /// Evaluated during type initialization, so the native library must load before first use.
  /// </summary>
  public static readonly gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_PrimeALT_type_get();
}

}
