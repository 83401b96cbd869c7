/*
 * Wraps a native VNLT lathe-insert profile with its own handle layered over the ISO lathe base.
 * Construction either uses native defaults or passes six insert dimensions. The constructed object
 * is owned by this wrapper and deleted on Dispose. Angle, length and profile queries go straight
 * to native code.
 */
namespace JalnoVia.PelveTo {

using System;
using System.Runtime.InteropServices;
        
public class GC_ProfileVNLT : GC_ISOLathe {
  private HandleRef swigCPtr;

  internal GC_ProfileVNLT(IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_ProfileVNLT_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GC_ProfileVNLT obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The ownership flag is cleared before the delete, so a repeated Dispose only drops the handle
  /// and then reaches the base.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_ProfileVNLT(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates an owning wrapper, so Dispose deletes the native insert.
  /// </summary>
  public GC_ProfileVNLT() : this(APIPINVOKE.new_GC_ProfileVNLT__SWIG_0(), true) {
  }

  /// <summary>
  /// The six values are passed in this order to the native constructor with no managed checks.
  /// </summary>
  public GC_ProfileVNLT(double len, double tip_rad, double inscr_circle, double thickness, double notch_ramp, double insert_angle) : this(APIPINVOKE.new_GC_ProfileVNLT__SWIG_1(len, tip_rad, inscr_circle, thickness, notch_ramp, insert_angle), true) {
  }

  public override double GetBackReliefAngle() {
    return APIPINVOKE.GC_ProfileVNLT_GetBackReliefAngle(swigCPtr);
  }

  public override double GetTipHalfAngle() {
    return APIPINVOKE.GC_ProfileVNLT_GetTipHalfAngle(swigCPtr);
  }

  public override void CreateProfile(IntPtr path) {
    APIPINVOKE.GC_ProfileVNLT_CreateProfile(swigCPtr, path);
  }

  public override double GetLen(bool bAsPartUnits) {
    return APIPINVOKE.GC_ProfileVNLT_GetLen__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public override double GetLen() {
    return APIPINVOKE.GC_ProfileVNLT_GetLen__SWIG_1(swigCPtr);
  }

  public override void SetLen(double length) {
    APIPINVOKE.GC_ProfileVNLT_SetLen(swigCPtr, length);
  }

  public override gc_teToolTypes GetObjectType() {
    return (gc_teToolTypes)APIPINVOKE.GC_ProfileVNLT_GetObjectType(swigCPtr);
  }

  public override IntPtr GetTypePtr() {
    return APIPINVOKE.GC_ProfileVNLT_GetTypePtr(swigCPtr);
  }

  public override void PreserveData(GC_LantalinTool ptr) {
    APIPINVOKE.GC_ProfileVNLT_PreserveData(swigCPtr, GC_LantalinTool.getCPtr(ptr));
  }

  /// <summary>
  /// Read once from native code when the class is initialised, so the native library must load
  /// before first use.
  /// </summary>
  public static readonly gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_ProfileVNLT_type_get();
}

}
