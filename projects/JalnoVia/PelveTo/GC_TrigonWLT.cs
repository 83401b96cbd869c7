/*
 * Wraps a native tool object in the same way as its sibling classes. Methods forward through
 * APIPINVOKE with the stored handle, the base class gets an upcast pointer, and Dispose deletes
 * the native object once if this wrapper owns it.
 */
using System.Runtime.InteropServices;

namespace JalnoVia.PelveTo {

public class GC_TrigonWLT : GC_ISOLathe {
  private HandleRef swigCPtr;

  internal GC_TrigonWLT(global::System.IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_TrigonWLT_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GC_TrigonWLT obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock together with the cleared ownership flag ensures that repeated or concurrent disposal
  /// issues at most one native delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_TrigonWLT(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public GC_TrigonWLT() : this(APIPINVOKE.new_GC_TrigonWLT__SWIG_0(), true) {
  }

  /// <summary>
  /// The arguments reach the native constructor in this exact order, so callers must match it;
  /// ownership passes to this wrapper.
  /// </summary>
  public GC_TrigonWLT(double tip_rad, double inscr_circle, double thickness, double notch_ramp, double insert_angle, double back_relief_angle) : this(APIPINVOKE.new_GC_TrigonWLT__SWIG_1(tip_rad, inscr_circle, thickness, notch_ramp, insert_angle, back_relief_angle), true) {
  }

  public override void PreserveData(GC_LantalinTool ptr) {
    APIPINVOKE.GC_TrigonWLT_PreserveData(swigCPtr, GC_LantalinTool.getCPtr(ptr));
  }

  public override gc_teToolTypes GetObjectType() {
    return (gc_teToolTypes)APIPINVOKE.GC_TrigonWLT_GetObjectType(swigCPtr);
  }

  public override global::System.IntPtr GetTypePtr() {
    return APIPINVOKE.GC_TrigonWLT_GetTypePtr(swigCPtr);
  }

  public override double GetTipHalfAngle() {
    return APIPINVOKE.GC_TrigonWLT_GetTipHalfAngle(swigCPtr);
  }

  public override void CreateProfile(global::System.IntPtr path) {
    APIPINVOKE.GC_TrigonWLT_CreateProfile(swigCPtr, path);
  }

  /// <summary>
  /// Initialized once from native code.
  /// </summary>
  public static readonly gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_TrigonWLT_type_get();
}

}
