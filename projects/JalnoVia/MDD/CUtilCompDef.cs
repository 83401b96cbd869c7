namespace JalnoVia.MDD {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Utility component of a machine definition; a component with its own derived pointer.
/// </summary>
public class CUtilCompDef : CComponentDef {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base keeps the upcast component pointer and this class keeps the derived one; both share
  /// the single swigCMemOwn flag.
  /// </summary>
  internal CUtilCompDef(IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.CUtilCompDef_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CUtilCompDef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The derived pointer is deleted first. Because swigCMemOwn is already false by then,
  /// base.Dispose only zeroes its own handle and never deletes the object a second time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_CUtilCompDef(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public CUtilCompDef(int user_id) : this(APIPINVOKE.new_CUtilCompDef__SWIG_0(user_id), true) {
  }

  public CUtilCompDef() : this(APIPINVOKE.new_CUtilCompDef__SWIG_1(), true) {
  }

  public override CComponentDef.CompType comp_type() {
    return (CComponentDef.CompType)APIPINVOKE.CUtilCompDef_comp_type(swigCPtr);
  }

}

}
