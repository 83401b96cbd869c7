namespace JalnoVia.MDD {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// One tool position of a tool group.
/// </summary>
public class CToolPos : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// When cMemoryOwn is false the native tool position belongs elsewhere, and Dispose only drops
  /// the pointer.
  /// </summary>
  internal CToolPos(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CToolPos obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CToolPos() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Ownership is cleared before the delete and the handle zeroed after, so Dispose and the
  /// finalizer together free the native object at most once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_CToolPos(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CToolPos() : this(APIPINVOKE.new_CToolPos(), true) {
  }
}

}
