/*
 * Wraps a native node definition behind a handle, and every member forwards the stored HandleRef
 * to an APIPINVOKE entry point and converts the result, such as casting an int to NodeType or
 * wrapping a returned pointer. The ownership flag given at construction decides whether Dispose
 * deletes the native object. The finalizer and Dispose() both go through Dispose(bool), which
 * zeroes the handle. ConfigDef and ConfigGroupDef derive from this class and override node_type,
 * unique_id, clone and Dispose with entry points for their own type.
 */
namespace JalnoVia.MDD {

using System;
using System.Runtime.InteropServices;

public class CNodeDef : global::System.IDisposable {
  /// <summary>
  /// Pairs this wrapper with the native pointer, and HandleRef keeps the wrapper reachable until a
  /// call that received it returns.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; subclasses such as ConfigDef read and
  /// clear it in their own Dispose.
  /// </summary>
  protected bool swigCMemOwn;

  internal CNodeDef(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(CNodeDef obj) {
    // A null wrapper maps to a zero pointer, so null can be passed as an argument without a
    // managed check.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~CNodeDef() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the object was already disposed. For example, a second Dispose() call
      // skips this block and does nothing.
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so no later Dispose, from this class or a
          // subclass, deletes the same object again.
          swigCMemOwn = false;
          APIPINVOKE.delete_CNodeDef(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public virtual CNodeDef.NodeType node_type() {
    return (CNodeDef.NodeType)APIPINVOKE.CNodeDef_node_type(swigCPtr);
  }

  public virtual CNodeDef clone() {
    global::System.IntPtr cPtr = APIPINVOKE.CNodeDef_clone(swigCPtr);
    // A zero pointer becomes null. Otherwise the copy is wrapped with ownership false, so
    // disposing it does not call delete_CNodeDef.
    return (cPtr == global::System.IntPtr.Zero) ? null : new CNodeDef(cPtr, false);
  }

  public int get_id() {
    return APIPINVOKE.CNodeDef_get_id(swigCPtr);
  }

  public void set_id(int id) {
    APIPINVOKE.CNodeDef_set_id(swigCPtr, id);
  }

  public virtual UniqueNodeID unique_id() {
    // Ownership is passed as true here, unlike clone.
    return new UniqueNodeID(APIPINVOKE.CNodeDef_unique_id(swigCPtr), true);
  }

  public string name() {
    return APIPINVOKE.CNodeDef_name(swigCPtr);
  }

  public string user_name() {
    return APIPINVOKE.CNodeDef_user_name(swigCPtr);
  }

  public void set_user_name(string s) {
    APIPINVOKE.CNodeDef_set_user_name(swigCPtr, s);
  }

  public string parent() {
    return APIPINVOKE.CNodeDef_parent(swigCPtr);
  }

  public void set_parent(string s) {
    APIPINVOKE.CNodeDef_set_parent(swigCPtr, s);
  }

  public UniqueNodeID get_parent_id() {
    return new UniqueNodeID(APIPINVOKE.CNodeDef_get_parent_id(swigCPtr), true);
  }

  public void set_parent_id(UniqueNodeID id) {
    APIPINVOKE.CNodeDef_set_parent_id(swigCPtr, UniqueNodeID.getCPtr(id));
    // Rethrows any exception that the native call left pending.
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  public enum NodeType {
    axis_node = 0,
    comp_node = 1,
    head_node = 2,
    receptor_node = 3,
    config_group_node = 4,
    config_node = 5,
    /// <summary>
    /// This counts the types above rather than naming one. node_type casts the native int without a
    /// range check.
    /// </summary>
    num_node_types = 6
  }
}

}
