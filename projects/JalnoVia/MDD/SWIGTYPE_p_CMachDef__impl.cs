/*
 * Opaque handle for a native pointer to CMachDef__impl. It has no Dispose or finalizer, so it
 * never frees what it wraps.
 */
namespace JalnoVia.MDD {

using System;

public class SWIGTYPE_p_CMachDef__impl {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_CMachDef__impl(IntPtr cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Leaves a zero handle, which getCPtr passes on unchanged.
  /// </summary>
  protected SWIGTYPE_p_CMachDef__impl() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_CMachDef__impl obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
