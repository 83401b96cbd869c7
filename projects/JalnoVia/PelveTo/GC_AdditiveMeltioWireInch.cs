/*
 * Wraps a native tool derived from its parent wire class, overriding only the identity,
 * tile-string and data-preserving calls and inheriting the rest. Inherited methods run through the
 * parent's handle, which holds the address upcast in this constructor.
 */
namespace JalnoVia.PelveTo {

using System;
using System.Runtime.InteropServices;

public class GC_AdditiveMeltioWireInch : GC_AdditiveMeltioWire {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast address goes to the parent and the original pointer stays here, so overridden calls
  /// use this class's native entry points.
  /// </summary>
  internal GC_AdditiveMeltioWireInch(IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_AdditiveMeltioWireInch_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GC_AdditiveMeltioWireInch obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Deletes through this class's entry point and clears the shared ownership flag first,
          // so the parent's Dispose only zeroes its handle.
          APIPINVOKE.delete_GC_AdditiveMeltioWireInch(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public GC_AdditiveMeltioWireInch() : this(APIPINVOKE.new_GC_AdditiveMeltioWireInch__SWIG_0(), true) {
  }

  public GC_AdditiveMeltioWireInch(SWIGTYPE_p_gc_teAdditiveMeltioModel iModel, double body_len, double body_dia, double tip_dia, double wire_dia) : this(APIPINVOKE.new_GC_AdditiveMeltioWireInch__SWIG_1(SWIGTYPE_p_gc_teAdditiveMeltioModel.getCPtr(iModel), body_len, body_dia, tip_dia, wire_dia), true) {
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  public override
  void GetTileString(string val) {
    APIPINVOKE.GC_AdditiveMeltioWireInch_GetTileString(swigCPtr, val);
  }

  public override
  void PreserveData(GC_LantalinTool ptr) {
    APIPINVOKE.GC_AdditiveMeltioWireInch_PreserveData(swigCPtr, GC_LantalinTool.getCPtr(ptr));
  }

  public override
  gc_teToolTypes GetObjectType() {
    return (gc_teToolTypes)APIPINVOKE.GC_AdditiveMeltioWireInch_GetObjectType(swigCPtr);
  }

  public override
  IntPtr GetTypePtr() {
    return APIPINVOKE.GC_AdditiveMeltioWireInch_GetTypePtr(swigCPtr);
  }

  /// <summary>
  /// Read when the class is initialized. It hides the parent's static type field of the same name.
  /// </summary>
  public readonly static gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_AdditiveMeltioWireInch_type_get();
}

}
