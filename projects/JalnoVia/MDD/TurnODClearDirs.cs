namespace JalnoVia.MDD {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Outer-diameter clearance directions for turning.
/// </summary>
public class TurnODClearDirs : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false the clearance directions belong to another native object, and Dispose
  /// only drops the pointer here.
  /// </summary>
  internal TurnODClearDirs(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TurnODClearDirs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TurnODClearDirs() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Ownership is cleared before delete_TurnODClearDirs and the handle zeroed afterwards, so the
  /// native object is freed at most once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_TurnODClearDirs(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public TurnODClearDirs() : this(APIPINVOKE.new_TurnODClearDirs(), true) {
  }
}

}
