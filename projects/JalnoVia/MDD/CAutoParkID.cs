/*
 * Wraps a native identifier that pairs an auto-park event kind with a FlowAxisSetID, read and
 * written through APIPINVOKE on each access. The two-argument constructor checks for a recorded
 * native exception after creating the owned object.
 */
namespace JalnoVia.MDD {

using System;
using System.Runtime.InteropServices;

public class CAutoParkID : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CAutoParkID(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CAutoParkID obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CAutoParkID() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_CAutoParkID(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public teAutoParkEvent evt_type {
    set {
      APIPINVOKE.CAutoParkID_evt_type_set(swigCPtr, (int)value);
    } 
    get {
      return (teAutoParkEvent)APIPINVOKE.CAutoParkID_evt_type_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Setting passes the value's handle, so a null value sends a zero handle. Getting returns a new
  /// non-owning FlowAxisSetID on every call, or null for a zero pointer.
  /// </summary>
  public FlowAxisSetID axis_set_id {
    set {
      APIPINVOKE.CAutoParkID_axis_set_id_set(swigCPtr, FlowAxisSetID.getCPtr(value));
    } 
    get {
      IntPtr cPtr = APIPINVOKE.CAutoParkID_axis_set_id_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new FlowAxisSetID(cPtr, false);
    } 
  }

  public CAutoParkID() : this(APIPINVOKE.new_CAutoParkID__SWIG_0(), true) {
  }

  /// <summary>
  /// The event kind crosses as its int value and id as its handle, which is zero when id is null.
  /// </summary>
  public CAutoParkID(teAutoParkEvent type, FlowAxisSetID id) : this(APIPINVOKE.new_CAutoParkID__SWIG_1((int)type, FlowAxisSetID.getCPtr(id)), true) {
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
