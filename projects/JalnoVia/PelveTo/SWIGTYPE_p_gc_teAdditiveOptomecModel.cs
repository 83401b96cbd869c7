/*
 * Holds an opaque native pointer and never frees it.
 */
using System;
using System.Runtime.InteropServices;

namespace JalnoVia.PelveTo {

public class SWIGTYPE_p_gc_teAdditiveOptomecModel {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_gc_teAdditiveOptomecModel(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_gc_teAdditiveOptomecModel() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// getCPtr maps null to a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_gc_teAdditiveOptomecModel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
