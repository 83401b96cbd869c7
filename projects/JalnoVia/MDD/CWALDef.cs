namespace JalnoVia.MDD {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Work-area limit entry of a machine definition, reached through wal_begin/wal_end.
/// </summary>
public class CWALDef : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Entries reached through wal_begin/wal_end may come in with cMemoryOwn false; those are never
  /// deleted here.
  /// </summary>
  internal CWALDef(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CWALDef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CWALDef() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Clearing swigCMemOwn before the delete and the handle after means a second Dispose or the
  /// finalizer finds nothing left to free.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_CWALDef(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CWALDef() : this(APIPINVOKE.new_CWALDef(), true) {
  }
}

}
