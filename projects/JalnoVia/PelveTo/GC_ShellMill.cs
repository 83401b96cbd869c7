/*
 * Wraps a native shell mill derived from GC_EndMill. Its profile, option, type and shank-sync
 * overrides go to the GC_ShellMill native entry points through the handle in swigCPtr. Both public
 * constructors create a new native object and own it. Disposal deletes that object at most once
 * and then hands over to the base.
 */
namespace JalnoVia.PelveTo {

public class GC_ShellMill : GC_EndMill {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  internal GC_ShellMill(global::System.IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_ShellMill_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(GC_ShellMill obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The ownership flag is cleared before the delete, so a second Dispose deletes nothing. The
  /// handle is zeroed even when this wrapper does not own the object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_ShellMill(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public GC_ShellMill() : this(APIPINVOKE.new_GC_ShellMill__SWIG_0(), true) {
  }

  /// <summary>
  /// The five dimensions reach native code in the order rad, len, shank_rad, tool_len, btm_crn_rad.
  /// None is checked here.
  /// </summary>
  public GC_ShellMill(double rad, double len, double shank_rad, double tool_len, double btm_crn_rad) : this(APIPINVOKE.new_GC_ShellMill__SWIG_1(rad, len, shank_rad, tool_len, btm_crn_rad), true) {
  }

  public static readonly gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_ShellMill_type_get();
  public override void CreateProfile(global::System.IntPtr path) {
    APIPINVOKE.GC_ShellMill_CreateProfile(swigCPtr, path);
  }

  public override bool SupportOptions() {
    return APIPINVOKE.GC_ShellMill_SupportOptions(swigCPtr);
  }

  public override gc_teToolTypes GetObjectType() {
    return (gc_teToolTypes)APIPINVOKE.GC_ShellMill_GetObjectType(swigCPtr);
  }

  public override global::System.IntPtr GetTypePtr() {
    global::System.IntPtr ret = APIPINVOKE.GC_ShellMill_GetTypePtr(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns the native result unchanged.
  /// </summary>
  public override bool SyncShankNFluteRad() {
    return APIPINVOKE.GC_ShellMill_SyncShankNFluteRad(swigCPtr);
  }
}

}
