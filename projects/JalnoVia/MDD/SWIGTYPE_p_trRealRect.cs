/*
 * Opaque handle for a native trRealRect pointer. It holds the address only and never frees it.
 */
namespace JalnoVia.MDD {

using System;

public class SWIGTYPE_p_trRealRect {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_trRealRect(IntPtr cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_trRealRect() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Null maps to a zero-handle HandleRef.
  /// </summary>
  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_trRealRect obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
