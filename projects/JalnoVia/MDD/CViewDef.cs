namespace JalnoVia.MDD {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The machine simulation views of a machine definition.
/// </summary>
public class CViewDef : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// A false cMemoryOwn leaves the native views with their owner; this wrapper then never deletes
  /// them.
  /// </summary>
  internal CViewDef(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CViewDef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CViewDef() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Ownership is dropped before delete_CViewDef and the handle zeroed after, so repeated Dispose
  /// or a later finalizer frees nothing twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_CViewDef(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CViewDef() : this(APIPINVOKE.new_CViewDef(), true) {
  }
}

}
