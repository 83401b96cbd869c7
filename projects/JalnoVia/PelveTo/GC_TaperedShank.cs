/*
 * Wraps a native tapered shank used with advanced mill shanks, exposing taper angle and taper
 * length as forwarding calls on a stored handle. One constructor builds the native shank from four
 * shape values, and the other builds a default one. Both constructors own the result.
 * CreateProfile overrides the base shank's profile builder and passes an overall length along with
 * a raw path pointer. Dispose frees the native shank once and then disposes the base wrapper.
 */
namespace JalnoVia.PelveTo {
using System;
using System.Runtime.InteropServices;

public class GC_TaperedShank : GC_MillAdvShank {
  /// <summary>
  /// Native pointer for this level of the hierarchy. The base class stores a separately upcast
  /// copy.
  /// </summary>
  private HandleRef swigCPtr;

  internal GC_TaperedShank(IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_TaperedShank_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GC_TaperedShank obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The owner flag is cleared first so base.Dispose sees it false, and the handle is zeroed so
  /// later calls carry a null pointer.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_TaperedShank(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The four values go to native code unchanged and in this order: taper, neck_rad, neck_len,
  /// top_rad. Swapping arguments at a call site is not caught here.
  /// </summary>
  public GC_TaperedShank(double taper, double neck_rad, double neck_len, double top_rad) : this(APIPINVOKE.new_GC_TaperedShank__SWIG_0(taper, neck_rad, neck_len, top_rad), true) {
  }

  public GC_TaperedShank() : this(APIPINVOKE.new_GC_TaperedShank__SWIG_1(), true) {
  }

  public override gc_teShankType GetObjectType() {
    return (gc_teShankType)APIPINVOKE.GC_TaperedShank_GetObjectType(swigCPtr);
  }

  public override void PreserveData(GC_MillShank ptr) {
    // A null shank is sent as a zero pointer through getCPtr.
    APIPINVOKE.GC_TaperedShank_PreserveData(swigCPtr, GC_MillShank.getCPtr(ptr));
  }

  public virtual double GetTaperAngle() {
    return APIPINVOKE.GC_TaperedShank_GetTaperAngle(swigCPtr);
  }

  public virtual void SetTaperAngle(double taper) {
    APIPINVOKE.GC_TaperedShank_SetTaperAngle(swigCPtr, taper);
  }

  /// <summary>
  /// No unit flag is taken on the setter. Only the getter offers the explicit part-units overload.
  /// </summary>
  public virtual void SetTaperLen(double len) {
    APIPINVOKE.GC_TaperedShank_SetTaperLen(swigCPtr, len);
  }

  public virtual double GetTaperLen(bool bAsPartUnits) {
    return APIPINVOKE.GC_TaperedShank_GetTaperLen__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual double GetTaperLen() {
    return APIPINVOKE.GC_TaperedShank_GetTaperLen__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// path is passed raw rather than through a HandleRef, and overall_length is forwarded unchanged.
  /// </summary>
  public override void CreateProfile(IntPtr path, double overall_length) {
    APIPINVOKE.GC_TaperedShank_CreateProfile(swigCPtr, path, overall_length);
  }

  /// <summary>
  /// Read once from native code at type initialization.
  /// </summary>
  public static readonly gc_teShankType type = (gc_teShankType)APIPINVOKE.GC_TaperedShank_type_get();
}

}
