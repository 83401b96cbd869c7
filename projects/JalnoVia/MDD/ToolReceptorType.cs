namespace JalnoVia.MDD {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Kind and size of a tool receptor (turret block, rectangular or round shank), made by the API.Make*ReceptorType functions.
/// </summary>
public class ToolReceptorType : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Objects from the API.Make*ReceptorType functions arrive through this constructor; cMemoryOwn
  /// decides whether Dispose deletes the native object.
  /// </summary>
  internal ToolReceptorType(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ToolReceptorType obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ToolReceptorType() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Ownership is given up before the delete and the handle zeroed after, so calling Dispose again,
  /// or the finalizer, frees nothing further.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_ToolReceptorType(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ToolReceptorType() : this(APIPINVOKE.new_ToolReceptorType(), true) {
  }
}

}
