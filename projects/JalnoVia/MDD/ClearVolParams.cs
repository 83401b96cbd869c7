/*
 * Holds one double and two bool values in a native object; each property getter and setter reads
 * or writes its field through its own APIPINVOKE call on swigCPtr. The parameterless constructor
 * creates the native object and owns it. Dispose or the finalizer deletes it at most once, then
 * zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace JalnoVia.MDD {

public class ClearVolParams : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ClearVolParams(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(ClearVolParams obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ClearVolParams() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the object was already disposed or never held a native pointer, so
      // nothing is released.
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_ClearVolParams(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public double tol_pct {
    set {
      APIPINVOKE.ClearVolParams_tol_pct_set(swigCPtr, value);
    } 
    get {
      return APIPINVOKE.ClearVolParams_tol_pct_get(swigCPtr);
    } 
  }

  public bool straight_in_machine_space {
    set {
      APIPINVOKE.ClearVolParams_straight_in_machine_space_set(swigCPtr, value);
    } 
    get {
      return APIPINVOKE.ClearVolParams_straight_in_machine_space_get(swigCPtr);
    } 
  }

  public bool use_delta_for_cyls {
    set {
      APIPINVOKE.ClearVolParams_use_delta_for_cyls_set(swigCPtr, value);
    } 
    get {
      return APIPINVOKE.ClearVolParams_use_delta_for_cyls_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Passes true for ownership, so this instance later deletes the native object it created.
  /// </summary>
  public ClearVolParams() : this(APIPINVOKE.new_ClearVolParams(), true) {
  }

}

}
