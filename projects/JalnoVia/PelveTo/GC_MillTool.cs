/*
 * Wraps a native mill tool, adding spindle direction and two separate orientation settings to
 * GC_MillToolBase and exposing a GC_VectorOrientedTool view. Each call forwards swigCPtr to
 * APIPINVOKE, with enums cast to int and back. Dispose frees this level's native object once, then
 * always calls base.Dispose for the base handle.
 */
namespace JalnoVia.PelveTo {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public class GC_MillTool : GC_MillToolBase, GC_VectorOrientedTool {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base keeps the upcast pointer, while swigCPtr keeps this type's pointer for the calls
  /// below.
  /// </summary>
  internal GC_MillTool(IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_MillTool_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GC_MillTool obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_MillTool(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  
  [EditorBrowsable(EditorBrowsableState.Never)]
  HandleRef GC_VectorOrientedTool.GetInterfaceCPtr() {
    // The interface pointer comes from the native side and may differ from swigCPtr.
    return new HandleRef(this, APIPINVOKE.GC_MillTool_GC_VectorOrientedTool_GetInterfaceCPtr(swigCPtr.Handle));
  }

  public override gc_teDirection GetSpindleDir() {
    return (gc_teDirection)APIPINVOKE.GC_MillTool_GetSpindleDir(swigCPtr);
  }

  public override void SetSpindleDir(gc_teDirection dir) {
    APIPINVOKE.GC_MillTool_SetSpindleDir(swigCPtr, (int)dir);
  }

  /// <summary>
  /// Not virtual, unlike GetVectorOrientation, and it uses a separate native entry, so the two
  /// orientations are read separately.
  /// </summary>
  public gc_teMTlOrient GetOrientation() {
    return (gc_teMTlOrient)APIPINVOKE.GC_MillTool_GetOrientation(swigCPtr);
  }

  public void SetOrientation(gc_teMTlOrient orient) {
    APIPINVOKE.GC_MillTool_SetOrientation(swigCPtr, (int)orient);
  }

  public virtual gc_teMTlOrient GetVectorOrientation() {
    return (gc_teMTlOrient)APIPINVOKE.GC_MillTool_GetVectorOrientation(swigCPtr);
  }

  public virtual void SetVectorOrientation(gc_teMTlOrient orient) {
    APIPINVOKE.GC_MillTool_SetVectorOrientation(swigCPtr, (int)orient);
  }

  public override void PreserveData(GC_LantalinTool ptr) {
    APIPINVOKE.GC_MillTool_PreserveData(swigCPtr, GC_LantalinTool.getCPtr(ptr));
  }
}

}
