/*
 * Wraps a native additive laser tool and exposes its model, instance number, laser power, wire
 * diameter, hopper count, weave setting, pack type, technology file display name, and body, tip
 * and laser sizes. Each member passes this wrapper's own native handle to a matching native call.
 * A handful of calls that take model or pack-type wrappers then check for an exception recorded by
 * native code and throw it here. Disposal deletes the native object when the wrapper owns it and
 * then zeroes the handle.
 */
namespace JalnoVia.PelveTo {
using System;
using System.Runtime.InteropServices;

public class GC_AdditiveAmbitLaser : GC_AdditiveTool {
  /// <summary>
  /// Kept with this wrapper as owner so the wrapper stays reachable during native calls, and is
  /// zero once disposed.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer converted to its own type, and the original pointer is stored
  /// here.
  /// </summary>
  internal GC_AdditiveAmbitLaser(IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_AdditiveAmbitLaser_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GC_AdditiveAmbitLaser obj) {
    // Null becomes a zero handle, so native code receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means already disposed, so only the base cleanup runs.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is dropped before deleting so a repeated Dispose cannot free the
          // object twice.
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_AdditiveAmbitLaser(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Public constructors pass true, so this wrapper owns the native object it creates.
  /// </summary>
  public GC_AdditiveAmbitLaser() : this(APIPINVOKE.new_GC_AdditiveAmbitLaser__SWIG_0(), true) {
  }

  /// <summary>
  /// The model wrapper is reduced to its native pointer, and a null model gives a zero handle. The
  /// four sizes pass through unchanged.
  /// </summary>
  public GC_AdditiveAmbitLaser(SWIGTYPE_p_gc_teAdditiveAmbitModel iModel, double body_len, double body_dia, double tip_dia, double laser_dia) : this(APIPINVOKE.new_GC_AdditiveAmbitLaser__SWIG_1(SWIGTYPE_p_gc_teAdditiveAmbitModel.getCPtr(iModel), body_len, body_dia, tip_dia, laser_dia), true) {
    // A failure during native construction is recorded rather than raised, so it is rethrown here
    // once construction returns.
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void GetTileString(string val) {
    APIPINVOKE.GC_AdditiveAmbitLaser_GetTileString(swigCPtr, val);
  }

  public override void CreateProfile(IntPtr path) {
    APIPINVOKE.GC_AdditiveAmbitLaser_CreateProfile(swigCPtr, path);
  }

  public override void PreserveData(GC_LantalinTool ptr) {
    APIPINVOKE.GC_AdditiveAmbitLaser_PreserveData(swigCPtr, GC_LantalinTool.getCPtr(ptr));
  }

  /// <summary>
  /// Read from native code once, at class initialization.
  /// </summary>
  public static readonly gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_AdditiveAmbitLaser_type_get();
  public override gc_teToolTypes GetObjectType() {
    return (gc_teToolTypes)APIPINVOKE.GC_AdditiveAmbitLaser_GetObjectType(swigCPtr);
  }

  public override IntPtr GetTypePtr() {
    return APIPINVOKE.GC_AdditiveAmbitLaser_GetTypePtr(swigCPtr);
  }

  public virtual SWIGTYPE_p_gc_teAdditiveAmbitModel GetModel() {
    // Each call wraps the returned pointer in a new object, so two calls never return the same
    // wrapper instance.
    return new SWIGTYPE_p_gc_teAdditiveAmbitModel(APIPINVOKE.GC_AdditiveAmbitLaser_GetModel(swigCPtr), true);
  }

  public virtual void SetModel(SWIGTYPE_p_gc_teAdditiveAmbitModel iModel) {
    APIPINVOKE.GC_AdditiveAmbitLaser_SetModel(swigCPtr, SWIGTYPE_p_gc_teAdditiveAmbitModel.getCPtr(iModel));
    // Native code may record an error while setting the model, and it is raised here before the
    // method returns.
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  public override int GetInstance() {
    return APIPINVOKE.GC_AdditiveAmbitLaser_GetInstance(swigCPtr);
  }

  public override void SetInstance(int num) {
    APIPINVOKE.GC_AdditiveAmbitLaser_SetInstance(swigCPtr, num);
  }

  /// <summary>
  /// Power is a whole number on both the getter and the setter.
  /// </summary>
  public override int GetLaserPower() {
    return APIPINVOKE.GC_AdditiveAmbitLaser_GetLaserPower(swigCPtr);
  }

  public override void SetLaserPower(int power) {
    APIPINVOKE.GC_AdditiveAmbitLaser_SetLaserPower(swigCPtr, power);
  }

  public override double GetWireDia() {
    return APIPINVOKE.GC_AdditiveAmbitLaser_GetWireDia(swigCPtr);
  }

  public override void SetWireDia(double wiredia) {
    APIPINVOKE.GC_AdditiveAmbitLaser_SetWireDia(swigCPtr, wiredia);
  }

  public override int GetNumHoppers() {
    return APIPINVOKE.GC_AdditiveAmbitLaser_GetNumHoppers(swigCPtr);
  }

  public override void SetNumHoppers(int num) {
    APIPINVOKE.GC_AdditiveAmbitLaser_SetNumHoppers(swigCPtr, num);
  }

  public override bool GetWeavePatterns() {
    return APIPINVOKE.GC_AdditiveAmbitLaser_GetWeavePatterns(swigCPtr);
  }

  public override void SetWeavePatterns(bool val) {
    APIPINVOKE.GC_AdditiveAmbitLaser_SetWeavePatterns(swigCPtr, val);
  }

  public override SWIGTYPE_p_gc_teAdditiveAddPackType GetAddPackType() {
    // Like GetModel, this builds a fresh wrapper around the native result on every call.
    return new SWIGTYPE_p_gc_teAdditiveAddPackType(APIPINVOKE.GC_AdditiveAmbitLaser_GetAddPackType(swigCPtr), true);
  }

  public override void SetAddPackType(SWIGTYPE_p_gc_teAdditiveAddPackType val) {
    APIPINVOKE.GC_AdditiveAmbitLaser_SetAddPackType(swigCPtr, SWIGTYPE_p_gc_teAdditiveAddPackType.getCPtr(val));
    // Raises any error native code recorded while applying the pack type.
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void GetTechnologyFile_DisplayName(string wcsFileName) {
    APIPINVOKE.GC_AdditiveAmbitLaser_GetTechnologyFile_DisplayName(swigCPtr, wcsFileName);
  }

  public override void SetTechnologyFile_DisplayName(string wcsFileName) {
    APIPINVOKE.GC_AdditiveAmbitLaser_SetTechnologyFile_DisplayName(swigCPtr, wcsFileName);
  }

  /// <summary>
  /// Each sizing value has a flagged and a plain overload that reach separate native entry points,
  /// and native code decides what the flag changes.
  /// </summary>
  public override double GetBodyLen(bool bAsPartUnits) {
    return APIPINVOKE.GC_AdditiveAmbitLaser_GetBodyLen__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public override double GetBodyLen() {
    return APIPINVOKE.GC_AdditiveAmbitLaser_GetBodyLen__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// The argument is passed as the new body length even though its name says diameter.
  /// </summary>
  public override void SetBodyLen(double diameter) {
    APIPINVOKE.GC_AdditiveAmbitLaser_SetBodyLen(swigCPtr, diameter);
  }

  public virtual double GetBodyDia(bool bAsPartUnits) {
    return APIPINVOKE.GC_AdditiveAmbitLaser_GetBodyDia__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual double GetBodyDia() {
    return APIPINVOKE.GC_AdditiveAmbitLaser_GetBodyDia__SWIG_1(swigCPtr);
  }

  public override void SetBodyDia(double diameter) {
    APIPINVOKE.GC_AdditiveAmbitLaser_SetBodyDia(swigCPtr, diameter);
  }

  public override double GetTipDia(bool bAsPartUnits) {
    return APIPINVOKE.GC_AdditiveAmbitLaser_GetTipDia__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public override double GetTipDia() {
    return APIPINVOKE.GC_AdditiveAmbitLaser_GetTipDia__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Tip and laser setters are declared here rather than overriding, so they exist only on this
  /// wrapper type.
  /// </summary>
  public virtual void SetTipDia(double diameter) {
    APIPINVOKE.GC_AdditiveAmbitLaser_SetTipDia(swigCPtr, diameter);
  }

  public virtual double GetLaserDia(bool bAsPartUnits) {
    return APIPINVOKE.GC_AdditiveAmbitLaser_GetLaserDia__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual double GetLaserDia() {
    return APIPINVOKE.GC_AdditiveAmbitLaser_GetLaserDia__SWIG_1(swigCPtr);
  }

  public virtual void SetLaserDia(double diameter) {
    APIPINVOKE.GC_AdditiveAmbitLaser_SetLaserDia(swigCPtr, diameter);
  }

}

}
