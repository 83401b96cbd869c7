/*
 * Holds an opaque native pointer; this class does no cleanup.
 */
using System;
using System.Runtime.InteropServices;

namespace JalnoVia.PelveTo {

public class SWIGTYPE_p_gc_teAdditiveMeltioModel {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_gc_teAdditiveMeltioModel(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_gc_teAdditiveMeltioModel() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// A null argument becomes a zero pointer.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_gc_teAdditiveMeltioModel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
