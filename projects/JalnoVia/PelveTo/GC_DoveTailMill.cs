/*
 * Wraps a native dovetail mill as a GC_MillTool. It overrides the corner radius, top corner
 * radius, draft angle and profile members, and forwards each to native code through the derived
 * pointer. The radius getters come in pairs, with and without bAsPartUnits, and each form reaches
 * its own native function. The public constructor takes ownership, and Dispose deletes through the
 * derived delete before calling the base Dispose.
 */
namespace JalnoVia.PelveTo;

using System;
using System.Runtime.InteropServices;

public class GC_DoveTailMill : GC_MillTool {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer goes to GC_MillTool, and the derived pointer is kept for the overrides
  /// here.
  /// </summary>
  internal GC_DoveTailMill(global::System.IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_DoveTailMill_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GC_DoveTailMill obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The flag is cleared first, so the base Dispose that follows does not see an owned
          // object.
          APIPINVOKE.delete_GC_DoveTailMill(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public GC_DoveTailMill() : this(APIPINVOKE.new_GC_DoveTailMill(), true) {
  }

  public override double GetCornerRad(bool bAsPartUnits) {
    return APIPINVOKE.GC_DoveTailMill_GetCornerRad__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public override double GetCornerRad() {
    return APIPINVOKE.GC_DoveTailMill_GetCornerRad__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// There is a setter for the bottom corner radius, but none for the top corner radius.
  /// </summary>
  public override void SetCornerRad(double rad) {
    APIPINVOKE.GC_DoveTailMill_SetCornerRad(swigCPtr, rad);
  }

  public override double GetTopCornerRad(bool bAsPartUnits) {
    return APIPINVOKE.GC_DoveTailMill_GetTopCornerRad__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public override double GetTopCornerRad() {
    return APIPINVOKE.GC_DoveTailMill_GetTopCornerRad__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Unlike the radius getters, the draft angle has no bAsPartUnits overload.
  /// </summary>
  public override double GetDraftAngle() {
    return APIPINVOKE.GC_DoveTailMill_GetDraftAngle(swigCPtr);
  }

  public override void SetDraftAngle(double angle) {
    APIPINVOKE.GC_DoveTailMill_SetDraftAngle(swigCPtr, angle);
  }

  public override void CreateProfile(IntPtr path) {
    APIPINVOKE.GC_DoveTailMill_CreateProfile(swigCPtr, path);
  }

  public override void PreserveData(GC_LantalinTool ptr) {
    APIPINVOKE.GC_DoveTailMill_PreserveData(swigCPtr, GC_LantalinTool.getCPtr(ptr));
  }

  public override gc_teToolTypes GetObjectType() {
    return (gc_teToolTypes)APIPINVOKE.GC_DoveTailMill_GetObjectType(swigCPtr);
  }

  public override IntPtr GetTypePtr() {
    return APIPINVOKE.GC_DoveTailMill_GetTypePtr(swigCPtr);
  }

  public override bool SupportOptions() {
    return APIPINVOKE.GC_DoveTailMill_SupportOptions(swigCPtr);
  }

  /// <summary>
  /// Returns the native result of the sync directly.
  /// </summary>
  public override bool SyncShankNFluteRad() {
    return APIPINVOKE.GC_DoveTailMill_SyncShankNFluteRad(swigCPtr);
  }

  /// <summary>
  /// The type tag is read once from native code when the class is initialized.
  /// </summary>
  public readonly static gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_DoveTailMill_type_get();
}
