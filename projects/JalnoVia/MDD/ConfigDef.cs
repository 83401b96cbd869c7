/*
 * Wraps a native configuration node as a CNodeDef subclass. It adds set_name and overrides
 * node_type, unique_id and clone with entry points of its own type. The constructor hands CNodeDef
 * an upcast pointer and keeps the derived pointer for its own calls. Dispose deletes through
 * delete_ConfigDef and clears the shared ownership flag. It then calls CNodeDef.Dispose, which
 * finds the flag false, skips its delete, and only zeroes its own handle.
 */
namespace JalnoVia.MDD {

using System;
using System.Runtime.InteropServices;

public class ConfigDef : CNodeDef {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// Both handles refer to one native object, and only the flag decides whether it gets deleted,
  /// which happens once, in the override below.
  /// </summary>
  internal ConfigDef(global::System.IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.ConfigDef_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(ConfigDef obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag inherited from CNodeDef here is what stops base.Dispose from calling
          // delete_CNodeDef afterwards.
          swigCMemOwn = false;
          APIPINVOKE.delete_ConfigDef(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // This re-enters lock(this) in CNodeDef.Dispose on the same thread, which is allowed.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Each constructor passes ownership true, so this wrapper deletes what it creates.
  /// </summary>
  public ConfigDef(string name) : this(APIPINVOKE.new_ConfigDef__SWIG_0(name), true) {
  }

  public ConfigDef() : this(APIPINVOKE.new_ConfigDef__SWIG_1(), true) {
  }

  public ConfigDef(ConfigDef that) : this(APIPINVOKE.new_ConfigDef__SWIG_2(ConfigDef.getCPtr(that)), true) {
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  public override CNodeDef.NodeType node_type() {
    return (CNodeDef.NodeType)APIPINVOKE.ConfigDef_node_type(swigCPtr);
  }

  public override UniqueNodeID unique_id() {
    return new UniqueNodeID(APIPINVOKE.ConfigDef_unique_id(swigCPtr), true);
  }

  public void swap(ConfigDef that) {
    APIPINVOKE.ConfigDef_swap(swigCPtr, ConfigDef.getCPtr(that));
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  public override CNodeDef clone() {
    global::System.IntPtr cPtr = APIPINVOKE.ConfigDef_clone(swigCPtr);
    // A zero pointer gives null. Otherwise a ConfigDef is returned with ownership false, so
    // disposing it deletes nothing.
    return (cPtr == global::System.IntPtr.Zero) ? null : new ConfigDef(cPtr, false);
  }

  public void set_name(string s) {
    // The name is read through the inherited CNodeDef.name.
    APIPINVOKE.ConfigDef_set_name(swigCPtr, s);
  }
}

}
