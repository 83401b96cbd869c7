/*
 * Opaque handle for a pointer to a pointer to CWALDef. It keeps the address and never frees it.
 */
namespace JalnoVia.MDD {

using System;

public class SWIGTYPE_p_p_CWALDef {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_p_CWALDef(IntPtr cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_p_CWALDef() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// A null wrapper becomes a zero-handle HandleRef.
  /// </summary>
  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_p_CWALDef obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
