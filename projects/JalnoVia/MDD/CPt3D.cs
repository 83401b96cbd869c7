/*
 * Wraps a native three-component point with h, v and d values that are read and written by one
 * native call per property access. The parameterless constructor creates an owned object, and
 * Dispose deletes it once, then zeroes the handle. coords exposes the data as a raw double-pointer
 * wrapper. CTGDef.get_rot_align_vec returns instances of this class that it does not own.
 */
namespace JalnoVia.MDD {

using System;
using System.Runtime.InteropServices;

public class CPt3D : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CPt3D(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(CPt3D obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~CPt3D() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Clearing ownership before delete_CPt3D keeps a later Dispose or the finalizer from
        // deleting the same point again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_CPt3D(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public double h {
    set {
      APIPINVOKE.CPt3D_h_set(swigCPtr, value);
    } 
    get {
      return APIPINVOKE.CPt3D_h_get(swigCPtr);
    } 
  }

  public double v {
    set {
      APIPINVOKE.CPt3D_v_set(swigCPtr, value);
    } 
    get {
      return APIPINVOKE.CPt3D_v_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Same pattern as h and v: nothing is cached, so each access is a separate native call.
  /// </summary>
  public double d {
    set {
      APIPINVOKE.CPt3D_d_set(swigCPtr, value);
    } 
    get {
      return APIPINVOKE.CPt3D_d_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Ownership is true, so this wrapper deletes the point it created.
  /// </summary>
  public CPt3D() : this(APIPINVOKE.new_CPt3D(), true) {
  }

  public SWIGTYPE_p_double coords() {
    global::System.IntPtr cPtr = APIPINVOKE.CPt3D_coords__SWIG_0(swigCPtr);
    // A zero pointer gives null, and any other pointer is wrapped with ownership false.
    return (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
  }

}

}
