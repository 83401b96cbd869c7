/*
 * Wraps a native end mill as a GC_MillTool and overrides the length, corner radius, profile and
 * option members. The length and corner radius getters come in pairs, with and without
 * bAsPartUnits, and each form calls a separate native function. There is no public constructor, so
 * instances come only from the internal pointer constructor. Dispose deletes through the derived
 * delete when the object is owned, then calls the base Dispose.
 */
namespace JalnoVia.PelveTo;

using System;
using System.Runtime.InteropServices;

public class GC_EndMill : GC_MillTool {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer goes to GC_MillTool, while this class keeps the end mill pointer.
  /// </summary>
  internal GC_EndMill(global::System.IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_EndMill_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GC_EndMill obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The ownership flag was cleared just before, so the base Dispose sees no owned object.
          APIPINVOKE.delete_GC_EndMill(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override void PreserveData(GC_LantalinTool ptr) {
    APIPINVOKE.GC_EndMill_PreserveData(swigCPtr, GC_LantalinTool.getCPtr(ptr));
  }

  public override double GetLen(bool bAsPartUnits) {
    return APIPINVOKE.GC_EndMill_GetLen__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public override double GetLen() {
    return APIPINVOKE.GC_EndMill_GetLen__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// length is forwarded as is; the native setter decides how it is stored.
  /// </summary>
  public override void SetLen(double length) {
    APIPINVOKE.GC_EndMill_SetLen(swigCPtr, length);
  }

  public override bool SupportOptions() {
    return APIPINVOKE.GC_EndMill_SupportOptions(swigCPtr);
  }

  public override double GetCornerRad(bool bAsPartUnits) {
    return APIPINVOKE.GC_EndMill_GetCornerRad__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public override double GetCornerRad() {
    return APIPINVOKE.GC_EndMill_GetCornerRad__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// The parameter name marks this as the bottom corner radius, the same value the GetCornerRad
  /// overloads return.
  /// </summary>
  public override void SetCornerRad(double btm_corner_rad) {
    APIPINVOKE.GC_EndMill_SetCornerRad(swigCPtr, btm_corner_rad);
  }

  public override void CreateProfile(IntPtr path) {
    APIPINVOKE.GC_EndMill_CreateProfile(swigCPtr, path);
  }

  public override bool SyncShankNFluteRad() {
    return APIPINVOKE.GC_EndMill_SyncShankNFluteRad(swigCPtr);
  }
}
