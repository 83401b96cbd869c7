/*
 * Holds an opaque native pointer only, with no ownership or cleanup.
 */
using System;
using System.Runtime.InteropServices;

namespace JalnoVia.PelveTo {

public class SWIGTYPE_p_gc_teAdditiveBeamModel {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_gc_teAdditiveBeamModel(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets derived classes start with a zero handle.
  /// </summary>
  protected SWIGTYPE_p_gc_teAdditiveBeamModel() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_gc_teAdditiveBeamModel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
