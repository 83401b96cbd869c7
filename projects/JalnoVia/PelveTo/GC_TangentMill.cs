/*
 * Wraps a native tangent mill derived from GC_MillTool. It adds a profile radius and overrides the
 * tip-radius, profile, data-copy, option and type calls, each of which goes to a GC_TangentMill
 * native entry point through swigCPtr. The public constructor creates an owned native object, and
 * Dispose deletes it once.
 */
namespace JalnoVia.PelveTo {

public class GC_TangentMill : GC_MillTool {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  internal GC_TangentMill(global::System.IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_TangentMill_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(GC_TangentMill obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership is cleared before the delete so repeated disposal frees the object only once.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_TangentMill(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public GC_TangentMill() : this(APIPINVOKE.new_GC_TangentMill(), true) {
  }

  public static readonly gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_TangentMill_type_get();
  /// <summary>
  /// This is a new virtual member at this class. The overloads with and without bAsPartUnits use
  /// separate native entry points, and no conversion is done here.
  /// </summary>
  public virtual double GetProfileRad(bool bAsPartUnits) {
    double ret = APIPINVOKE.GC_TangentMill_GetProfileRad__SWIG_0(swigCPtr, bAsPartUnits);
    return ret;
  }

  public virtual double GetProfileRad() {
    double ret = APIPINVOKE.GC_TangentMill_GetProfileRad__SWIG_1(swigCPtr);
    return ret;
  }

  public virtual void SetProfileRad(double rad) {
    APIPINVOKE.GC_TangentMill_SetProfileRad(swigCPtr, rad);
  }

  /// <summary>
  /// Replaces the GC_MillTool tip radius with the native tangent-mill value. The same overload
  /// pairing holds here.
  /// </summary>
  public override double GetTipRad(bool bAsPartUnits) {
    double ret = APIPINVOKE.GC_TangentMill_GetTipRad__SWIG_0(swigCPtr, bAsPartUnits);
    return ret;
  }

  public override double GetTipRad() {
    double ret = APIPINVOKE.GC_TangentMill_GetTipRad__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// tip_rad is passed to native code unchecked.
  /// </summary>
  public override void SetTipRad(double tip_rad) {
    APIPINVOKE.GC_TangentMill_SetTipRad(swigCPtr, tip_rad);
  }

  public override void CreateProfile(global::System.IntPtr path) {
    APIPINVOKE.GC_TangentMill_CreateProfile(swigCPtr, path);
  }

  /// <summary>
  /// A null ptr becomes a zero handle through getCPtr.
  /// </summary>
  public override void PreserveData(GC_LantalinTool ptr) {
    APIPINVOKE.GC_TangentMill_PreserveData(swigCPtr, GC_LantalinTool.getCPtr(ptr));
  }

  /// <summary>
  /// Returns the native result unchanged.
  /// </summary>
  public override bool SupportOptions() {
    return APIPINVOKE.GC_TangentMill_SupportOptions(swigCPtr);
  }

  public override gc_teToolTypes GetObjectType() {
    return (gc_teToolTypes)APIPINVOKE.GC_TangentMill_GetObjectType(swigCPtr);
  }

  public override global::System.IntPtr GetTypePtr() {
    global::System.IntPtr ret = APIPINVOKE.GC_TangentMill_GetTypePtr(swigCPtr);
    return ret;
  }

}

}
