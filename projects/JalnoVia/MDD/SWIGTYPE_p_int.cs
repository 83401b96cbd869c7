/*
 * Opaque handle for a native int pointer. It stores the address and has no cleanup of its own.
 */
namespace JalnoVia.MDD {

using System;

public class SWIGTYPE_p_int {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// futureUse is not read; the wrapper keeps only cPtr.
  /// </summary>
  internal SWIGTYPE_p_int(IntPtr cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_int() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_int obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
