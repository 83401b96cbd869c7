/*
 * Opaque handle for a pointer to a pointer to CUtilCompDef. It holds the address only; it has no
 * Dispose or finalizer, so the native memory is never released here.
 */
namespace JalnoVia.MDD {

using System;

public class SWIGTYPE_p_p_CUtilCompDef {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_p_CUtilCompDef(IntPtr cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_p_CUtilCompDef() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_p_CUtilCompDef obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
