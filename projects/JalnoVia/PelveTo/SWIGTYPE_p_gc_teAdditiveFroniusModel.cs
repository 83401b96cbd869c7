/*
 * Holds an opaque native pointer for passing between native calls; it frees nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace JalnoVia.PelveTo {

public class SWIGTYPE_p_gc_teAdditiveFroniusModel {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_gc_teAdditiveFroniusModel(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_gc_teAdditiveFroniusModel() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// A null object maps to a zero pointer.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_gc_teAdditiveFroniusModel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
