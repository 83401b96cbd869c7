/*
 * Wraps a native component definition that extends CNodeDef with a component kind, a user id and a
 * transform matrix. Each call is forwarded to the native object through the stored pointer.
 * Disposal clears this class's typed pointer first, then lets the base class release its own
 * pointer.
 */
namespace JalnoVia.MDD;
using System;
using global::System.Runtime.InteropServices;

public class CComponentDef : CNodeDef {
  private HandleRef swigCPtr;

  internal CComponentDef(global::System.IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.CComponentDef_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CComponentDef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_CComponentDef(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override CNodeDef.NodeType node_type() {
    return (CNodeDef.NodeType)APIPINVOKE.CComponentDef_node_type(swigCPtr);
  }

  /// <summary>
  /// Virtual so a derived wrapper can report its own kind; the native int is cast to CompType.
  /// </summary>
  public virtual CComponentDef.CompType comp_type() {
    return (CComponentDef.CompType)APIPINVOKE.CComponentDef_comp_type(swigCPtr);
  }

  public int get_user_id() {
    return APIPINVOKE.CComponentDef_get_user_id(swigCPtr);
  }

  public void set_user_id(int id) {
    APIPINVOKE.CComponentDef_set_user_id(swigCPtr, id);
  }

  /// <summary>
  /// Built with ownership false, so disposing the returned trMatrix frees nothing; it wraps memory
  /// held for the component.
  /// </summary>
  public trMatrix get_matrix() {
    return new trMatrix(APIPINVOKE.CComponentDef_get_matrix(swigCPtr), false);
  }

  /// <summary>
  /// A native error raised for mx is rethrown here.
  /// </summary>
  public void set_matrix(trMatrix mx) {
    APIPINVOKE.CComponentDef_set_matrix(swigCPtr, trMatrix.getCPtr(mx));
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// num_comp_types follows the three real kinds and equals 3.
  /// </summary>
  public enum CompType {
    eWP,
    eTG,
    eUtil,
    num_comp_types
  }

}
