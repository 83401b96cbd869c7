/*
 * Wraps a native receptor node definition as a CNodeDef subclass. Each method and property
 * forwards to an APIPINVOKE call on the stored native handle. Public constructors create a native
 * object that this wrapper owns, while the internal constructor can also wrap an existing pointer
 * without owning it.
 */
namespace JalnoVia.MDD {

using System;

public class ReceptorDef : CNodeDef {
  /// <summary>
  /// Holds the pointer as the derived type; the base constructor is given the upcast pointer from
  /// ReceptorDef_SWIGUpcast instead.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal ReceptorDef(IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.ReceptorDef_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static new System.Runtime.InteropServices.HandleRef getCPtr(ReceptorDef obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes the native object only when this wrapper owns it, then zeroes the handle so a second
  /// call does nothing. The inherited swigCMemOwn flag is cleared before base.Dispose runs, so the
  /// base runs with the flag already false.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_ReceptorDef(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ReceptorDef() : this(APIPINVOKE.new_ReceptorDef__SWIG_0(), true) {
  }

  public ReceptorDef(string name) : this(APIPINVOKE.new_ReceptorDef__SWIG_1(name), true) {
  }

  /// <summary>
  /// A null that is passed as a zero pointer, and any exception the interop layer recorded during
  /// the copy is thrown here.
  /// </summary>
  public ReceptorDef(ReceptorDef that) : this(APIPINVOKE.new_ReceptorDef__SWIG_2(ReceptorDef.getCPtr(that)), true) {
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  public override CNodeDef.NodeType node_type() {
    return (CNodeDef.NodeType)APIPINVOKE.ReceptorDef_node_type(swigCPtr);
  }

  public override UniqueNodeID unique_id() {
    return new UniqueNodeID(APIPINVOKE.ReceptorDef_unique_id(swigCPtr), true);
  }

  public void swap(ReceptorDef that) {
    APIPINVOKE.ReceptorDef_swap(swigCPtr, ReceptorDef.getCPtr(that));
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  public override CNodeDef clone() {
    IntPtr cPtr = APIPINVOKE.ReceptorDef_clone(swigCPtr);
    // A zero native pointer comes back as null rather than as a wrapper around an empty handle.
    return (cPtr == IntPtr.Zero) ? null : new ReceptorDef(cPtr, false);
  }

  public void set_name(string s) {
    APIPINVOKE.ReceptorDef_set_name(swigCPtr, s);
  }

  public ToolReceptor receptor {
    set {
      APIPINVOKE.ReceptorDef_receptor_set(swigCPtr, ToolReceptor.getCPtr(value));
    } 
    get {
      // The wrapper is built with ownership false, so disposing it never calls delete on the
      // returned receptor pointer.
      IntPtr cPtr = APIPINVOKE.ReceptorDef_receptor_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new ToolReceptor(cPtr, false);
    } 
  }

}

}
