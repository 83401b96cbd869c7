/*
 * Wraps a native ball probe tool derived from GC_ProbeTool, forwarding profile building and type
 * queries to native functions and deleting the object on Dispose only when this wrapper owns it.
 */
namespace JalnoVia.PelveTo {
using System;
using System.Runtime.InteropServices;

public class GC_BallPT : GC_ProbeTool {
  private HandleRef swigCPtr;

  internal GC_BallPT(IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_BallPT_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GC_BallPT obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_BallPT(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public GC_BallPT() : this(APIPINVOKE.new_GC_BallPT__SWIG_0(), true) {
  }

  /// <summary>
  /// Radius and length go straight to the native constructor unchecked, and no pending native
  /// exception is checked here.
  /// </summary>
  public GC_BallPT(double rad, double len) : this(APIPINVOKE.new_GC_BallPT__SWIG_1(rad, len), true) {
  }

  public override void CreateProfile(IntPtr path) {
    APIPINVOKE.GC_BallPT_CreateProfile(swigCPtr, path);
  }

  public override void PreserveData(GC_LantalinTool ptr) {
    APIPINVOKE.GC_BallPT_PreserveData(swigCPtr, GC_LantalinTool.getCPtr(ptr));
  }

  public override gc_teToolTypes GetObjectType() {
    return (gc_teToolTypes)APIPINVOKE.GC_BallPT_GetObjectType(swigCPtr);
  }

  public override IntPtr GetTypePtr() {
    return APIPINVOKE.GC_BallPT_GetTypePtr(swigCPtr);
  }

  /// <summary>
  /// Read from the native library once, at class initialization.
  /// </summary>
  public readonly static gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_BallPT_type_get();
}
}
