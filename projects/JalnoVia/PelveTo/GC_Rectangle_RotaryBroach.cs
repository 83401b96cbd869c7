/*
 * Wraps a native rectangular rotary broach over the broaching-tool base. It forwards tile and size
 * string calls, profile building, tip offset and maximum diameter to matching native entry points.
 * The end and shank profile builders take an opaque pointer-to-pointer wrapper and report a bool
 * from native code. Only a no-argument public constructor exists, so native defaults set all
 * geometry.
 */
namespace JalnoVia.PelveTo {

using System;
using System.Runtime.InteropServices;

public class GC_Rectangle_RotaryBroach : GC_BroachingTool {
  private HandleRef swigCPtr;

  internal GC_Rectangle_RotaryBroach(IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_Rectangle_RotaryBroach_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GC_Rectangle_RotaryBroach obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The flag is cleared before the delete, preventing a second delete on repeated Dispose. The
  /// base Dispose runs in every case.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_Rectangle_RotaryBroach(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// val is passed unchanged to native code, and nothing is returned to the caller.
  /// </summary>
  public override void GetTileString(System.String val) {
    APIPINVOKE.GC_Rectangle_RotaryBroach_GetTileString(swigCPtr, val);
  }

  public override void GetShortSizeString(System.String val) {
    APIPINVOKE.GC_Rectangle_RotaryBroach_GetShortSizeString(swigCPtr, val);
  }

  public override void GetLongSizeString(System.String val) {
    APIPINVOKE.GC_Rectangle_RotaryBroach_GetLongSizeString(swigCPtr, val);
  }

  public override void CreateProfile(IntPtr path) {
    APIPINVOKE.GC_Rectangle_RotaryBroach_CreateProfile(swigCPtr, path);
  }

  /// <summary>
  /// SWIGTYPE_p_p_void.getCPtr converts the wrapper to its native handle before the call; the bool
  /// is the native result.
  /// </summary>
  public override bool CreateEndProfile(SWIGTYPE_p_p_void path) {
    return APIPINVOKE.GC_Rectangle_RotaryBroach_CreateEndProfile(swigCPtr, SWIGTYPE_p_p_void.getCPtr(path));
  }

  public override bool CreateShankProfile(SWIGTYPE_p_p_void path) {
    return APIPINVOKE.GC_Rectangle_RotaryBroach_CreateShankProfile(swigCPtr, SWIGTYPE_p_p_void.getCPtr(path));
  }

  public override void PreserveData(GC_LantalinTool ptr) {
    APIPINVOKE.GC_Rectangle_RotaryBroach_PreserveData(swigCPtr, GC_LantalinTool.getCPtr(ptr));
  }

  public override gc_teToolTypes GetObjectType() {
    return (gc_teToolTypes)APIPINVOKE.GC_Rectangle_RotaryBroach_GetObjectType(swigCPtr);
  }

  public override IntPtr GetTypePtr() {
    return APIPINVOKE.GC_Rectangle_RotaryBroach_GetTypePtr(swigCPtr);
  }

  /// <summary>
  /// The bool form calls __SWIG_0 and the no-argument form calls __SWIG_1 as separate native
  /// routines; GetMaxDia follows the same split.
  /// </summary>
  public override double GetTipOffset(bool bAsPartUnits) {
    return APIPINVOKE.GC_Rectangle_RotaryBroach_GetTipOffset__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public override double GetTipOffset() {
    return APIPINVOKE.GC_Rectangle_RotaryBroach_GetTipOffset__SWIG_1(swigCPtr);
  }

  public override double GetMaxDia(bool bAsPartUnits) {
    return APIPINVOKE.GC_Rectangle_RotaryBroach_GetMaxDia__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public override double GetMaxDia() {
    return APIPINVOKE.GC_Rectangle_RotaryBroach_GetMaxDia__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Creates an owning wrapper with native default dimensions, since no sizes are passed.
  /// </summary>
  public GC_Rectangle_RotaryBroach() : this(APIPINVOKE.new_GC_Rectangle_RotaryBroach(), true) {
  }
  
  /// <summary>
  /// Initialised from native code on first use of the class.
  /// </summary>
  public static readonly gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_Rectangle_RotaryBroach_type_get();
}

}
