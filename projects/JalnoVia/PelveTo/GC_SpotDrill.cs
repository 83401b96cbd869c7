/*
 * Wraps a native spot drill derived from GC_Drill, forwarding profile, data-copy, option and type
 * calls through APIPINVOKE using swigCPtr. The default constructor and the copy constructor each
 * create a new native object that this wrapper owns and deletes once on Dispose.
 */
namespace JalnoVia.PelveTo {

public class GC_SpotDrill : GC_Drill {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  internal GC_SpotDrill(global::System.IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_SpotDrill_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(GC_SpotDrill obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The flag is cleared before the delete so that disposing twice frees the object once.
  /// base.Dispose runs every time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_SpotDrill(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public GC_SpotDrill() : this(APIPINVOKE.new_GC_SpotDrill__SWIG_0(), true) {
  }

  /// <summary>
  /// Copy constructor: the handle of other goes to native code, or a zero handle if other is null.
  /// The new wrapper already owns the result before the pending-exception check, so a native error
  /// is rethrown only after that object exists.
  /// </summary>
  public GC_SpotDrill(GC_SpotDrill other) : this(APIPINVOKE.new_GC_SpotDrill__SWIG_1(GC_SpotDrill.getCPtr(other)), true) {
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  public static readonly gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_SpotDrill_type_get();
  public override void CreateProfile(global::System.IntPtr path) {
    APIPINVOKE.GC_SpotDrill_CreateProfile(swigCPtr, path);
  }

  /// <summary>
  /// A null ptr is passed to native code as a zero handle.
  /// </summary>
  public override void PreserveData(GC_LantalinTool ptr) {
    APIPINVOKE.GC_SpotDrill_PreserveData(swigCPtr, GC_LantalinTool.getCPtr(ptr));
  }

  public override bool SupportOptions() {
    return APIPINVOKE.GC_SpotDrill_SupportOptions(swigCPtr);
  }

  public override gc_teToolTypes GetObjectType() {
    return (gc_teToolTypes)APIPINVOKE.GC_SpotDrill_GetObjectType(swigCPtr);
  }

  public override global::System.IntPtr GetTypePtr() {
    global::System.IntPtr ret = APIPINVOKE.GC_SpotDrill_GetTypePtr(swigCPtr);
    return ret;
  }
}

}
