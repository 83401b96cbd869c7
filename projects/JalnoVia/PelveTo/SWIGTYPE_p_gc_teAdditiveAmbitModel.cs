/*
 * Holds an opaque native pointer; there is no Dispose, so nothing is freed here.
 */
using System;
using System.Runtime.InteropServices;

namespace JalnoVia.PelveTo {

public class SWIGTYPE_p_gc_teAdditiveAmbitModel {
  private HandleRef swigCPtr;

  /// <summary>
  /// futureUse is not read.
  /// </summary>
  internal SWIGTYPE_p_gc_teAdditiveAmbitModel(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_gc_teAdditiveAmbitModel() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_gc_teAdditiveAmbitModel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
