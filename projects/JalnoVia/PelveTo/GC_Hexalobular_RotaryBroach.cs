/*
 * Exposes a native hexalobular rotary broach to managed code by holding its native pointer and
 * passing it to the matching APIPINVOKE function on every call. Unlike the linear broach wrappers
 * it does not override IsLinear, so that query is answered by GC_BroachingTool. The ownership flag
 * given at construction decides whether Dispose deletes the native object.
 */
using System;
using System.Runtime.InteropServices;

namespace JalnoVia.PelveTo{
public class GC_Hexalobular_RotaryBroach : GC_BroachingTool {
  /// <summary>
  /// Held as a HandleRef so the wrapper cannot be collected while a native call is using its
  /// pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn tells Dispose whether deleting it is this
  /// wrapper's job.
  /// </summary>
  internal GC_Hexalobular_RotaryBroach(IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_Hexalobular_RotaryBroach_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null so the result can be handed to native code without a null
  /// check.
  /// </summary>
  internal static HandleRef getCPtr(GC_Hexalobular_RotaryBroach obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock serialises disposal; the zero-handle check makes a second Dispose skip the delete
    // but still reach base.Dispose.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_Hexalobular_RotaryBroach(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

	/// <summary>
	/// Fetched from native code once, at class initialisation, and shared by all instances.
	/// </summary>
	public readonly static gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_Hexalobular_RotaryBroach_type_get();
  public override void GetTileString(string val) {
    APIPINVOKE.GC_Hexalobular_RotaryBroach_GetTileString(swigCPtr, val);
  }

  public override void GetShortSizeString(string val) {
    APIPINVOKE.GC_Hexalobular_RotaryBroach_GetShortSizeString(swigCPtr, val);
  }

  public override void GetLongSizeString(string val) {
    APIPINVOKE.GC_Hexalobular_RotaryBroach_GetLongSizeString(swigCPtr, val);
  }

  public override void CreateProfile(IntPtr path) {
    APIPINVOKE.GC_Hexalobular_RotaryBroach_CreateProfile(swigCPtr, path);
  }

  public override bool CreateEndProfile(SWIGTYPE_p_p_void path) {
    bool ret = APIPINVOKE.GC_Hexalobular_RotaryBroach_CreateEndProfile(swigCPtr, SWIGTYPE_p_p_void.getCPtr(path));
    return ret;
  }

  public override bool CreateShankProfile(SWIGTYPE_p_p_void path) {
    bool ret = APIPINVOKE.GC_Hexalobular_RotaryBroach_CreateShankProfile(swigCPtr, SWIGTYPE_p_p_void.getCPtr(path));
    return ret;
  }

  public override void PreserveData(GC_LantalinTool ptr) {
    APIPINVOKE.GC_Hexalobular_RotaryBroach_PreserveData(swigCPtr, GC_LantalinTool.getCPtr(ptr));
  }

  public override gc_teToolTypes GetObjectType() {
    gc_teToolTypes ret = (gc_teToolTypes)APIPINVOKE.GC_Hexalobular_RotaryBroach_GetObjectType(swigCPtr);
    return ret;
  }

  public override IntPtr GetTypePtr() {
    IntPtr ret = APIPINVOKE.GC_Hexalobular_RotaryBroach_GetTypePtr(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The overload with a flag and the one without use different native entry points; the
  /// parameterless one leaves the unit choice to native code.
  /// </summary>
  public override double GetTipOffset(bool bAsPartUnits) {
    double ret = APIPINVOKE.GC_Hexalobular_RotaryBroach_GetTipOffset__SWIG_0(swigCPtr, bAsPartUnits);
    return ret;
  }

  public override double GetTipOffset() {
    double ret = APIPINVOKE.GC_Hexalobular_RotaryBroach_GetTipOffset__SWIG_1(swigCPtr);
    return ret;
  }

  public override double GetMaxDia(bool bAsPartUnits) {
    double ret = APIPINVOKE.GC_Hexalobular_RotaryBroach_GetMaxDia__SWIG_0(swigCPtr, bAsPartUnits);
    return ret;
  }

  public override double GetMaxDia() {
    double ret = APIPINVOKE.GC_Hexalobular_RotaryBroach_GetMaxDia__SWIG_1(swigCPtr);
    return ret;
  }

  public GC_Hexalobular_RotaryBroach() : this(APIPINVOKE.new_GC_Hexalobular_RotaryBroach(), true) {
  }

}
}
