/*
 * Wraps a native two-component point whose h and v values are stored only in native memory. Every
 * property get or set is its own native call, so reading h twice crosses into native code twice.
 * The parameterless constructor creates an owned object that Dispose deletes. coords returns a raw
 * double-pointer wrapper to the point's data.
 */
namespace JalnoVia.MDD {

using System;
using System.Runtime.InteropServices;

public class CPt2D : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CPt2D(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(CPt2D obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~CPt2D() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Ownership is cleared before delete_CPt2D, and the handle is then zeroed, so repeated
        // Dispose calls are harmless.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_CPt2D(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// There is no managed cache, so each get reads the current native value and each set writes
  /// straight through.
  /// </summary>
  public double h {
    set {
      APIPINVOKE.CPt2D_h_set(swigCPtr, value);
    } 
    get {
      return APIPINVOKE.CPt2D_h_get(swigCPtr);
    } 
  }

  public double v {
    set {
      APIPINVOKE.CPt2D_v_set(swigCPtr, value);
    } 
    get {
      return APIPINVOKE.CPt2D_v_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Ownership is true, so this wrapper deletes the point when disposed or finalized.
  /// </summary>
  public CPt2D() : this(APIPINVOKE.new_CPt2D(), true) {
  }

  public SWIGTYPE_p_double coords() {
    global::System.IntPtr cPtr = APIPINVOKE.CPt2D_coords__SWIG_0(swigCPtr);
    // A zero result becomes null. Otherwise the pointer is wrapped with ownership false, so
    // disposing that wrapper frees nothing.
    return (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
  }

}

}
