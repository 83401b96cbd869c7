/*
 * Wraps a native tool object. The calls go straight through APIPINVOKE, the base class holds an
 * upcast pointer, and Dispose deletes the native object at most once, and only when this wrapper
 * owns it.
 */
using System.Runtime.InteropServices;

namespace JalnoVia.PelveTo {

public class GC_TriangleTLT : GC_ISOLathe {
  private HandleRef swigCPtr;

  internal GC_TriangleTLT(global::System.IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_TriangleTLT_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GC_TriangleTLT obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Once the handle is zero, later calls skip the delete but still run base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_TriangleTLT(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public GC_TriangleTLT() : this(APIPINVOKE.new_GC_TriangleTLT__SWIG_0(), true) {
  }

  /// <summary>
  /// The six values are passed positionally to the native constructor, so swapping two doubles of
  /// the same type compiles but sets the wrong fields; the new object is owned by this wrapper.
  /// </summary>
  public GC_TriangleTLT(double tip_rad, double inscr_circle, double thickness, double notch_ramp, double insert_angle, double back_relief_angle) : this(APIPINVOKE.new_GC_TriangleTLT__SWIG_1(tip_rad, inscr_circle, thickness, notch_ramp, insert_angle, back_relief_angle), true) {
  }

  public override void PreserveData(GC_LantalinTool ptr) {
    APIPINVOKE.GC_TriangleTLT_PreserveData(swigCPtr, GC_LantalinTool.getCPtr(ptr));
  }

  public override gc_teToolTypes GetObjectType() {
    return (gc_teToolTypes)APIPINVOKE.GC_TriangleTLT_GetObjectType(swigCPtr);
  }

  public override global::System.IntPtr GetTypePtr() {
    return APIPINVOKE.GC_TriangleTLT_GetTypePtr(swigCPtr);
  }

  public override double GetTipHalfAngle() {
    return APIPINVOKE.GC_TriangleTLT_GetTipHalfAngle(swigCPtr);
  }

  public override void CreateProfile(global::System.IntPtr path) {
    APIPINVOKE.GC_TriangleTLT_CreateProfile(swigCPtr, path);
  }

  /// <summary>
  /// Read once from native code when the class is initialized.
  /// </summary>
  public static readonly gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_TriangleTLT_type_get();
}

}
