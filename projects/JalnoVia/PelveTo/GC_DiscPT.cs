/*
 * Wraps a native GC_DiscPT as a GC_ProbeTool and mirrors GC_CylinderPT member for member. The
 * derived pointer is kept here, and the upcast pointer goes to the base class. Both public
 * constructors take ownership. Dispose deletes through the derived delete only when the object is
 * owned, clears the flag, and then calls the base Dispose.
 */
namespace JalnoVia.PelveTo;

using System;
using System.Runtime.InteropServices;

public class GC_DiscPT : GC_ProbeTool {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer upcast to its own native type, which may differ from cPtr.
  /// </summary>
  internal GC_DiscPT(global::System.IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_DiscPT_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GC_DiscPT obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Deleting here after the flag is cleared leaves the base Dispose with nothing owned to
          // free.
          APIPINVOKE.delete_GC_DiscPT(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public GC_DiscPT() : this(APIPINVOKE.new_GC_DiscPT__SWIG_0(), true) {
  }

  /// <summary>
  /// The same signature as the GC_CylinderPT constructor, but it reaches a different native
  /// constructor.
  /// </summary>
  public GC_DiscPT(double rad, double len) : this(APIPINVOKE.new_GC_DiscPT__SWIG_1(rad, len), true) {
  }

  public override void CreateProfile(IntPtr path) {
    APIPINVOKE.GC_DiscPT_CreateProfile(swigCPtr, path);
  }

  public override void PreserveData(GC_LantalinTool ptr) {
    APIPINVOKE.GC_DiscPT_PreserveData(swigCPtr, GC_LantalinTool.getCPtr(ptr));
  }

  public override gc_teToolTypes GetObjectType() {
    return (gc_teToolTypes)APIPINVOKE.GC_DiscPT_GetObjectType(swigCPtr);
  }

  public override IntPtr GetTypePtr() {
    return APIPINVOKE.GC_DiscPT_GetTypePtr(swigCPtr);
  }

  public readonly static gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_DiscPT_type_get();
}
