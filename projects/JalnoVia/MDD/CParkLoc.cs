/*
 * Wraps a native parking location that holds per-axis CAxisParkInfo entries, addressed either by
 * axis name or by index. Each public constructor creates an owned native object from a name and a
 * FlowAxisSetID, from a ParkLocID, or as a copy of another CParkLoc. After the native call, it
 * throws any exception the native side left pending. Dispose follows the same rules as the other
 * wrappers: it deletes only when owned, then zeroes the handle so repeat calls do nothing.
 */
namespace JalnoVia.MDD {

using System;
using System.Runtime.InteropServices;

public class CParkLoc : global::System.IDisposable {
  /// <summary>
  /// Native pointer for this location; every member passes it as the first argument.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CParkLoc(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(CParkLoc obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~CParkLoc() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Clearing the flag before delete_CParkLoc keeps a second call from deleting again, and
        // zeroing the handle makes later calls skip this block entirely.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_CParkLoc(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Ownership is true, so Dispose on this wrapper deletes the native object the constructor
  /// created.
  /// </summary>
  public CParkLoc(string the_name, FlowAxisSetID set_id) : this(APIPINVOKE.new_CParkLoc__SWIG_0(the_name, FlowAxisSetID.getCPtr(set_id)), true) {
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CParkLoc(ParkLocID the_id) : this(APIPINVOKE.new_CParkLoc__SWIG_1(ParkLocID.getCPtr(the_id)), true) {
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies through the native copy entry point. A null that is passed here arrives as a zero
  /// pointer through getCPtr.
  /// </summary>
  public CParkLoc(CParkLoc that) : this(APIPINVOKE.new_CParkLoc__SWIG_2(CParkLoc.getCPtr(that)), true) {
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void swap(CParkLoc that) {
    // The contents are exchanged on the native side. Both wrappers keep their own handles and
    // ownership flags.
    APIPINVOKE.CParkLoc_swap(swigCPtr, CParkLoc.getCPtr(that));
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  public ParkLocID id() {
    // The returned ParkLocID is wrapped with ownership false, so disposing it does not free the id
    // held inside this location.
    return new ParkLocID(APIPINVOKE.CParkLoc_id__SWIG_0(swigCPtr), false);
  }

  public int n_axes() {
    return APIPINVOKE.CParkLoc_n_axes(swigCPtr);
  }

  public string axis_name(int ix) {
    return APIPINVOKE.CParkLoc_axis_name(swigCPtr, ix);
  }

  public CAxisParkInfo axis_info(int ix) {
    // Also non-owning. No index is checked on the managed side, so the range is enforced, if at
    // all, by the native call.
    return new CAxisParkInfo(APIPINVOKE.CParkLoc_axis_info__SWIG_0(swigCPtr, ix), false);
  }

  public void clear_axes() {
    APIPINVOKE.CParkLoc_clear_axes(swigCPtr);
  }

  public void set_axis(string axis, CAxisParkInfo axis_info) {
    // The entry is passed by pointer from its wrapper, and any pending native exception is
    // rethrown.
    APIPINVOKE.CParkLoc_set_axis(swigCPtr, axis, CAxisParkInfo.getCPtr(axis_info));
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void remove_axis(string axis) {
    APIPINVOKE.CParkLoc_remove_axis__SWIG_0(swigCPtr, axis);
  }

  public void remove_axis(int ix) {
    APIPINVOKE.CParkLoc_remove_axis__SWIG_1(swigCPtr, ix);
  }

  /// <summary>
  /// This overload also passes a pointer-to-pointer for the native side to write through. The
  /// overload below only returns the int.
  /// </summary>
  public int find_axis(string axis, SWIGTYPE_p_p_CAxisParkInfo axis_info) {
    return APIPINVOKE.CParkLoc_find_axis__SWIG_0(swigCPtr, axis, SWIGTYPE_p_p_CAxisParkInfo.getCPtr(axis_info));
  }

  public int find_axis(string axis) {
    return APIPINVOKE.CParkLoc_find_axis__SWIG_1(swigCPtr, axis);
  }

}

}
