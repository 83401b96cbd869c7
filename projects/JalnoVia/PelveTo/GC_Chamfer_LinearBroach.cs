/*
 * Exposes a native chamfer linear broach to managed code, covering its label strings, profile
 * building, linear flag, tip offset and maximum diameter. Every member hands the stored native
 * handle and its arguments to a matching APIPINVOKE function and returns that result without
 * change. The handle is fixed by the internal constructor and released once by Dispose, which then
 * defers to GC_BroachingTool for its own pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace JalnoVia.PelveTo {

public class GC_Chamfer_LinearBroach : GC_BroachingTool {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer after GC_Chamfer_LinearBroach_SWIGUpcast; this class keeps the
  /// raw one for its own native calls.
  /// </summary>
  internal GC_Chamfer_LinearBroach(IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_Chamfer_LinearBroach_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GC_Chamfer_LinearBroach obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Clearing ownership first leaves the shared flag false for base.Dispose, so the native
          // object is deleted only here.
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_Chamfer_LinearBroach(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override void GetTileString(string val) {
    APIPINVOKE.GC_Chamfer_LinearBroach_GetTileString(swigCPtr, val);
  }

  public override void GetShortSizeString(string val) {
    APIPINVOKE.GC_Chamfer_LinearBroach_GetShortSizeString(swigCPtr, val);
  }

  public override void GetLongSizeString(string val) {
    APIPINVOKE.GC_Chamfer_LinearBroach_GetLongSizeString(swigCPtr, val);
  }

  public override void CreateProfile(IntPtr path) {
    APIPINVOKE.GC_Chamfer_LinearBroach_CreateProfile(swigCPtr, path);
  }

  public override bool CreateEndProfile(SWIGTYPE_p_p_void path) {
    // Unlike CreateProfile, which takes a bare IntPtr, these take a wrapped pointer-to-pointer and
    // unwrap it with SWIGTYPE_p_p_void.getCPtr; the bool result comes straight from native code.
    return APIPINVOKE.GC_Chamfer_LinearBroach_CreateEndProfile(swigCPtr, SWIGTYPE_p_p_void.getCPtr(path));
  }

  public override bool CreateShankProfile(SWIGTYPE_p_p_void path) {
    return APIPINVOKE.GC_Chamfer_LinearBroach_CreateShankProfile(swigCPtr, SWIGTYPE_p_p_void.getCPtr(path));
  }

  public override void PreserveData(GC_LantalinTool ptr) {
    APIPINVOKE.GC_Chamfer_LinearBroach_PreserveData(swigCPtr, GC_LantalinTool.getCPtr(ptr));
  }

  public override gc_teToolTypes GetObjectType() {
    return (gc_teToolTypes)APIPINVOKE.GC_Chamfer_LinearBroach_GetObjectType(swigCPtr);
  }

  public override IntPtr GetTypePtr() {
    return APIPINVOKE.GC_Chamfer_LinearBroach_GetTypePtr(swigCPtr);
  }

  public override bool IsLinear() {
    return APIPINVOKE.GC_Chamfer_LinearBroach_IsLinear(swigCPtr);
  }

  public override double GetTipOffset(bool bAsPartUnits) {
    return APIPINVOKE.GC_Chamfer_LinearBroach_GetTipOffset__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public override double GetTipOffset() {
    return APIPINVOKE.GC_Chamfer_LinearBroach_GetTipOffset__SWIG_1(swigCPtr);
  }

  public override double GetMaxDia(bool bAsPartUnits) {
    return APIPINVOKE.GC_Chamfer_LinearBroach_GetMaxDia__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public override double GetMaxDia() {
    return APIPINVOKE.GC_Chamfer_LinearBroach_GetMaxDia__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Allocates a fresh native broach and owns it, so Dispose will delete it.
  /// </summary>
  public GC_Chamfer_LinearBroach() : this(APIPINVOKE.new_GC_Chamfer_LinearBroach(), true) {
  }

  public static readonly gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_Chamfer_LinearBroach_type_get();
}

}
