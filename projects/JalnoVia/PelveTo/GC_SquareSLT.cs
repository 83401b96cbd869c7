/*
 * Wraps a native square insert derived from GC_Diamond. Data-copy, type and tip-angle calls are
 * sent to the GC_SquareSLT native entry points through swigCPtr. Both public constructors create a
 * native object that this wrapper owns and deletes once on Dispose.
 */
namespace JalnoVia.PelveTo {

public class GC_SquareSLT : GC_Diamond {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  internal GC_SquareSLT(global::System.IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_SquareSLT_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(GC_SquareSLT obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The flag is cleared before the delete so a second Dispose frees nothing. The handle is zeroed
  /// and the base disposes next.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_SquareSLT(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public GC_SquareSLT() : this(APIPINVOKE.new_GC_SquareSLT__SWIG_0(), true) {
  }

  /// <summary>
  /// The six values reach native code in the order given, with no managed-side checks.
  /// </summary>
  public GC_SquareSLT(double tip_rad, double inscr_circle, double thickness, double notch_ramp, double insert_angle, double back_relief_angle) : this(APIPINVOKE.new_GC_SquareSLT__SWIG_1(tip_rad, inscr_circle, thickness, notch_ramp, insert_angle, back_relief_angle), true) {
  }

  public static readonly gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_SquareSLT_type_get();
  /// <summary>
  /// A null ptr becomes a zero handle through getCPtr.
  /// </summary>
  public override void PreserveData(GC_LantalinTool ptr) {
    APIPINVOKE.GC_SquareSLT_PreserveData(swigCPtr, GC_LantalinTool.getCPtr(ptr));
  }

  public override gc_teToolTypes GetObjectType() {
    return (gc_teToolTypes)APIPINVOKE.GC_SquareSLT_GetObjectType(swigCPtr);
  }

  public override global::System.IntPtr GetTypePtr() {
    global::System.IntPtr ret = APIPINVOKE.GC_SquareSLT_GetTypePtr(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Replaces the GC_Diamond value with the one returned by the native square insert.
  /// </summary>
  public override double GetTipHalfAngle() {
    double ret = APIPINVOKE.GC_SquareSLT_GetTipHalfAngle(swigCPtr);
    return ret;
  }

}

}
