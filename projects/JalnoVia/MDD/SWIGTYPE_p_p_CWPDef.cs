/*
 * Opaque handle for a pointer to a pointer to CWPDef. It stores only the address, with no cleanup.
 */
namespace JalnoVia.MDD {

using System;

public class SWIGTYPE_p_p_CWPDef {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_p_CWPDef(IntPtr cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_p_CWPDef() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_p_CWPDef obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
