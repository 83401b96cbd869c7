/*
 * Gives managed code access to a native keyway linear broach: every method passes the stored
 * native pointer to the matching APIPINVOKE function and returns what it returns. The public
 * constructor creates and owns a native object; the internal one adopts an existing pointer with
 * the ownership the caller states. Dispose deletes the native object only when owned.
 */
using System;
using System.Runtime.InteropServices;

namespace JalnoVia.PelveTo{
public class GC_Keyway_LinearBroach : GC_BroachingTool {
  /// <summary>
  /// Pointer for this derived type; as a HandleRef it keeps the wrapper reachable during each
  /// native call.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base stores the upcast pointer, this class the original one.
  /// </summary>
  internal GC_Keyway_LinearBroach(IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_Keyway_LinearBroach_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, letting a missing wrapper be passed to native code without a null
  /// check.
  /// </summary>
  internal static HandleRef getCPtr(GC_Keyway_LinearBroach obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock stops concurrent disposal; the zero check means only the first call can delete, and
  /// base disposal runs on every call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_Keyway_LinearBroach(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

	public readonly static gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_Keyway_LinearBroach_type_get();
  public override void GetTileString(string val) {
    APIPINVOKE.GC_Keyway_LinearBroach_GetTileString(swigCPtr, val);
  }

  public override void GetShortSizeString(string val) {
    APIPINVOKE.GC_Keyway_LinearBroach_GetShortSizeString(swigCPtr, val);
  }

  public override void GetLongSizeString(string val) {
    APIPINVOKE.GC_Keyway_LinearBroach_GetLongSizeString(swigCPtr, val);
  }

  public override void CreateProfile(IntPtr path) {
    APIPINVOKE.GC_Keyway_LinearBroach_CreateProfile(swigCPtr, path);
  }

  /// <summary>
  /// The path is passed as the handle its getCPtr returns; the resulting bool comes straight from
  /// native code.
  /// </summary>
  public override bool CreateEndProfile(SWIGTYPE_p_p_void path) {
    bool ret = APIPINVOKE.GC_Keyway_LinearBroach_CreateEndProfile(swigCPtr, SWIGTYPE_p_p_void.getCPtr(path));
    return ret;
  }

  public override bool CreateShankProfile(SWIGTYPE_p_p_void path) {
    bool ret = APIPINVOKE.GC_Keyway_LinearBroach_CreateShankProfile(swigCPtr, SWIGTYPE_p_p_void.getCPtr(path));
    return ret;
  }

  public override void PreserveData(GC_LantalinTool ptr) {
    APIPINVOKE.GC_Keyway_LinearBroach_PreserveData(swigCPtr, GC_LantalinTool.getCPtr(ptr));
  }

  public override gc_teToolTypes GetObjectType() {
    gc_teToolTypes ret = (gc_teToolTypes)APIPINVOKE.GC_Keyway_LinearBroach_GetObjectType(swigCPtr);
    return ret;
  }

  public override IntPtr GetTypePtr() {
    IntPtr ret = APIPINVOKE.GC_Keyway_LinearBroach_GetTypePtr(swigCPtr);
    return ret;
  }

  public override bool IsLinear() {
    bool ret = APIPINVOKE.GC_Keyway_LinearBroach_IsLinear(swigCPtr);
    return ret;
  }

  public override double GetTipOffset(bool bAsPartUnits) {
    double ret = APIPINVOKE.GC_Keyway_LinearBroach_GetTipOffset__SWIG_0(swigCPtr, bAsPartUnits);
    return ret;
  }

  public override double GetTipOffset() {
    double ret = APIPINVOKE.GC_Keyway_LinearBroach_GetTipOffset__SWIG_1(swigCPtr);
    return ret;
  }

  public override double GetMaxDia(bool bAsPartUnits) {
    double ret = APIPINVOKE.GC_Keyway_LinearBroach_GetMaxDia__SWIG_0(swigCPtr, bAsPartUnits);
    return ret;
  }

  public override double GetMaxDia() {
    double ret = APIPINVOKE.GC_Keyway_LinearBroach_GetMaxDia__SWIG_1(swigCPtr);
    return ret;
  }

  public GC_Keyway_LinearBroach() : this(APIPINVOKE.new_GC_Keyway_LinearBroach(), true) {
  }

}
}
