/*
 * Holds an opaque native pointer without owning it.
 */
using System;
using System.Runtime.InteropServices;

namespace JalnoVia.PelveTo {

public class SWIGTYPE_p_gc_teAdditiveOkumaModel {
  private HandleRef swigCPtr;

  /// <summary>
  /// futureUse plays no part.
  /// </summary>
  internal SWIGTYPE_p_gc_teAdditiveOkumaModel(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_gc_teAdditiveOkumaModel() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_gc_teAdditiveOkumaModel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
