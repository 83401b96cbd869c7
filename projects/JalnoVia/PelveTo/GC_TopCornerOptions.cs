/*
 * Wraps a native options object that holds a top corner radius. Its getters and setters forward to
 * APIPINVOKE. The base class receives an upcast pointer, and Dispose deletes the native object
 * only if this wrapper owns it.
 */
using System.Runtime.InteropServices;

namespace JalnoVia.PelveTo {

public class GC_TopCornerOptions : GC_NonCuttionOptions {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the upcast pointer, and this class keeps the original one.
  /// </summary>
  internal GC_TopCornerOptions(global::System.IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_TopCornerOptions_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GC_TopCornerOptions obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_TopCornerOptions(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public GC_TopCornerOptions() : this(APIPINVOKE.new_GC_TopCornerOptions(), true) {
  }

  public double GetTopCornerRad(bool bAsPartUnits) {
    return APIPINVOKE.GC_TopCornerOptions_GetTopCornerRad__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public double GetTopCornerRad() {
    return APIPINVOKE.GC_TopCornerOptions_GetTopCornerRad__SWIG_1(swigCPtr);
  }

  public void SetTopCornerRad(double rad) {
    APIPINVOKE.GC_TopCornerOptions_SetTopCornerRad(swigCPtr, rad);
  }

  /// <summary>
  /// A null ptr becomes a zero pointer through getCPtr before the native call.
  /// </summary>
  public override void PreserveData(GC_MillOptions ptr) {
    APIPINVOKE.GC_TopCornerOptions_PreserveData(swigCPtr, GC_MillOptions.getCPtr(ptr));
  }

  public override gc_teOptionsType GetObjectType() {
    return (gc_teOptionsType)APIPINVOKE.GC_TopCornerOptions_GetObjectType(swigCPtr);
  }

  /// <summary>
  /// Fetched once from native code at class initialization.
  /// </summary>
  public static readonly gc_teOptionsType type = (gc_teOptionsType)APIPINVOKE.GC_TopCornerOptions_type_get();
}

}
