/*
 * Root wrapper for a native vector-oriented tool. It owns its ownership flag, frees the native
 * object through Dispose or the finalizer, and exposes an interface pointer plus the orientation
 * getter and setter.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace JalnoVia.PelveTo {
public class GC_VectorOrientedToolSwigImpl : GC_VectorOrientedTool, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal GC_VectorOrientedToolSwigImpl(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GC_VectorOrientedToolSwigImpl obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer passes false, so only the native object is released when the wrapper is
  /// collected undisposed.
  /// </summary>
  ~GC_VectorOrientedToolSwigImpl() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose the finalizer is suppressed, since the native object is already
    // released.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_VectorOrientedToolSwigImpl(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Hidden from editor completion. Asks native code for this object's interface pointer and wraps
  /// it with this, so the wrapper stays reachable while it is in use.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  HandleRef GC_VectorOrientedTool.GetInterfaceCPtr() {
    return new HandleRef(this, APIPINVOKE.GC_VectorOrientedToolSwigImpl_GC_VectorOrientedTool_GetInterfaceCPtr(swigCPtr.Handle));
  }

  public virtual gc_teMTlOrient GetVectorOrientation() {
    return (gc_teMTlOrient)APIPINVOKE.GC_VectorOrientedToolSwigImpl_GetVectorOrientation(swigCPtr);
  }

  public virtual void SetVectorOrientation(gc_teMTlOrient orient) {
    APIPINVOKE.GC_VectorOrientedToolSwigImpl_SetVectorOrientation(swigCPtr, (int)orient);
  }
}

}
