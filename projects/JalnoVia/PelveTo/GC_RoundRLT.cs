/*
 * Wraps a native round insert derived from GC_ISOLathe. It forwards angle, radius, profile and
 * type calls through APIPINVOKE using the handle in swigCPtr. Each of the three public
 * constructors creates a new native object with zero, one or seven parameters and owns it. Dispose
 * deletes that object only while ownership is held.
 */
namespace JalnoVia.PelveTo {

public class GC_RoundRLT : GC_ISOLathe {
  /// <summary>
  /// Kept as the derived pointer, while the base holds the upcast one.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  internal GC_RoundRLT(global::System.IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_RoundRLT_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(GC_RoundRLT obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The ownership flag is cleared before the delete, so repeated disposal frees the object only
  /// once. base.Dispose always runs afterwards.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_RoundRLT(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public GC_RoundRLT() : this(APIPINVOKE.new_GC_RoundRLT__SWIG_0(), true) {
  }

  public GC_RoundRLT(double angle) : this(APIPINVOKE.new_GC_RoundRLT__SWIG_1(angle), true) {
  }

  /// <summary>
  /// All seven values go to native code in the order given. None of them is checked on the managed
  /// side.
  /// </summary>
  public GC_RoundRLT(double angle, double tip_rad, double inscr_circle, double thickness, double notch_ramp, double insert_angle, double back_relief_angle) : this(APIPINVOKE.new_GC_RoundRLT__SWIG_2(angle, tip_rad, inscr_circle, thickness, notch_ramp, insert_angle, back_relief_angle), true) {
  }

  public static readonly gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_RoundRLT_type_get();
  /// <summary>
  /// The bool comes straight from native code; its meaning is decided there.
  /// </summary>
  public virtual bool SetIncludedAngle(double angle) {
    bool ret = APIPINVOKE.GC_RoundRLT_SetIncludedAngle(swigCPtr, angle);
    return ret;
  }

  public virtual double GetIncludeAngle() {
    double ret = APIPINVOKE.GC_RoundRLT_GetIncludeAngle(swigCPtr);
    return ret;
  }

  public override void SetTipRad(double rad) {
    APIPINVOKE.GC_RoundRLT_SetTipRad(swigCPtr, rad);
  }

  public override void SetInscribedCircle(double rad) {
    APIPINVOKE.GC_RoundRLT_SetInscribedCircle(swigCPtr, rad);
  }

  /// <summary>
  /// A null ptr becomes a zero handle through getCPtr rather than throwing here.
  /// </summary>
  public override void PreserveData(GC_LantalinTool ptr) {
    APIPINVOKE.GC_RoundRLT_PreserveData(swigCPtr, GC_LantalinTool.getCPtr(ptr));
  }

  public override gc_teToolTypes GetObjectType() {
    return (gc_teToolTypes)APIPINVOKE.GC_RoundRLT_GetObjectType(swigCPtr);
  }

  public override global::System.IntPtr GetTypePtr() {
    global::System.IntPtr ret = APIPINVOKE.GC_RoundRLT_GetTypePtr(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Replaces the GC_ISOLathe value with the one the native insert object returns.
  /// </summary>
  public override double GetTipHalfAngle() {
    double ret = APIPINVOKE.GC_RoundRLT_GetTipHalfAngle(swigCPtr);
    return ret;
  }

  public override void CreateProfile(global::System.IntPtr path) {
    APIPINVOKE.GC_RoundRLT_CreateProfile(swigCPtr, path);
  }

}

}
