/*
 * Holds an opaque pointer-to-pointer from native code, with no ownership.
 */
using System;
using System.Runtime.InteropServices;

namespace JalnoVia.PelveTo {

public class SWIGTYPE_p_p_void {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_p_void(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_p_void() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// A null object yields a zero pointer.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_p_void obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
