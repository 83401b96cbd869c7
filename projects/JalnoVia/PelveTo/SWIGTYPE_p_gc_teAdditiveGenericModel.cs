/*
 * Holds an opaque native pointer that this class never frees.
 */
using System;
using System.Runtime.InteropServices;

namespace JalnoVia.PelveTo {

public class SWIGTYPE_p_gc_teAdditiveGenericModel {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_gc_teAdditiveGenericModel(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_gc_teAdditiveGenericModel() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// getCPtr returns a zero handle for null.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_gc_teAdditiveGenericModel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
