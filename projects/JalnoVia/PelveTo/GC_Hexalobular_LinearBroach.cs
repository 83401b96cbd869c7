/*
 * Exposes a native hexalobular linear broach to managed code: the wrapper holds the native pointer
 * and forwards each call with it to the matching APIPINVOKE function, returning the result
 * unchanged. The base class gets an upcast pointer so inherited calls reach the same native
 * object, and Dispose frees that object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace JalnoVia.PelveTo{
public class GC_Hexalobular_LinearBroach : GC_BroachingTool {
  /// <summary>
  /// The HandleRef keeps this wrapper alive until each native call that uses it returns.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer while this field keeps the original, so each level passes
  /// the pointer its own native functions expect.
  /// </summary>
  internal GC_Hexalobular_LinearBroach(IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_Hexalobular_LinearBroach_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle instead of throwing.
  /// </summary>
  internal static HandleRef getCPtr(GC_Hexalobular_LinearBroach obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locked so two threads cannot free the object together; once the handle is zero, later calls
  /// skip straight to base disposal.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete so the same object cannot be freed twice.
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_Hexalobular_LinearBroach(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

	public readonly static gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_Hexalobular_LinearBroach_type_get();
  public override void GetTileString(string val) {
    APIPINVOKE.GC_Hexalobular_LinearBroach_GetTileString(swigCPtr, val);
  }

  public override void GetShortSizeString(string val) {
    APIPINVOKE.GC_Hexalobular_LinearBroach_GetShortSizeString(swigCPtr, val);
  }

  public override void GetLongSizeString(string val) {
    APIPINVOKE.GC_Hexalobular_LinearBroach_GetLongSizeString(swigCPtr, val);
  }

  public override void CreateProfile(IntPtr path) {
    APIPINVOKE.GC_Hexalobular_LinearBroach_CreateProfile(swigCPtr, path);
  }

  public override bool CreateEndProfile(SWIGTYPE_p_p_void path) {
    bool ret = APIPINVOKE.GC_Hexalobular_LinearBroach_CreateEndProfile(swigCPtr, SWIGTYPE_p_p_void.getCPtr(path));
    return ret;
  }

  public override bool CreateShankProfile(SWIGTYPE_p_p_void path) {
    bool ret = APIPINVOKE.GC_Hexalobular_LinearBroach_CreateShankProfile(swigCPtr, SWIGTYPE_p_p_void.getCPtr(path));
    return ret;
  }

  public override void PreserveData(GC_LantalinTool ptr) {
    APIPINVOKE.GC_Hexalobular_LinearBroach_PreserveData(swigCPtr, GC_LantalinTool.getCPtr(ptr));
  }

  public override gc_teToolTypes GetObjectType() {
    gc_teToolTypes ret = (gc_teToolTypes)APIPINVOKE.GC_Hexalobular_LinearBroach_GetObjectType(swigCPtr);
    return ret;
  }

  public override IntPtr GetTypePtr() {
    IntPtr ret = APIPINVOKE.GC_Hexalobular_LinearBroach_GetTypePtr(swigCPtr);
    return ret;
  }

  public override bool IsLinear() {
    bool ret = APIPINVOKE.GC_Hexalobular_LinearBroach_IsLinear(swigCPtr);
    return ret;
  }

  public override double GetTipOffset(bool bAsPartUnits) {
    double ret = APIPINVOKE.GC_Hexalobular_LinearBroach_GetTipOffset__SWIG_0(swigCPtr, bAsPartUnits);
    return ret;
  }

  public override double GetTipOffset() {
    double ret = APIPINVOKE.GC_Hexalobular_LinearBroach_GetTipOffset__SWIG_1(swigCPtr);
    return ret;
  }

  public override double GetMaxDia(bool bAsPartUnits) {
    double ret = APIPINVOKE.GC_Hexalobular_LinearBroach_GetMaxDia__SWIG_0(swigCPtr, bAsPartUnits);
    return ret;
  }

  public override double GetMaxDia() {
    double ret = APIPINVOKE.GC_Hexalobular_LinearBroach_GetMaxDia__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Creates a new native object and takes ownership of it, so Dispose will delete it.
  /// </summary>
  public GC_Hexalobular_LinearBroach() : this(APIPINVOKE.new_GC_Hexalobular_LinearBroach(), true) {
  }

}
}
