/*
 * Wraps a native pairing of a string name with an integer flow number, read and written through
 * the name and flow properties. String transfers in either direction, and the two-argument
 * constructor, check for a pending exception right after the native call and throw it. ParkLocID
 * exposes one of these through its axis_set_id property.
 */
namespace JalnoVia.MDD {

using System;
using System.Runtime.InteropServices;

public class FlowAxisSetID : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal FlowAxisSetID(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(FlowAxisSetID obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~FlowAxisSetID() {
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
          APIPINVOKE.delete_FlowAxisSetID(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The getter stores the string before the pending check, so a failed read throws rather than
  /// returning a partial value.
  /// </summary>
  public string name {
    set {
      APIPINVOKE.FlowAxisSetID_name_set(swigCPtr, value);
      if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = APIPINVOKE.FlowAxisSetID_name_get(swigCPtr);
      if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int flow {
    set {
      APIPINVOKE.FlowAxisSetID_flow_set(swigCPtr, value);
    } 
    get {
      return APIPINVOKE.FlowAxisSetID_flow_get(swigCPtr);
    } 
  }

  public FlowAxisSetID() : this(APIPINVOKE.new_FlowAxisSetID__SWIG_0(), true) {
  }

  /// <summary>
  /// The chained constructor has already wrapped the returned pointer as owned before the check
  /// runs. An exception thrown here therefore leaves that wrapper for the finalizer to dispose.
  /// </summary>
  public FlowAxisSetID(string the_name, int the_flow) : this(APIPINVOKE.new_FlowAxisSetID__SWIG_1(the_name, the_flow), true) {
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
