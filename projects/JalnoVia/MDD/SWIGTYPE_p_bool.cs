/*
 * Opaque handle for a native bool pointer. It only carries the address and never frees it.
 */
namespace JalnoVia.MDD {

using System;

public class SWIGTYPE_p_bool {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// futureUse is ignored; only the pointer is stored.
  /// </summary>
  internal SWIGTYPE_p_bool(IntPtr cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_bool() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_bool obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
