/*
 * Wraps a native configuration group node as a CNodeDef subclass, with the same structure as
 * ConfigDef but using ConfigGroupDef entry points. The derived pointer stays in this class, while
 * CNodeDef receives the result of ConfigGroupDef_SWIGUpcast. Calls made through a CNodeDef
 * reference still reach the group's own node_type, unique_id and clone. On Dispose,
 * delete_ConfigGroupDef runs once if owned and clears the flag. CNodeDef.Dispose then finds the
 * flag false and only resets its own handle.
 */
namespace JalnoVia.MDD {

using System;
using System.Runtime.InteropServices;

public class ConfigGroupDef : CNodeDef {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer first, and this class then records the derived pointer for
  /// its own calls.
  /// </summary>
  internal ConfigGroupDef(global::System.IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.ConfigGroupDef_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(ConfigGroupDef obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is shared with CNodeDef, so clearing it here prevents a second
          // delete in base.Dispose.
          swigCMemOwn = false;
          APIPINVOKE.delete_ConfigGroupDef(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // This runs under the same reentrant lock, and the base handle is zeroed there.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Each constructor creates an owned object, and the copy constructor also rethrows any pending
  /// native exception.
  /// </summary>
  public ConfigGroupDef(string name) : this(APIPINVOKE.new_ConfigGroupDef__SWIG_0(name), true) {
  }

  public ConfigGroupDef() : this(APIPINVOKE.new_ConfigGroupDef__SWIG_1(), true) {
  }

  public ConfigGroupDef(ConfigGroupDef that) : this(APIPINVOKE.new_ConfigGroupDef__SWIG_2(ConfigGroupDef.getCPtr(that)), true) {
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  public override CNodeDef.NodeType node_type() {
    // Returns the native value cast to NodeType without a range check.
    return (CNodeDef.NodeType)APIPINVOKE.ConfigGroupDef_node_type(swigCPtr);
  }

  public override UniqueNodeID unique_id() {
    return new UniqueNodeID(APIPINVOKE.ConfigGroupDef_unique_id(swigCPtr), true);
  }

  public void swap(ConfigGroupDef that) {
    APIPINVOKE.ConfigGroupDef_swap(swigCPtr, ConfigGroupDef.getCPtr(that));
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  public override CNodeDef clone() {
    global::System.IntPtr cPtr = APIPINVOKE.ConfigGroupDef_clone(swigCPtr);
    // A zero pointer gives null, and any other result is a non-owning ConfigGroupDef returned as a
    // CNodeDef.
    return (cPtr == global::System.IntPtr.Zero) ? null : new ConfigGroupDef(cPtr, false);
  }

  public void set_name(string s) {
    // The name is read back through CNodeDef.name.
    APIPINVOKE.ConfigGroupDef_set_name(swigCPtr, s);
  }
}

}
