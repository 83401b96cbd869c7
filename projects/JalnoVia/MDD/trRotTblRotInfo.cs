namespace JalnoVia.MDD {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Rotary table rotation settings of a machine definition.
/// </summary>
public class trRotTblRotInfo : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// When cMemoryOwn is false the table settings stay with their owner, and Dispose only forgets
  /// the pointer.
  /// </summary>
  internal trRotTblRotInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(trRotTblRotInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~trRotTblRotInfo() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Ownership is given up before delete_trRotTblRotInfo and the handle zeroed after, so a second
  /// Dispose or the finalizer frees nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_trRotTblRotInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public trRotTblRotInfo() : this(APIPINVOKE.new_trRotTblRotInfo(), true) {
  }
}

}
