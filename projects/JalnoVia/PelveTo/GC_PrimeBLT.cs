/*
 * Wraps a native object derived from GC_Diamond and built from defaults or from an insert angle
 * alone. Like the triangle-based type, it adds side-angle and clearance-angle getters, and each
 * override forwards to this type's native routine. The static type value comes from native code
 * once for comparison with GetObjectType.
 */
namespace JalnoVia.PelveTo {

using System;
using System.Runtime.InteropServices;

public class GC_PrimeBLT : GC_Diamond {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer, and this class keeps the original for its own native
  /// calls.
  /// </summary>
  internal GC_PrimeBLT(IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_PrimeBLT_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GC_PrimeBLT obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Zeroing the handle after an owned delete means a repeat Dispose reaches only base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_PrimeBLT(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public GC_PrimeBLT() : this(APIPINVOKE.new_GC_PrimeBLT__SWIG_0(), true) {
  }

  /// <summary>
  /// Only the insert angle is supplied, and every other dimension comes from the native
  /// constructor.
  /// </summary>
  public GC_PrimeBLT(double insert_angle) : this(APIPINVOKE.new_GC_PrimeBLT__SWIG_1(insert_angle), true) {
  }

  public override gc_teToolTypes GetObjectType() {
    return (gc_teToolTypes)APIPINVOKE.GC_PrimeBLT_GetObjectType(swigCPtr);
  }

  public override IntPtr GetTypePtr() {
    return APIPINVOKE.GC_PrimeBLT_GetTypePtr(swigCPtr);
  }

  public override double GetTipHalfAngle() {
    return APIPINVOKE.GC_PrimeBLT_GetTipHalfAngle(swigCPtr);
  }

  /// <summary>
  /// Side and clearance angles are read-only here and carry no unit flag.
  /// </summary>
  public virtual double GetSideAngle() {
    return APIPINVOKE.GC_PrimeBLT_GetSideAngle(swigCPtr);
  }

  public virtual double GetClearanceAngle() {
    return APIPINVOKE.GC_PrimeBLT_GetClearanceAngle(swigCPtr);
  }

  public override void CreateProfile(IntPtr path) {
    APIPINVOKE.GC_PrimeBLT_CreateProfile(swigCPtr, path);
  }

  public override bool SupportsOther() {
    return APIPINVOKE.GC_PrimeBLT_SupportsOther(swigCPtr);
  }

  /// <summary>
  /// Any GC_LantalinTool subclass can be passed through the base handle, and null becomes a zero
  /// pointer.
  /// </summary>
  public override void PreserveData(GC_LantalinTool ptr) {
    APIPINVOKE.GC_PrimeBLT_PreserveData(swigCPtr, GC_LantalinTool.getCPtr(ptr));
  }

  /// <summary>
  /// Read once during type initialization, so the native library must be available before this
  /// class is touched.
  /// </summary>
  public static readonly gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_PrimeBLT_type_get();
}

}
