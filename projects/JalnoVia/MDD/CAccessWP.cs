/*
 * Wraps a native object that holds settings: an integer unique id, a default axis set name, polar
 * and wrapped start angles each paired with a force flag, and an active tool orientation offset
 * paired with an override flag. Each getter and setter forwards to APIPINVOKE with the held handle
 * and keeps no managed state. The copy constructor and swap check for an exception recorded during
 * the native call and rethrow it in managed code.
 */
namespace JalnoVia.MDD {

using System;
using System.Runtime.InteropServices;

public class CAccessWP : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CAccessWP(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CAccessWP obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CAccessWP() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the instance keeps Dispose and the finalizer from deleting the native object
    // twice. Clearing the ownership flag before the delete and zeroing the handle afterwards make
    // any later call a no-op.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_CAccessWP(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CAccessWP() : this(APIPINVOKE.new_CAccessWP__SWIG_0(), true) {
  }

  /// <summary>
  /// Creates a new native object from that's handle, owned by this wrapper; a null that is passed
  /// as a zero handle, and a recorded native exception is rethrown after construction.
  /// </summary>
  public CAccessWP(CAccessWP that) : this(APIPINVOKE.new_CAccessWP__SWIG_1(CAccessWP.getCPtr(that)), true) {
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes both handles to the native swap; a null that becomes a zero handle, and a recorded
  /// native exception is rethrown.
  /// </summary>
  public void swap(CAccessWP that) {
    APIPINVOKE.CAccessWP_swap(swigCPtr, CAccessWP.getCPtr(that));
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  public int wp_unique_id() {
    return APIPINVOKE.CAccessWP_wp_unique_id(swigCPtr);
  }

  public void set_wp_unique_id(int id) {
    APIPINVOKE.CAccessWP_set_wp_unique_id(swigCPtr, id);
  }

  public string default_axis_set() {
    string ret = APIPINVOKE.CAccessWP_default_axis_set(swigCPtr);
    return ret;
  }

  public void set_default_axis_set(string axis_set) {
    APIPINVOKE.CAccessWP_set_default_axis_set(swigCPtr, axis_set);
  }

  public bool force_polar_start() {
    return APIPINVOKE.CAccessWP_force_polar_start(swigCPtr);
  }

  public void set_force_polar_start(bool force) {
    APIPINVOKE.CAccessWP_set_force_polar_start(swigCPtr, force);
  }

  public double polar_start_angle() {
    return APIPINVOKE.CAccessWP_polar_start_angle(swigCPtr);
  }

  public void set_polar_start_angle(double angle) {
    APIPINVOKE.CAccessWP_set_polar_start_angle(swigCPtr, angle);
  }

  public bool force_wrapped_start() {
    return APIPINVOKE.CAccessWP_force_wrapped_start(swigCPtr);
  }

  public void set_force_wrapped_start(bool force) {
    APIPINVOKE.CAccessWP_set_force_wrapped_start(swigCPtr, force);
  }

  public double wrapped_start_angle() {
    return APIPINVOKE.CAccessWP_wrapped_start_angle(swigCPtr);
  }

  public void set_wrapped_start_angle(double angle) {
    APIPINVOKE.CAccessWP_set_wrapped_start_angle(swigCPtr, angle);
  }

  public bool override_active_tool_orient() {
    return APIPINVOKE.CAccessWP_override_active_tool_orient(swigCPtr);
  }

  public void set_override_active_tool_orient(bool val) {
    APIPINVOKE.CAccessWP_set_override_active_tool_orient(swigCPtr, val);
  }

  public double active_tool_orient_offset() {
    return APIPINVOKE.CAccessWP_active_tool_orient_offset(swigCPtr);
  }

  public void set_active_tool_orient_offset(double val) {
    APIPINVOKE.CAccessWP_set_active_tool_orient_offset(swigCPtr, val);
  }

}

}
