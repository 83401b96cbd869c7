/*
 * Opaque handle for a pointer to a pointer to CDrillCycle. It holds the address only, with no
 * cleanup.
 */
namespace JalnoVia.MDD {

using System;

public class SWIGTYPE_p_p_CDrillCycle {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_p_CDrillCycle(IntPtr cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_p_CDrillCycle() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// A null argument becomes a zero-handle HandleRef.
  /// </summary>
  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_p_CDrillCycle obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
