/*
 * Wraps a native stepped shank derived from GC_MillAdvShank. Unlike the tool wrappers, it reports
 * a gc_teShankType, copies data from a GC_MillShank, and builds its profile from an overall length
 * as well as a path. Both public constructors create an owned native object, and Dispose deletes
 * it at most once.
 */
namespace JalnoVia.PelveTo {

public class GC_SteppedShank : GC_MillAdvShank {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  internal GC_SteppedShank(global::System.IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_SteppedShank_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(GC_SteppedShank obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership is cleared before the delete, so disposing twice frees the object once. base.Dispose
  /// always follows.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_SteppedShank(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public GC_SteppedShank() : this(APIPINVOKE.new_GC_SteppedShank__SWIG_0(), true) {
  }

  /// <summary>
  /// neck_rad, neck_len and shank_rad reach native code in that order and are not checked here.
  /// </summary>
  public GC_SteppedShank(double neck_rad, double neck_len, double shank_rad) : this(APIPINVOKE.new_GC_SteppedShank__SWIG_1(neck_rad, neck_len, shank_rad), true) {
  }

  public static readonly gc_teShankType type = (gc_teShankType)APIPINVOKE.GC_SteppedShank_type_get();
  public override gc_teShankType GetObjectType() {
    return (gc_teShankType)APIPINVOKE.GC_SteppedShank_GetObjectType(swigCPtr);
  }

  /// <summary>
  /// A null ptr reaches native code as a zero handle.
  /// </summary>
  public override void PreserveData(GC_MillShank ptr) {
    APIPINVOKE.GC_SteppedShank_PreserveData(swigCPtr, GC_MillShank.getCPtr(ptr));
  }

  /// <summary>
  /// path and overall_length are both passed through unchanged.
  /// </summary>
  public override void CreateProfile(global::System.IntPtr path, double overall_length) {
    APIPINVOKE.GC_SteppedShank_CreateProfile(swigCPtr, path, overall_length);
  }

}

}
