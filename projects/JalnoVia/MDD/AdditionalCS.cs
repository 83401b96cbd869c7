/*
 * Wraps a native object held as a pointer and forwards every property and method to APIPINVOKE
 * entry points. The ownership flag given at construction decides whether disposal or finalization
 * deletes the native object, and calls that check afterwards rethrow any exception the native side
 * left pending.
 */
using System;
using System.Runtime.InteropServices;

namespace JalnoVia.MDD {

public class AdditionalCS : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True for instances made by the public constructors, which own the native object they create.
  /// </summary>
  protected bool swigCMemOwn;

  internal AdditionalCS(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AdditionalCS obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AdditionalCS() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes explicit disposal with finalization; zeroing the handle makes repeat
    // calls do nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_AdditionalCS(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string name {
    set {
      APIPINVOKE.AdditionalCS_name_set(swigCPtr, value);
      if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = APIPINVOKE.AdditionalCS_name_get(swigCPtr);
      if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public AdditionalCS() : this(APIPINVOKE.new_AdditionalCS__SWIG_0(), true) {
  }

  public AdditionalCS(string the_name) : this(APIPINVOKE.new_AdditionalCS__SWIG_1(the_name), true) {
  }

  public trMatrix get_mx() {
    // The returned matrix does not own its native memory, so disposing it never deletes it.
    return new trMatrix(APIPINVOKE.AdditionalCS_get_mx(swigCPtr), false);
  }

  public void set_mx(trMatrix matrix) {
    APIPINVOKE.AdditionalCS_set_mx(swigCPtr, trMatrix.getCPtr(matrix));
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CPt3D get_h_vec() {
    // Returned vectors own their native objects, so disposing them deletes those objects.
    return new CPt3D(APIPINVOKE.AdditionalCS_get_h_vec(swigCPtr), true);
  }

  public CPt3D get_v_vec() {
    return new CPt3D(APIPINVOKE.AdditionalCS_get_v_vec(swigCPtr), true);
  }

  public void set_vecs(CPt3D h_vec, CPt3D v_vec) {
    APIPINVOKE.AdditionalCS_set_vecs(swigCPtr, CPt3D.getCPtr(h_vec), CPt3D.getCPtr(v_vec));
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
