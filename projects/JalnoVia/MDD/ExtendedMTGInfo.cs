/*
 * Wraps a native object that keeps, for each integer flow, a list of axis names and a list of
 * location names. Each instance holds a handle to the native object and a flag saying whether it
 * owns that object. Every method forwards to an APIPINVOKE entry with the handle. The public
 * constructors create an owned native object, either empty or copied from another wrapper. Calls
 * that take a string or another wrapper check for a pending exception right after the native call
 * and throw it.
 */
namespace JalnoVia.MDD {

using System;
using System.Runtime.InteropServices;

public class ExtendedMTGInfo : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable while a native call that uses the pointer is running;
  /// Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object. Wrappers built with cMemoryOwn false, such as
  /// the one MTGConfig.extended_info returns, never delete it.
  /// </summary>
  protected bool swigCMemOwn;

  internal ExtendedMTGInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ExtendedMTGInfo obj) {
    // A null wrapper maps to a zero handle, so passing null to swap or to the copy constructor
    // sends a null pointer to the native side.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ExtendedMTGInfo() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock and the zero-handle test make repeated disposal harmless: the first call deletes the
  /// object if owned and zeroes the handle, and later calls find zero and do nothing. Ownership is
  /// cleared before the delete, so the delete cannot run twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_ExtendedMTGInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ExtendedMTGInfo() : this(APIPINVOKE.new_ExtendedMTGInfo__SWIG_0(), true) {
  }

  public ExtendedMTGInfo(ExtendedMTGInfo that) : this(APIPINVOKE.new_ExtendedMTGInfo__SWIG_1(ExtendedMTGInfo.getCPtr(that)), true) {
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void swap(ExtendedMTGInfo that) {
    APIPINVOKE.ExtendedMTGInfo_swap(swigCPtr, ExtendedMTGInfo.getCPtr(that));
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void clear() {
    APIPINVOKE.ExtendedMTGInfo_clear(swigCPtr);
  }

  public void clear_flow_axes(int flow) {
    APIPINVOKE.ExtendedMTGInfo_clear_flow_axes(swigCPtr, flow);
  }

  public bool add_flow_axis(int flow, string axis_name) {
    // The result is held until the pending-exception check runs, so a failure raised by the native
    // add throws instead of returning a value.
    bool ret = APIPINVOKE.ExtendedMTGInfo_add_flow_axis(swigCPtr, flow, axis_name);
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int num_flow_axes(int flow) {
    return APIPINVOKE.ExtendedMTGInfo_num_flow_axes(swigCPtr, flow);
  }

  public string get_flow_axis(int flow, int ix) {
    return APIPINVOKE.ExtendedMTGInfo_get_flow_axis(swigCPtr, flow, ix);
  }

  public void clear_flow_locs(int flow) {
    APIPINVOKE.ExtendedMTGInfo_clear_flow_locs(swigCPtr, flow);
  }

  public bool add_flow_loc(int flow, string loc_name) {
    bool ret = APIPINVOKE.ExtendedMTGInfo_add_flow_loc(swigCPtr, flow, loc_name);
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int num_flow_locs(int flow) {
    return APIPINVOKE.ExtendedMTGInfo_num_flow_locs(swigCPtr, flow);
  }

  public string get_flow_loc(int flow, int ix) {
    return APIPINVOKE.ExtendedMTGInfo_get_flow_loc(swigCPtr, flow, ix);
  }

}

}
