/*
 * Holds an opaque native pointer without ownership or disposal.
 */
using System;
using System.Runtime.InteropServices;

namespace JalnoVia.PelveTo {

public class SWIGTYPE_p_gc_teAdditiveLincolnModel {
  private HandleRef swigCPtr;

  /// <summary>
  /// The futureUse flag is ignored.
  /// </summary>
  internal SWIGTYPE_p_gc_teAdditiveLincolnModel(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_gc_teAdditiveLincolnModel() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_gc_teAdditiveLincolnModel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
