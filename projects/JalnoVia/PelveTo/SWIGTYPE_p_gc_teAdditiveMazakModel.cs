/*
 * Holds an opaque native pointer only and frees nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace JalnoVia.PelveTo {

public class SWIGTYPE_p_gc_teAdditiveMazakModel {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_gc_teAdditiveMazakModel(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Subclasses start with a zero handle.
  /// </summary>
  protected SWIGTYPE_p_gc_teAdditiveMazakModel() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_gc_teAdditiveMazakModel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
