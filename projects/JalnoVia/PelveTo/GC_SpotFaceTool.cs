/*
 * Wraps a native spot-face tool derived from GC_EndMill. Profile, data-copy and type calls go to
 * the GC_SpotFaceTool native entry points through swigCPtr. The public constructor creates an
 * owned native object, and Dispose deletes it at most once.
 */
namespace JalnoVia.PelveTo {

public class GC_SpotFaceTool : GC_EndMill {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  internal GC_SpotFaceTool(global::System.IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_SpotFaceTool_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(GC_SpotFaceTool obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership is cleared before the delete so repeated disposal cannot free twice. The handle is
  /// then zeroed and base.Dispose runs.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_SpotFaceTool(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public GC_SpotFaceTool() : this(APIPINVOKE.new_GC_SpotFaceTool(), true) {
  }

  public static readonly gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_SpotFaceTool_type_get();
  public override void CreateProfile(global::System.IntPtr path) {
    APIPINVOKE.GC_SpotFaceTool_CreateProfile(swigCPtr, path);
  }

  /// <summary>
  /// getCPtr sends a zero handle when ptr is null.
  /// </summary>
  public override void PreserveData(GC_LantalinTool ptr) {
    APIPINVOKE.GC_SpotFaceTool_PreserveData(swigCPtr, GC_LantalinTool.getCPtr(ptr));
  }

  /// <summary>
  /// The native code is cast to gc_teToolTypes unchecked.
  /// </summary>
  public override gc_teToolTypes GetObjectType() {
    return (gc_teToolTypes)APIPINVOKE.GC_SpotFaceTool_GetObjectType(swigCPtr);
  }

  public override global::System.IntPtr GetTypePtr() {
    global::System.IntPtr ret = APIPINVOKE.GC_SpotFaceTool_GetTypePtr(swigCPtr);
    return ret;
  }
}

}
