/*
 * Wraps a native laser tool object so managed code can call it, forwarding every getter and setter
 * through APIPINVOKE to a native entry point for this class. The constructor passes an upcast
 * pointer up the base chain and keeps its own handle, so calls here and in the base classes reach
 * one native object through two pointers. Dispose deletes the native object only when this wrapper
 * owns it, then lets each base wrapper release its own handle.
 */
namespace JalnoVia.PelveTo {
using System;
using System.Runtime.InteropServices;

public class GC_AdditiveOkumaLaser : GC_AdditiveTool {
  /// <summary>
  /// Pointer to the native object typed as this class, separate from the upcast pointer the base
  /// holds; the HandleRef keeps this wrapper reachable for the length of each native call.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object; false makes this wrapper a view
  /// over memory that something else frees.
  /// </summary>
  internal GC_AdditiveOkumaLaser(IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_AdditiveOkumaLaser_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GC_AdditiveOkumaLaser obj) {
    // A null wrapper becomes a zero handle, so the native side receives a null pointer and no
    // managed exception is raised here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a repeated Dispose cannot free the same
          // native object twice.
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_AdditiveOkumaLaser(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base call runs even when the handle was already zero, so each base wrapper still
      // releases its own upcast handle.
      base.Dispose(disposing);
    }
  }

  public GC_AdditiveOkumaLaser() : this(APIPINVOKE.new_GC_AdditiveOkumaLaser__SWIG_0(), true) {
  }

  /// <summary>
  /// The four sizes go to the native constructor unchecked; any exception it records is only thrown
  /// on the next line, after the wrapper already owns the new object.
  /// </summary>
  public GC_AdditiveOkumaLaser(SWIGTYPE_p_gc_teAdditiveOkumaModel iModel, double body_len, double body_dia, double tip_dia, double laser_dia) : this(APIPINVOKE.new_GC_AdditiveOkumaLaser__SWIG_1(SWIGTYPE_p_gc_teAdditiveOkumaModel.getCPtr(iModel), body_len, body_dia, tip_dia, laser_dia), true) {
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void GetTileString(string val) {
    APIPINVOKE.GC_AdditiveOkumaLaser_GetTileString(swigCPtr, val);
  }

  public override void CreateProfile(IntPtr path) {
    APIPINVOKE.GC_AdditiveOkumaLaser_CreateProfile(swigCPtr, path);
  }

  public override void PreserveData(GC_LantalinTool ptr) {
    APIPINVOKE.GC_AdditiveOkumaLaser_PreserveData(swigCPtr, GC_LantalinTool.getCPtr(ptr));
  }

  public override gc_teToolTypes GetObjectType() {
    return (gc_teToolTypes)APIPINVOKE.GC_AdditiveOkumaLaser_GetObjectType(swigCPtr);
  }

  public override IntPtr GetTypePtr() {
    return APIPINVOKE.GC_AdditiveOkumaLaser_GetTypePtr(swigCPtr);
  }

  public virtual SWIGTYPE_p_gc_teAdditiveOkumaModel GetModel() {
    // The returned wrapper is marked as owner, so disposing it frees that native memory on its
    // own, apart from this tool.
    return new SWIGTYPE_p_gc_teAdditiveOkumaModel(APIPINVOKE.GC_AdditiveOkumaLaser_GetModel(swigCPtr), true);
  }

  public virtual void SetModel(SWIGTYPE_p_gc_teAdditiveOkumaModel iModel) {
    APIPINVOKE.GC_AdditiveOkumaLaser_SetModel(swigCPtr, SWIGTYPE_p_gc_teAdditiveOkumaModel.getCPtr(iModel));
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  public override int GetInstance() {
    return APIPINVOKE.GC_AdditiveOkumaLaser_GetInstance(swigCPtr);
  }

  public override void SetInstance(int num) {
    APIPINVOKE.GC_AdditiveOkumaLaser_SetInstance(swigCPtr, num);
  }

  public override int GetLaserPower() {
    return APIPINVOKE.GC_AdditiveOkumaLaser_GetLaserPower(swigCPtr);
  }

  public override void SetLaserPower(int power) {
    APIPINVOKE.GC_AdditiveOkumaLaser_SetLaserPower(swigCPtr, power);
  }

  public override double GetWireDia() {
    return APIPINVOKE.GC_AdditiveOkumaLaser_GetWireDia(swigCPtr);
  }

  public override void SetWireDia(double wiredia) {
    APIPINVOKE.GC_AdditiveOkumaLaser_SetWireDia(swigCPtr, wiredia);
  }

  public override int GetNumHoppers() {
    return APIPINVOKE.GC_AdditiveOkumaLaser_GetNumHoppers(swigCPtr);
  }

  public override void SetNumHoppers(int num) {
    APIPINVOKE.GC_AdditiveOkumaLaser_SetNumHoppers(swigCPtr, num);
  }

  public override bool GetWeavePatterns() {
    return APIPINVOKE.GC_AdditiveOkumaLaser_GetWeavePatterns(swigCPtr);
  }

  public override void SetWeavePatterns(bool val) {
    APIPINVOKE.GC_AdditiveOkumaLaser_SetWeavePatterns(swigCPtr, val);
  }

  public override SWIGTYPE_p_gc_teAdditiveAddPackType GetAddPackType() {
    return new SWIGTYPE_p_gc_teAdditiveAddPackType(APIPINVOKE.GC_AdditiveOkumaLaser_GetAddPackType(swigCPtr), true);
  }

  public override void SetAddPackType(SWIGTYPE_p_gc_teAdditiveAddPackType val) {
    APIPINVOKE.GC_AdditiveOkumaLaser_SetAddPackType(swigCPtr, SWIGTYPE_p_gc_teAdditiveAddPackType.getCPtr(val));
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void GetTechnologyFile_DisplayName(string wcsFileName) {
    APIPINVOKE.GC_AdditiveOkumaLaser_GetTechnologyFile_DisplayName(swigCPtr, wcsFileName);
  }

  public override void SetTechnologyFile_DisplayName(string wcsFileName) {
    APIPINVOKE.GC_AdditiveOkumaLaser_SetTechnologyFile_DisplayName(swigCPtr, wcsFileName);
  }

  /// <summary>
  /// The flag picks a separate native entry point; the parameterless overload below calls a
  /// different one rather than passing a default flag through here.
  /// </summary>
  public override double GetBodyLen(bool bAsPartUnits) {
    return APIPINVOKE.GC_AdditiveOkumaLaser_GetBodyLen__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public override double GetBodyLen() {
    return APIPINVOKE.GC_AdditiveOkumaLaser_GetBodyLen__SWIG_1(swigCPtr);
  }

  public override void SetBodyLen(double diameter) {
    APIPINVOKE.GC_AdditiveOkumaLaser_SetBodyLen(swigCPtr, diameter);
  }

  public virtual double GetBodyDia(bool bAsPartUnits) {
    return APIPINVOKE.GC_AdditiveOkumaLaser_GetBodyDia__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual double GetBodyDia() {
    return APIPINVOKE.GC_AdditiveOkumaLaser_GetBodyDia__SWIG_1(swigCPtr);
  }

  public override void SetBodyDia(double diameter) {
    APIPINVOKE.GC_AdditiveOkumaLaser_SetBodyDia(swigCPtr, diameter);
  }

  public override double GetTipDia(bool bAsPartUnits) {
    return APIPINVOKE.GC_AdditiveOkumaLaser_GetTipDia__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public override double GetTipDia() {
    return APIPINVOKE.GC_AdditiveOkumaLaser_GetTipDia__SWIG_1(swigCPtr);
  }

  public virtual void SetTipDia(double diameter) {
    APIPINVOKE.GC_AdditiveOkumaLaser_SetTipDia(swigCPtr, diameter);
  }

  public virtual double GetLaserDia(bool bAsPartUnits) {
    return APIPINVOKE.GC_AdditiveOkumaLaser_GetLaserDia__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual double GetLaserDia() {
    return APIPINVOKE.GC_AdditiveOkumaLaser_GetLaserDia__SWIG_1(swigCPtr);
  }

  public virtual void SetLaserDia(double diameter) {
    APIPINVOKE.GC_AdditiveOkumaLaser_SetLaserDia(swigCPtr, diameter);
  }

  /// <summary>
  /// Read from the native library once, when the class is first initialized, so later reads make no
  /// native call.
  /// </summary>
  public readonly static gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_AdditiveOkumaLaser_type_get();
}
}
