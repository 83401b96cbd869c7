namespace JalnoVia.MDD {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Identifies a machine node by its id type and id, so nodes of different kinds can share a number.
/// </summary>
public class UniqueNodeID : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal UniqueNodeID(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(UniqueNodeID obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~UniqueNodeID() {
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
          APIPINVOKE.delete_UniqueNodeID(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public UniqueNodeID() : this(APIPINVOKE.new_UniqueNodeID(), true) {
  }

  /// <summary>
  /// Which numbering a node's id belongs to; ids are unique only within one type.
  /// </summary>
  public enum Type {
    axis_id = 0,
    comp_id = 1,
    head_id = 2,
    receptor_id = 3,
    config_group_id = 4,
    config_id = 5,
    num_id_types
  }

  public UniqueNodeID.Type type {
    set {
      APIPINVOKE.UniqueNodeID_type_set(swigCPtr, (int)value);
    } 
    get {
      return (UniqueNodeID.Type)APIPINVOKE.UniqueNodeID_type_get(swigCPtr);
    } 
  }

  public int id {
    set {
      APIPINVOKE.UniqueNodeID_id_set(swigCPtr, value);
    } 
    get {
      return APIPINVOKE.UniqueNodeID_id_get(swigCPtr);
    } 
  }

}

}
