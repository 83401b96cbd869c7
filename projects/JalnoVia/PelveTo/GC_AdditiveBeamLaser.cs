/*
 * Wraps a native additive beam laser tool so managed code can create one, read and set its model,
 * dimensions, laser power, wire and hopper settings, and then release it. Every member forwards to
 * an APIPINVOKE entry point and passes swigCPtr as the native object; apart from that handle and
 * the ownership flag it shares with GC_AdditiveTool, the class keeps no state of its own. The
 * internal constructor gives the base the pointer converted to its type and keeps the original, so
 * both layers refer to the same native object. After Dispose, swigCPtr is zero, and any later call
 * passes a null pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace JalnoVia.PelveTo {

public class GC_AdditiveBeamLaser : GC_AdditiveTool {
  /// <summary>
  /// Because this is a HandleRef tied to this wrapper, the wrapper stays reachable until each
  /// native call that receives it has returned.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// With cMemoryOwn true, Dispose deletes the native object; with false, the handle is only
  /// dropped. The base receives the pointer converted to its own type, which need not equal cPtr,
  /// so each level keeps the pointer its own native calls expect.
  /// </summary>
  internal GC_AdditiveBeamLaser(IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_AdditiveBeamLaser_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GC_AdditiveBeamLaser obj) {
    // A null wrapper becomes a zero handle, so passing null into a native call sends a null
    // pointer instead of failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock, and clearing swigCMemOwn before the delete, make repeated or concurrent Dispose
    // calls free the native object at most once. The handle is zeroed even when it was not owned,
    // and then the base releases its own reference.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_AdditiveBeamLaser(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Both public constructors pass true, so a tool created here owns its native object and Dispose
  /// frees it.
  /// </summary>
  public GC_AdditiveBeamLaser() : this(APIPINVOKE.new_GC_AdditiveBeamLaser__SWIG_0(), true) {
  }

  public GC_AdditiveBeamLaser(SWIGTYPE_p_gc_teAdditiveBeamModel iModel, double body_len, double body_dia, double tip_dia, double laser_dia) : this(APIPINVOKE.new_GC_AdditiveBeamLaser__SWIG_1(SWIGTYPE_p_gc_teAdditiveBeamModel.getCPtr(iModel), body_len, body_dia, tip_dia, laser_dia), true) {
    // The this(...) chain has already built the wrapper when this runs. If the native constructor
    // recorded an error, it is rethrown here as a managed exception.
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void GetTileString(string val) {
    APIPINVOKE.GC_AdditiveBeamLaser_GetTileString(swigCPtr, val);
  }

  public override void CreateProfile(IntPtr path) {
    APIPINVOKE.GC_AdditiveBeamLaser_CreateProfile(swigCPtr, path);
  }

  public override void PreserveData(GC_LantalinTool ptr) {
    APIPINVOKE.GC_AdditiveBeamLaser_PreserveData(swigCPtr, GC_LantalinTool.getCPtr(ptr));
  }

  public override gc_teToolTypes GetObjectType() {
    gc_teToolTypes ret = (gc_teToolTypes)APIPINVOKE.GC_AdditiveBeamLaser_GetObjectType(swigCPtr);
    return ret;
  }

  public override IntPtr GetTypePtr() {
    IntPtr ret = APIPINVOKE.GC_AdditiveBeamLaser_GetTypePtr(swigCPtr);
    return ret;
  }

  public virtual SWIGTYPE_p_gc_teAdditiveBeamModel GetModel() {
    // Each call wraps the returned pointer in a new object marked as owner, so disposing that
    // object frees the native value it holds.
    return new SWIGTYPE_p_gc_teAdditiveBeamModel(APIPINVOKE.GC_AdditiveBeamLaser_GetModel(swigCPtr), true);
  }

  public virtual void SetModel(SWIGTYPE_p_gc_teAdditiveBeamModel iModel) {
    APIPINVOKE.GC_AdditiveBeamLaser_SetModel(swigCPtr, SWIGTYPE_p_gc_teAdditiveBeamModel.getCPtr(iModel));
    // If the native setter records an error, for example over the pointer it received from getCPtr
    // (a zero handle when iModel is null), it surfaces here as an exception.
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  public override int GetInstance() {
    int ret = APIPINVOKE.GC_AdditiveBeamLaser_GetInstance(swigCPtr);
    return ret;
  }

  public override void SetInstance(int num) {
    APIPINVOKE.GC_AdditiveBeamLaser_SetInstance(swigCPtr, num);
  }

  public override int GetLaserPower() {
    int ret = APIPINVOKE.GC_AdditiveBeamLaser_GetLaserPower(swigCPtr);
    return ret;
  }

  public override void SetLaserPower(int power) {
    APIPINVOKE.GC_AdditiveBeamLaser_SetLaserPower(swigCPtr, power);
  }

  public override double GetWireDia() {
    double ret = APIPINVOKE.GC_AdditiveBeamLaser_GetWireDia(swigCPtr);
    return ret;
  }

  public override void SetWireDia(double wiredia) {
    APIPINVOKE.GC_AdditiveBeamLaser_SetWireDia(swigCPtr, wiredia);
  }

  public override int GetNumHoppers() {
    int ret = APIPINVOKE.GC_AdditiveBeamLaser_GetNumHoppers(swigCPtr);
    return ret;
  }

  public override void SetNumHoppers(int num) {
    APIPINVOKE.GC_AdditiveBeamLaser_SetNumHoppers(swigCPtr, num);
  }

  public override bool GetWeavePatterns() {
    bool ret = APIPINVOKE.GC_AdditiveBeamLaser_GetWeavePatterns(swigCPtr);
    return ret;
  }

  public override void SetWeavePatterns(bool val) {
    APIPINVOKE.GC_AdditiveBeamLaser_SetWeavePatterns(swigCPtr, val);
  }

  public override SWIGTYPE_p_gc_teAdditiveAddPackType GetAddPackType() {
    return new SWIGTYPE_p_gc_teAdditiveAddPackType(APIPINVOKE.GC_AdditiveBeamLaser_GetAddPackType(swigCPtr), true);
  }

  public override void SetAddPackType(SWIGTYPE_p_gc_teAdditiveAddPackType val) {
    APIPINVOKE.GC_AdditiveBeamLaser_SetAddPackType(swigCPtr, SWIGTYPE_p_gc_teAdditiveAddPackType.getCPtr(val));
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void GetTechnologyFile_DisplayName(string wcsFileName) {
    APIPINVOKE.GC_AdditiveBeamLaser_GetTechnologyFile_DisplayName(swigCPtr, wcsFileName);
  }

  public override void SetTechnologyFile_DisplayName(string wcsFileName) {
    APIPINVOKE.GC_AdditiveBeamLaser_SetTechnologyFile_DisplayName(swigCPtr, wcsFileName);
  }

  /// <summary>
  /// This overload passes bAsPartUnits to the native side, which chooses the units of the returned
  /// length. The parameterless overload calls a separate native entry point.
  /// </summary>
  public override double GetBodyLen(bool bAsPartUnits) {
    double ret = APIPINVOKE.GC_AdditiveBeamLaser_GetBodyLen__SWIG_0(swigCPtr, bAsPartUnits);
    return ret;
  }

  public override double GetBodyLen() {
    double ret = APIPINVOKE.GC_AdditiveBeamLaser_GetBodyLen__SWIG_1(swigCPtr);
    return ret;
  }

  public override void SetBodyLen(double diameter) {
    APIPINVOKE.GC_AdditiveBeamLaser_SetBodyLen(swigCPtr, diameter);
  }

  public virtual double GetBodyDia(bool bAsPartUnits) {
    double ret = APIPINVOKE.GC_AdditiveBeamLaser_GetBodyDia__SWIG_0(swigCPtr, bAsPartUnits);
    return ret;
  }

  public virtual double GetBodyDia() {
    double ret = APIPINVOKE.GC_AdditiveBeamLaser_GetBodyDia__SWIG_1(swigCPtr);
    return ret;
  }

  public override void SetBodyDia(double diameter) {
    APIPINVOKE.GC_AdditiveBeamLaser_SetBodyDia(swigCPtr, diameter);
  }

  public override double GetTipDia(bool bAsPartUnits) {
    double ret = APIPINVOKE.GC_AdditiveBeamLaser_GetTipDia__SWIG_0(swigCPtr, bAsPartUnits);
    return ret;
  }

  public override double GetTipDia() {
    double ret = APIPINVOKE.GC_AdditiveBeamLaser_GetTipDia__SWIG_1(swigCPtr);
    return ret;
  }

  public virtual void SetTipDia(double diameter) {
    APIPINVOKE.GC_AdditiveBeamLaser_SetTipDia(swigCPtr, diameter);
  }

  public virtual double GetLaserDia(bool bAsPartUnits) {
    double ret = APIPINVOKE.GC_AdditiveBeamLaser_GetLaserDia__SWIG_0(swigCPtr, bAsPartUnits);
    return ret;
  }

  public virtual double GetLaserDia() {
    double ret = APIPINVOKE.GC_AdditiveBeamLaser_GetLaserDia__SWIG_1(swigCPtr);
    return ret;
  }

  public virtual void SetLaserDia(double diameter) {
    APIPINVOKE.GC_AdditiveBeamLaser_SetLaserDia(swigCPtr, diameter);
  }

  /// <summary>
  /// Read from the native library once, during type initialization. If that call fails, the first
  /// use of the class throws TypeInitializationException.
  /// </summary>
  public readonly static gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_AdditiveBeamLaser_type_get();
}

}
