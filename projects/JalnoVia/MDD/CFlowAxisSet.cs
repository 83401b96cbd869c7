/*
 * Wraps a native flow-axis-set object behind a handle and forwards every constructor and method to
 * a matching APIPINVOKE entry point, with swigCPtr as the first argument. The public constructors
 * get the native pointer and take ownership of it. Dispose or the finalizer later releases it once
 * through APIPINVOKE.delete_CFlowAxisSet. After disposal the handle is zero, and later calls still
 * pass that zero handle on. Some calls check APIPINVOKE.SWIGPendingException afterwards and throw
 * what it holds.
 */
using System;
using System.Runtime.InteropServices;

namespace JalnoVia.MDD {

public class CFlowAxisSet : IDisposable {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper, so the garbage collector keeps the wrapper
  /// alive for the length of each platform-invoke call that uses it.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only when this instance must release the native object; the public constructors set it,
  /// and the internal constructor takes it from the caller.
  /// </summary>
  protected bool swigCMemOwn;

  internal CFlowAxisSet(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(CFlowAxisSet obj) {
    // A null wrapper maps to a zero handle, so the native call receives a null pointer instead of
    // a NullReferenceException being thrown here.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~CFlowAxisSet() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose the finalizer is skipped, because the native side has already been
    // released.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag before the delete call, and zeroing the handle below, means a second
          // Dispose finds a zero handle and does nothing, so the native object is deleted at most
          // once.
          swigCMemOwn = false;
          APIPINVOKE.delete_CFlowAxisSet(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public CFlowAxisSet(string the_name, int the_flow) : this(APIPINVOKE.new_CFlowAxisSet__SWIG_0(the_name, the_flow), true) {
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CFlowAxisSet(FlowAxisSetID the_id) : this(APIPINVOKE.new_CFlowAxisSet__SWIG_1(FlowAxisSetID.getCPtr(the_id)), true) {
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CFlowAxisSet(CFlowAxisSet that) : this(APIPINVOKE.new_CFlowAxisSet__SWIG_2(CFlowAxisSet.getCPtr(that)), true) {
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void swap(CFlowAxisSet that) {
    APIPINVOKE.CFlowAxisSet_swap(swigCPtr, CFlowAxisSet.getCPtr(that));
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  public FlowAxisSetID id() {
    // Passes false as the ownership flag, so the returned FlowAxisSetID wrapper is built without
    // owning the native value it refers to.
    return new FlowAxisSetID(APIPINVOKE.CFlowAxisSet_id__SWIG_0(swigCPtr), false);
  }

  public string user_name() {
    return APIPINVOKE.CFlowAxisSet_user_name(swigCPtr);
  }

  public void set_user_name(string name) {
    APIPINVOKE.CFlowAxisSet_set_user_name(swigCPtr, name);
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  public int n_axes() {
    return APIPINVOKE.CFlowAxisSet_n_axes(swigCPtr);
  }

  public string axis(int ix) {
    return APIPINVOKE.CFlowAxisSet_axis(swigCPtr, ix);
  }

  public bool in_interp_set(int ix) {
    return APIPINVOKE.CFlowAxisSet_in_interp_set(swigCPtr, ix);
  }

  public void set_axis(int ix, string axis) {
    APIPINVOKE.CFlowAxisSet_set_axis(swigCPtr, ix, axis);
  }

  public void set_in_interp_set(int ix, bool in_interp_set) {
    APIPINVOKE.CFlowAxisSet_set_in_interp_set(swigCPtr, ix, in_interp_set);
  }

  public void clear() {
    APIPINVOKE.CFlowAxisSet_clear(swigCPtr);
  }

  public void add_axis(string axis) {
    APIPINVOKE.CFlowAxisSet_add_axis__SWIG_0(swigCPtr, axis);
  }

  public void add_axis(string axis, bool in_interp_set) {
    APIPINVOKE.CFlowAxisSet_add_axis__SWIG_1(swigCPtr, axis, in_interp_set);
  }

  public bool remove_axis(string axis) {
    return APIPINVOKE.CFlowAxisSet_remove_axis(swigCPtr, axis);
  }

  public int find_axis(string axis) {
    return APIPINVOKE.CFlowAxisSet_find_axis(swigCPtr, axis);
  }

  public int default_tg() {
    return APIPINVOKE.CFlowAxisSet_default_tg(swigCPtr);
  }

  public int default_wp() {
    return APIPINVOKE.CFlowAxisSet_default_wp(swigCPtr);
  }

  public void set_default_tg(int tg) {
    APIPINVOKE.CFlowAxisSet_set_default_tg(swigCPtr, tg);
  }

  public void set_default_wp(int wp) {
    APIPINVOKE.CFlowAxisSet_set_default_wp(swigCPtr, wp);
  }

  public bool shared_user_vals() {
    return APIPINVOKE.CFlowAxisSet_shared_user_vals(swigCPtr);
  }

  public void set_shared_user_vals(bool set) {
    APIPINVOKE.CFlowAxisSet_set_shared_user_vals(swigCPtr, set);
  }

  public bool defines_interp_set() {
    return APIPINVOKE.CFlowAxisSet_defines_interp_set(swigCPtr);
  }

  public void clear_interp_set() {
    APIPINVOKE.CFlowAxisSet_clear_interp_set(swigCPtr);
  }

  public bool persist_node_axis_syncs() {
    return APIPINVOKE.CFlowAxisSet_persist_node_axis_syncs(swigCPtr);
  }

  public void set_persist_node_axis_syncs(bool persist) {
    APIPINVOKE.CFlowAxisSet_set_persist_node_axis_syncs(swigCPtr, persist);
  }
}

}
