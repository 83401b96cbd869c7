/*
 * Holds a native pointer inside a HandleRef so that it can be passed to native calls while this
 * wrapper stays reachable; it offers nothing beyond handle access.
 */
using System;
using System.Runtime.InteropServices;

namespace JalnoVia.PelveTo {
  public class SWIGTYPE_p_std__vectorT_int_t {
    private HandleRef swigCPtr;

    /// <summary>
    /// The futureUse argument is ignored.
    /// </summary>
    internal SWIGTYPE_p_std__vectorT_int_t(IntPtr cPtr, bool futureUse) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    protected SWIGTYPE_p_std__vectorT_int_t() {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }

    /// <summary>
    /// A null wrapper yields a zero handle, so callers get a null pointer instead of an exception.
    /// </summary>
    internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_int_t obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }
}
