/*
 * Wraps a native identifier made of a name string and a FlowAxisSetID. String reads and writes,
 * and the two-argument constructor, throw any exception left pending by the native call.
 * axis_set_id hands out a non-owning view of the embedded FlowAxisSetID, so that view must not be
 * used after this wrapper is disposed.
 */
namespace JalnoVia.MDD {

using System;
using System.Runtime.InteropServices;

public class ParkLocID : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ParkLocID(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ParkLocID obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ParkLocID() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_ParkLocID(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string name {
    set {
      APIPINVOKE.ParkLocID_name_set(swigCPtr, value);
      if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // The string is held until the pending check runs, so an error surfaces as a throw instead
      // of a returned value.
      string ret = APIPINVOKE.ParkLocID_name_get(swigCPtr);
      if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The setter passes the FlowAxisSetID's handle, or a zero handle for null. The getter returns a
  /// fresh non-owning wrapper each call, or null when the pointer is zero.
  /// </summary>
  public FlowAxisSetID axis_set_id {
    set {
      APIPINVOKE.ParkLocID_axis_set_id_set(swigCPtr, FlowAxisSetID.getCPtr(value));
    } 
    get {
      IntPtr cPtr = APIPINVOKE.ParkLocID_axis_set_id_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new FlowAxisSetID(cPtr, false);
    } 
  }

  public ParkLocID() : this(APIPINVOKE.new_ParkLocID__SWIG_0(), true) {
  }

  /// <summary>
  /// A null the_set_id is sent as a zero handle. The owned wrapper already exists when the pending
  /// check throws.
  /// </summary>
  public ParkLocID(string the_name, FlowAxisSetID the_set_id) : this(APIPINVOKE.new_ParkLocID__SWIG_1(the_name, FlowAxisSetID.getCPtr(the_set_id)), true) {
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
