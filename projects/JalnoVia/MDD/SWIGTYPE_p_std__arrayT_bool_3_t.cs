/*
 * Opaque handle for a pointer to a native std::array of three bools. It carries the address only;
 * this wrapper never frees the array or reads its elements.
 */
namespace JalnoVia.MDD {

using System;

public class SWIGTYPE_p_std__arrayT_bool_3_t {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_std__arrayT_bool_3_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__arrayT_bool_3_t() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_std__arrayT_bool_3_t obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
