/*
 * Wraps a native rough end mill over the end-mill base. It overrides profile creation, data
 * copying and type queries, and each override forwards to its own native entry point. The public
 * constructor creates an owning native object that is freed on Dispose.
 */
namespace JalnoVia.PelveTo {

using System;
using System.Runtime.InteropServices;
        
public class GC_RoughEndMill : GC_EndMill {
  private HandleRef swigCPtr;

  internal GC_RoughEndMill(IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_RoughEndMill_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GC_RoughEndMill obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The ownership flag is cleared before deletion, so repeated Dispose calls skip the delete and
  /// only reach the base.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_RoughEndMill(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public GC_RoughEndMill() : this(APIPINVOKE.new_GC_RoughEndMill(), true) {
  }

  /// <summary>
  /// The path pointer goes to native code as given; the caller manages what it refers to.
  /// </summary>
  public override void CreateProfile(IntPtr path) {
    APIPINVOKE.GC_RoughEndMill_CreateProfile(swigCPtr, path);
  }

  public override void PreserveData(GC_LantalinTool ptr) {
    APIPINVOKE.GC_RoughEndMill_PreserveData(swigCPtr, GC_LantalinTool.getCPtr(ptr));
  }

  public override gc_teToolTypes GetObjectType() {
    return (gc_teToolTypes)APIPINVOKE.GC_RoughEndMill_GetObjectType(swigCPtr);
  }

  public override IntPtr GetTypePtr() {
    return APIPINVOKE.GC_RoughEndMill_GetTypePtr(swigCPtr);
  }

  /// <summary>
  /// Fetched from native code once at type initialisation.
  /// </summary>
  public static readonly gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_RoughEndMill_type_get();
}

}
