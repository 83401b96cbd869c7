/*
 * Wraps a native straight shank derived from GC_MillShank, and forwards its type and data-copy
 * calls through swigCPtr. Both public constructors create a native object that this wrapper owns
 * and deletes at most once on Dispose.
 */
namespace JalnoVia.PelveTo {

public class GC_StraightShank : GC_MillShank {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  internal GC_StraightShank(global::System.IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_StraightShank_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(GC_StraightShank obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The flag is cleared before the delete to prevent a double free, and the base disposes
  /// afterwards.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_StraightShank(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public GC_StraightShank() : this(APIPINVOKE.new_GC_StraightShank__SWIG_0(), true) {
  }

  /// <summary>
  /// rad goes to native code unchecked.
  /// </summary>
  public GC_StraightShank(double rad) : this(APIPINVOKE.new_GC_StraightShank__SWIG_1(rad), true) {
  }

  public static readonly gc_teShankType type = (gc_teShankType)APIPINVOKE.GC_StraightShank_type_get();
  public override gc_teShankType GetObjectType() {
    return (gc_teShankType)APIPINVOKE.GC_StraightShank_GetObjectType(swigCPtr);
  }

  /// <summary>
  /// getCPtr passes a zero handle when ptr is null.
  /// </summary>
  public override void PreserveData(GC_MillShank ptr) {
    APIPINVOKE.GC_StraightShank_PreserveData(swigCPtr, GC_MillShank.getCPtr(ptr));
  }
}

}
