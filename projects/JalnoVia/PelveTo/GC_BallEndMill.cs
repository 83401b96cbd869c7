/*
 * Wraps a native ball end mill derived from GC_EndMill, forwarding radius accessors, profile
 * building and type queries to native functions. Each public constructor takes ownership of the
 * native object it creates, and Dispose frees it before the base wrappers clear their handles.
 */
namespace JalnoVia.PelveTo {
using System;
using System.Runtime.InteropServices;

public class GC_BallEndMill : GC_EndMill {
  private HandleRef swigCPtr;

  internal GC_BallEndMill(IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_BallEndMill_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GC_BallEndMill obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_BallEndMill(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Builds a default native object owned by this wrapper.
  /// </summary>
  public GC_BallEndMill() : this(APIPINVOKE.new_GC_BallEndMill__SWIG_0(), true) {
  }

  /// <summary>
  /// Passes the other wrapper's native pointer to a native constructor and takes ownership of the
  /// new object it returns; a null argument becomes a zero pointer.
  /// </summary>
  public GC_BallEndMill(GC_BallEndMill other) : this(APIPINVOKE.new_GC_BallEndMill__SWIG_1(GC_BallEndMill.getCPtr(other)), true) {
    // Any exception the native constructor recorded is thrown only after the wrapper holds the new
    // object.
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void CreateProfile(IntPtr path) {
    APIPINVOKE.GC_BallEndMill_CreateProfile(swigCPtr, path);
  }

  public override void PreserveData(GC_LantalinTool ptr) {
    APIPINVOKE.GC_BallEndMill_PreserveData(swigCPtr, GC_LantalinTool.getCPtr(ptr));
  }

  public override void SetCornerRad(double rad) {
    APIPINVOKE.GC_BallEndMill_SetCornerRad(swigCPtr, rad);
  }

  public override double GetCornerRad(bool bAsPartUnits) {
    return APIPINVOKE.GC_BallEndMill_GetCornerRad__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public override double GetCornerRad() {
    return APIPINVOKE.GC_BallEndMill_GetCornerRad__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// SetRad and SetCornerRad call separate native functions.
  /// </summary>
  public override void SetRad(double rad) {
    APIPINVOKE.GC_BallEndMill_SetRad(swigCPtr, rad);
  }

  public override gc_teToolTypes GetObjectType() {
    return (gc_teToolTypes)APIPINVOKE.GC_BallEndMill_GetObjectType(swigCPtr);
  }

  public override IntPtr GetTypePtr() {
    return APIPINVOKE.GC_BallEndMill_GetTypePtr(swigCPtr);
  }

  public readonly static gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_BallEndMill_type_get();
}
}
