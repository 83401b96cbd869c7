/*
 * Opaque handle for a pointer to a pointer to CParkLoc. It carries the address and has no cleanup
 * of its own.
 */
namespace JalnoVia.MDD {

using System;

public class SWIGTYPE_p_p_CParkLoc {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_p_CParkLoc(IntPtr cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_p_CParkLoc() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Null maps to a zero pointer.
  /// </summary>
  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_p_CParkLoc obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
