namespace JalnoVia.MDD {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Rotary head rotation settings of a machine definition.
/// </summary>
public class teRotHeadRotInfo : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false the rotation settings belong to their machine definition, and this
  /// wrapper never deletes them.
  /// </summary>
  internal teRotHeadRotInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(teRotHeadRotInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~teRotHeadRotInfo() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The flag is cleared before delete_teRotHeadRotInfo and the handle zeroed after, so Dispose
  /// followed by the finalizer frees once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_teRotHeadRotInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public teRotHeadRotInfo() : this(APIPINVOKE.new_teRotHeadRotInfo(), true) {
  }
}

}
