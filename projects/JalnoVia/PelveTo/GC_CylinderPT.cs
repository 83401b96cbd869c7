/*
 * Wraps a native GC_CylinderPT as a GC_ProbeTool. The wrapper keeps its own handle to the derived
 * native pointer, while the base class is given the upcast pointer. Both public constructors
 * create a native object and take ownership of it. Dispose deletes through the derived delete when
 * the object is owned, then calls the base Dispose with the ownership flag already cleared.
 */
namespace JalnoVia.PelveTo;

using System;
using System.Runtime.InteropServices;

public class GC_CylinderPT : GC_ProbeTool {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted to its own native type, because that address can
  /// differ from cPtr.
  /// </summary>
  internal GC_CylinderPT(global::System.IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_CylinderPT_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GC_CylinderPT obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before deleting, so the base Dispose that follows sees the object
          // as not owned.
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_CylinderPT(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base Dispose runs even when this handle is already zero, so the base class can clear
      // its own handle.
      base.Dispose(disposing);
    }
  }

  public GC_CylinderPT() : this(APIPINVOKE.new_GC_CylinderPT__SWIG_0(), true) {
  }

  /// <summary>
  /// Passes rad and len straight to the native constructor.
  /// </summary>
  public GC_CylinderPT(double rad, double len) : this(APIPINVOKE.new_GC_CylinderPT__SWIG_1(rad, len), true) {
  }

  public override void CreateProfile(IntPtr path) {
    APIPINVOKE.GC_CylinderPT_CreateProfile(swigCPtr, path);
  }

  public override void PreserveData(GC_LantalinTool ptr) {
    APIPINVOKE.GC_CylinderPT_PreserveData(swigCPtr, GC_LantalinTool.getCPtr(ptr));
  }

  public override gc_teToolTypes GetObjectType() {
    return (gc_teToolTypes)APIPINVOKE.GC_CylinderPT_GetObjectType(swigCPtr);
  }

  public override IntPtr GetTypePtr() {
    return APIPINVOKE.GC_CylinderPT_GetTypePtr(swigCPtr);
  }

  public readonly static gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_CylinderPT_type_get();
}
