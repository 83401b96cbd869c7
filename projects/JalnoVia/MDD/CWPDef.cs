namespace JalnoVia.MDD {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Work-piece component of a machine definition; a component with its own derived pointer.
/// </summary>
public class CWPDef : CComponentDef {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast component pointer while swigCPtr keeps the work-piece pointer;
  /// ownership lives in the one shared swigCMemOwn flag.
  /// </summary>
  internal CWPDef(IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.CWPDef_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CWPDef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The work-piece pointer is deleted first. With swigCMemOwn now false, base.Dispose only clears
  /// its handle, so the object is freed once.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_CWPDef(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public CWPDef(int user_id) : this(APIPINVOKE.new_CWPDef__SWIG_0(user_id), true) {
  }

  public CWPDef() : this(APIPINVOKE.new_CWPDef__SWIG_1(), true) {
  }

  public override CComponentDef.CompType comp_type() {
    return (CComponentDef.CompType)APIPINVOKE.CWPDef_comp_type(swigCPtr);
  }

}

}
