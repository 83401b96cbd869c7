/*
 * Wraps a native rigid tap over the tap base. It adds only construction, data copying and type
 * identification. The instance from the public constructor owns its native object and deletes it
 * on Dispose before the base releases its own handle.
 */
namespace JalnoVia.PelveTo {

using System;
using System.Runtime.InteropServices;

public class GC_RigidTap : GC_Tap {
  private HandleRef swigCPtr;

  internal GC_RigidTap(IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_RigidTap_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GC_RigidTap obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_RigidTap(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Native defaults define all tap dimensions; the wrapper owns the result.
  /// </summary>
  public GC_RigidTap() : this(APIPINVOKE.new_GC_RigidTap(), true) {
  }

  public override void PreserveData(GC_LantalinTool ptr) {
    APIPINVOKE.GC_RigidTap_PreserveData(swigCPtr, GC_LantalinTool.getCPtr(ptr));
  }

  public override gc_teToolTypes GetObjectType() {
    return (gc_teToolTypes)APIPINVOKE.GC_RigidTap_GetObjectType(swigCPtr);
  }

  public override IntPtr GetTypePtr() {
    return APIPINVOKE.GC_RigidTap_GetTypePtr(swigCPtr);
  }

  /// <summary>
  /// Read from native code once, when the class is initialised.
  /// </summary>
  public static readonly gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_RigidTap_type_get();
}

}
