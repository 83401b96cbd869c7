/*
 * Wraps a native generic additive laser tool whose body is described by three lengths and three
 * diameters, plus tip and laser diameters, model, power, wire, hopper, weave and pack settings.
 * Each member is a one-call forwarder to APIPINVOKE that passes swigCPtr; apart from that handle
 * and the ownership flag inherited from GC_AdditiveTool, no values are cached in managed memory,
 * so a getter always reflects what the native object currently holds. Construction passes the
 * upcast pointer to GC_AdditiveTool and keeps the derived pointer here. Dispose deletes the native
 * object only when owned, then zeroes the handle and lets the base release its own. Calls made
 * after Dispose pass a null pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace JalnoVia.PelveTo {

public class GC_AdditiveGenericLaser : GC_AdditiveTool {
  /// <summary>
  /// Pointer to the native object as this derived type, wrapped in a HandleRef so that the wrapper
  /// cannot be collected while a native call using it is still running.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer converted to its own type, which can differ from cPtr, while
  /// this class keeps cPtr for its own calls. cMemoryOwn decides whether Dispose deletes the native
  /// object.
  /// </summary>
  internal GC_AdditiveGenericLaser(IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_AdditiveGenericLaser_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GC_AdditiveGenericLaser obj) {
    // Converting a null wrapper to a zero handle lets callers pass null where the native side
    // accepts a missing object.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Taking the lock, and clearing the ownership flag before deleting, means the native object is
    // deleted at most once, however many times Dispose runs. Zeroing swigCPtr afterwards makes
    // later calls pass a null pointer instead of a freed one.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_AdditiveGenericLaser(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Passes true, so the created native tool belongs to this wrapper and is deleted by Dispose.
  /// </summary>
  public GC_AdditiveGenericLaser() : this(APIPINVOKE.new_GC_AdditiveGenericLaser__SWIG_0(), true) {
  }

  /// <summary>
  /// The nine arguments are passed to the native constructor in declaration order: the three
  /// lengths, then the three diameters, then the tip and laser diameters. Swapping two numeric
  /// arguments compiles without error, but it sets the wrong dimensions. A null iModel reaches the
  /// native side as a zero handle.
  /// </summary>
  public GC_AdditiveGenericLaser(SWIGTYPE_p_gc_teAdditiveGenericModel iModel, double body_len1, double body_len2, double body_len3, double body_dia1, double body_dia2, double body_dia3, double tip_dia, double laser_dia) : this(APIPINVOKE.new_GC_AdditiveGenericLaser__SWIG_1(SWIGTYPE_p_gc_teAdditiveGenericModel.getCPtr(iModel), body_len1, body_len2, body_len3, body_dia1, body_dia2, body_dia3, tip_dia, laser_dia), true) {
    // Runs after the wrapper has been built through this(...). If the native constructor recorded
    // an error, it is rethrown here so the caller does not receive a tool that failed to
    // construct.
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void GetTileString(string val) {
    APIPINVOKE.GC_AdditiveGenericLaser_GetTileString(swigCPtr, val);
  }

  public override void CreateProfile(IntPtr path) {
    APIPINVOKE.GC_AdditiveGenericLaser_CreateProfile(swigCPtr, path);
  }

  public override void PreserveData(GC_LantalinTool ptr) {
    APIPINVOKE.GC_AdditiveGenericLaser_PreserveData(swigCPtr, GC_LantalinTool.getCPtr(ptr));
  }

  public override gc_teToolTypes GetObjectType() {
    gc_teToolTypes ret = (gc_teToolTypes)APIPINVOKE.GC_AdditiveGenericLaser_GetObjectType(swigCPtr);
    return ret;
  }

  public override IntPtr GetTypePtr() {
    IntPtr ret = APIPINVOKE.GC_AdditiveGenericLaser_GetTypePtr(swigCPtr);
    return ret;
  }

  public virtual SWIGTYPE_p_gc_teAdditiveGenericModel GetModel() {
    // A new owning wrapper is created on every call, so two calls give two independent objects,
    // and disposing either one frees the native value it holds.
    return new SWIGTYPE_p_gc_teAdditiveGenericModel(APIPINVOKE.GC_AdditiveGenericLaser_GetModel(swigCPtr), true);
  }

  public virtual void SetModel(SWIGTYPE_p_gc_teAdditiveGenericModel iModel) {
    APIPINVOKE.GC_AdditiveGenericLaser_SetModel(swigCPtr, SWIGTYPE_p_gc_teAdditiveGenericModel.getCPtr(iModel));
    // Rethrows any error the native setter left pending, for example one raised by an unacceptable
    // model.
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  public override int GetInstance() {
    int ret = APIPINVOKE.GC_AdditiveGenericLaser_GetInstance(swigCPtr);
    return ret;
  }

  public override void SetInstance(int num) {
    APIPINVOKE.GC_AdditiveGenericLaser_SetInstance(swigCPtr, num);
  }

  public override int GetLaserPower() {
    int ret = APIPINVOKE.GC_AdditiveGenericLaser_GetLaserPower(swigCPtr);
    return ret;
  }

  public override void SetLaserPower(int power) {
    APIPINVOKE.GC_AdditiveGenericLaser_SetLaserPower(swigCPtr, power);
  }

  public override double GetWireDia() {
    double ret = APIPINVOKE.GC_AdditiveGenericLaser_GetWireDia(swigCPtr);
    return ret;
  }

  public override void SetWireDia(double wiredia) {
    APIPINVOKE.GC_AdditiveGenericLaser_SetWireDia(swigCPtr, wiredia);
  }

  public override int GetNumHoppers() {
    int ret = APIPINVOKE.GC_AdditiveGenericLaser_GetNumHoppers(swigCPtr);
    return ret;
  }

  public override void SetNumHoppers(int num) {
    APIPINVOKE.GC_AdditiveGenericLaser_SetNumHoppers(swigCPtr, num);
  }

  public override bool GetWeavePatterns() {
    bool ret = APIPINVOKE.GC_AdditiveGenericLaser_GetWeavePatterns(swigCPtr);
    return ret;
  }

  public override void SetWeavePatterns(bool val) {
    APIPINVOKE.GC_AdditiveGenericLaser_SetWeavePatterns(swigCPtr, val);
  }

  public override SWIGTYPE_p_gc_teAdditiveAddPackType GetAddPackType() {
    return new SWIGTYPE_p_gc_teAdditiveAddPackType(APIPINVOKE.GC_AdditiveGenericLaser_GetAddPackType(swigCPtr), true);
  }

  public override void SetAddPackType(SWIGTYPE_p_gc_teAdditiveAddPackType val) {
    // The pack type is passed as a raw handle, a zero one when val is null. Any error the native
    // side records is raised here as a managed exception.
    APIPINVOKE.GC_AdditiveGenericLaser_SetAddPackType(swigCPtr, SWIGTYPE_p_gc_teAdditiveAddPackType.getCPtr(val));
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void GetTechnologyFile_DisplayName(string wcsFileName) {
    APIPINVOKE.GC_AdditiveGenericLaser_GetTechnologyFile_DisplayName(swigCPtr, wcsFileName);
  }

  public override void SetTechnologyFile_DisplayName(string wcsFileName) {
    APIPINVOKE.GC_AdditiveGenericLaser_SetTechnologyFile_DisplayName(swigCPtr, wcsFileName);
  }

  /// <summary>
  /// Each numbered body dimension has three members: a getter that forwards bAsPartUnits so the
  /// native side picks the units, a parameterless getter with its own entry point, and a setter.
  /// The same pattern repeats for lengths 2 and 3 and diameters 1 to 3.
  /// </summary>
  public virtual double GetBodyLen1(bool bAsPartUnits) {
    double ret = APIPINVOKE.GC_AdditiveGenericLaser_GetBodyLen1__SWIG_0(swigCPtr, bAsPartUnits);
    return ret;
  }

  public virtual double GetBodyLen1() {
    double ret = APIPINVOKE.GC_AdditiveGenericLaser_GetBodyLen1__SWIG_1(swigCPtr);
    return ret;
  }

  public virtual void SetBodyLen1(double length) {
    // The value is passed through unchecked; any range rules are left to the native side.
    APIPINVOKE.GC_AdditiveGenericLaser_SetBodyLen1(swigCPtr, length);
  }

  public virtual double GetBodyLen2(bool bAsPartUnits) {
    double ret = APIPINVOKE.GC_AdditiveGenericLaser_GetBodyLen2__SWIG_0(swigCPtr, bAsPartUnits);
    return ret;
  }

  public virtual double GetBodyLen2() {
    double ret = APIPINVOKE.GC_AdditiveGenericLaser_GetBodyLen2__SWIG_1(swigCPtr);
    return ret;
  }

  public virtual void SetBodyLen2(double length) {
    APIPINVOKE.GC_AdditiveGenericLaser_SetBodyLen2(swigCPtr, length);
  }

  public virtual double GetBodyLen3(bool bAsPartUnits) {
    double ret = APIPINVOKE.GC_AdditiveGenericLaser_GetBodyLen3__SWIG_0(swigCPtr, bAsPartUnits);
    return ret;
  }

  public virtual double GetBodyLen3() {
    double ret = APIPINVOKE.GC_AdditiveGenericLaser_GetBodyLen3__SWIG_1(swigCPtr);
    return ret;
  }

  public virtual void SetBodyLen3(double length) {
    APIPINVOKE.GC_AdditiveGenericLaser_SetBodyLen3(swigCPtr, length);
  }

  /// <summary>
  /// The diameter triple mirrors the length triple above. Each index has its own native entry
  /// points, so changing one section's diameter leaves the other two unchanged on the managed side.
  /// </summary>
  public virtual double GetBodyDia1(bool bAsPartUnits) {
    double ret = APIPINVOKE.GC_AdditiveGenericLaser_GetBodyDia1__SWIG_0(swigCPtr, bAsPartUnits);
    return ret;
  }

  public virtual double GetBodyDia1() {
    double ret = APIPINVOKE.GC_AdditiveGenericLaser_GetBodyDia1__SWIG_1(swigCPtr);
    return ret;
  }

  public virtual void SetBodyDia1(double diameter) {
    APIPINVOKE.GC_AdditiveGenericLaser_SetBodyDia1(swigCPtr, diameter);
  }

  public virtual double GetBodyDia2(bool bAsPartUnits) {
    double ret = APIPINVOKE.GC_AdditiveGenericLaser_GetBodyDia2__SWIG_0(swigCPtr, bAsPartUnits);
    return ret;
  }

  public virtual double GetBodyDia2() {
    double ret = APIPINVOKE.GC_AdditiveGenericLaser_GetBodyDia2__SWIG_1(swigCPtr);
    return ret;
  }

  public virtual void SetBodyDia2(double diameter) {
    APIPINVOKE.GC_AdditiveGenericLaser_SetBodyDia2(swigCPtr, diameter);
  }

  public virtual double GetBodyDia3(bool bAsPartUnits) {
    double ret = APIPINVOKE.GC_AdditiveGenericLaser_GetBodyDia3__SWIG_0(swigCPtr, bAsPartUnits);
    return ret;
  }

  public virtual double GetBodyDia3() {
    double ret = APIPINVOKE.GC_AdditiveGenericLaser_GetBodyDia3__SWIG_1(swigCPtr);
    return ret;
  }

  public virtual void SetBodyDia3(double diameter) {
    APIPINVOKE.GC_AdditiveGenericLaser_SetBodyDia3(swigCPtr, diameter);
  }

  /// <summary>
  /// The tip getters override GC_AdditiveTool, so a caller holding only a base reference still
  /// reaches this class's native entry points.
  /// </summary>
  public override double GetTipDia(bool bAsPartUnits) {
    double ret = APIPINVOKE.GC_AdditiveGenericLaser_GetTipDia__SWIG_0(swigCPtr, bAsPartUnits);
    return ret;
  }

  public override double GetTipDia() {
    double ret = APIPINVOKE.GC_AdditiveGenericLaser_GetTipDia__SWIG_1(swigCPtr);
    return ret;
  }

  public virtual void SetTipDia(double diameter) {
    APIPINVOKE.GC_AdditiveGenericLaser_SetTipDia(swigCPtr, diameter);
  }

  public virtual double GetLaserDia(bool bAsPartUnits) {
    double ret = APIPINVOKE.GC_AdditiveGenericLaser_GetLaserDia__SWIG_0(swigCPtr, bAsPartUnits);
    return ret;
  }

  public virtual double GetLaserDia() {
    double ret = APIPINVOKE.GC_AdditiveGenericLaser_GetLaserDia__SWIG_1(swigCPtr);
    return ret;
  }

  public virtual void SetLaserDia(double diameter) {
    APIPINVOKE.GC_AdditiveGenericLaser_SetLaserDia(swigCPtr, diameter);
  }

  /// <summary>
  /// These are overrides of GC_AdditiveTool's single body length. They call separate native entry
  /// points from the numbered lengths, and this wrapper does not relate their values to BodyLen1 to
  /// BodyLen3.
  /// </summary>
  public override double GetBodyLen(bool bAsPartUnits) {
    double ret = APIPINVOKE.GC_AdditiveGenericLaser_GetBodyLen__SWIG_0(swigCPtr, bAsPartUnits);
    return ret;
  }

  public override double GetBodyLen() {
    double ret = APIPINVOKE.GC_AdditiveGenericLaser_GetBodyLen__SWIG_1(swigCPtr);
    return ret;
  }

  public override void SetBodyLen(double length) {
    APIPINVOKE.GC_AdditiveGenericLaser_SetBodyLen(swigCPtr, length);
  }

  /// <summary>
  /// Unlike SetBodyDia below, these getters are declared virtual here rather than overriding a base
  /// member, so they are reachable only through a GC_AdditiveGenericLaser reference.
  /// </summary>
  public virtual double GetBodyDia(bool bAsPartUnits) {
    double ret = APIPINVOKE.GC_AdditiveGenericLaser_GetBodyDia__SWIG_0(swigCPtr, bAsPartUnits);
    return ret;
  }

  public virtual double GetBodyDia() {
    double ret = APIPINVOKE.GC_AdditiveGenericLaser_GetBodyDia__SWIG_1(swigCPtr);
    return ret;
  }

  public override void SetBodyDia(double diameter) {
    APIPINVOKE.GC_AdditiveGenericLaser_SetBodyDia(swigCPtr, diameter);
  }

  /// <summary>
  /// Fetched from the native library during type initialization. A failure there leaves the class
  /// unusable and raises TypeInitializationException on first use.
  /// </summary>
  public readonly static gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_AdditiveGenericLaser_type_get();
}

}
