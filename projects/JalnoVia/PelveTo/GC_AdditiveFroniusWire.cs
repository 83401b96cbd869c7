/*
 * Exposes a native additive wire tool to managed code: construction with a model and dimensions,
 * getters and setters for its model, instance number, power, wire diameter, hoppers, weave
 * patterns, pack type and dimensions, and disposal. Each method is a single call into APIPINVOKE
 * with swigCPtr as the target; apart from that handle and the ownership flag inherited from
 * GC_AdditiveTool, nothing is stored on the managed side. Construction first hands the base-typed
 * pointer to GC_AdditiveTool, then records the derived pointer here. Disposal deletes the native
 * object only when this wrapper owns it, and leaves the handle zero either way.
 */
using System;
using System.Runtime.InteropServices;

namespace JalnoVia.PelveTo {

public class GC_AdditiveFroniusWire : GC_AdditiveTool {
  /// <summary>
  /// This handle is used by every native call in this class. Holding it as a HandleRef keeps the
  /// wrapper alive for the length of each call.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base constructor runs first with the upcast pointer, and only then is swigCPtr set. The
  /// ownership flag decides whether Dispose later deletes the native object or only forgets it.
  /// </summary>
  internal GC_AdditiveFroniusWire(IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_AdditiveFroniusWire_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GC_AdditiveFroniusWire obj) {
    // Lets callers pass a possibly null wrapper straight into a native call: null yields
    // IntPtr.Zero instead of a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Ownership is given up before the native delete runs, so a second Dispose, even from another
    // thread waiting on the lock, finds the flag false and does not delete again. base.Dispose
    // then clears the base-level handle.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_AdditiveFroniusWire(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Passes true, so this wrapper is responsible for deleting the native tool it creates.
  /// </summary>
  public GC_AdditiveFroniusWire() : this(APIPINVOKE.new_GC_AdditiveFroniusWire__SWIG_0(), true) {
  }

  public GC_AdditiveFroniusWire(SWIGTYPE_p_gc_teAdditiveFroniusModel iModel, double body_len, double body_dia, double tip_dia, double wire_dia) : this(APIPINVOKE.new_GC_AdditiveFroniusWire__SWIG_1(SWIGTYPE_p_gc_teAdditiveFroniusModel.getCPtr(iModel), body_len, body_dia, tip_dia, wire_dia), true) {
    // Errors raised while the native constructor runs are held as pending rather than thrown
    // across the native boundary. This check turns them into a managed exception once the wrapper
    // exists.
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void GetTileString(string val) {
    APIPINVOKE.GC_AdditiveFroniusWire_GetTileString(swigCPtr, val);
  }

  public override void CreateProfile(IntPtr path) {
    APIPINVOKE.GC_AdditiveFroniusWire_CreateProfile(swigCPtr, path);
  }

  public override void PreserveData(GC_LantalinTool ptr) {
    APIPINVOKE.GC_AdditiveFroniusWire_PreserveData(swigCPtr, GC_LantalinTool.getCPtr(ptr));
  }

  public override gc_teToolTypes GetObjectType() {
    gc_teToolTypes ret = (gc_teToolTypes)APIPINVOKE.GC_AdditiveFroniusWire_GetObjectType(swigCPtr);
    return ret;
  }

  public override IntPtr GetTypePtr() {
    IntPtr ret = APIPINVOKE.GC_AdditiveFroniusWire_GetTypePtr(swigCPtr);
    return ret;
  }

  public virtual SWIGTYPE_p_gc_teAdditiveFroniusModel GetModel() {
    // Each call produces a fresh owning wrapper around the returned pointer. Disposing one of them
    // frees only the native value that wrapper holds.
    return new SWIGTYPE_p_gc_teAdditiveFroniusModel(APIPINVOKE.GC_AdditiveFroniusWire_GetModel(swigCPtr), true);
  }

  public virtual void SetModel(SWIGTYPE_p_gc_teAdditiveFroniusModel iModel) {
    APIPINVOKE.GC_AdditiveFroniusWire_SetModel(swigCPtr, SWIGTYPE_p_gc_teAdditiveFroniusModel.getCPtr(iModel));
    // Any error the native setter records, for example over a model passed as null (which reaches
    // it as a zero handle), is thrown here before the method returns.
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  public override int GetInstance() {
    int ret = APIPINVOKE.GC_AdditiveFroniusWire_GetInstance(swigCPtr);
    return ret;
  }

  public override void SetInstance(int num) {
    APIPINVOKE.GC_AdditiveFroniusWire_SetInstance(swigCPtr, num);
  }

  public override int GetLaserPower() {
    int ret = APIPINVOKE.GC_AdditiveFroniusWire_GetLaserPower(swigCPtr);
    return ret;
  }

  public override void SetLaserPower(int power) {
    APIPINVOKE.GC_AdditiveFroniusWire_SetLaserPower(swigCPtr, power);
  }

  public override double GetWireDia() {
    double ret = APIPINVOKE.GC_AdditiveFroniusWire_GetWireDia(swigCPtr);
    return ret;
  }

  public override void SetWireDia(double wiredia) {
    APIPINVOKE.GC_AdditiveFroniusWire_SetWireDia(swigCPtr, wiredia);
  }

  public override int GetNumHoppers() {
    int ret = APIPINVOKE.GC_AdditiveFroniusWire_GetNumHoppers(swigCPtr);
    return ret;
  }

  public override void SetNumHoppers(int num) {
    APIPINVOKE.GC_AdditiveFroniusWire_SetNumHoppers(swigCPtr, num);
  }

  public override bool GetWeavePatterns() {
    bool ret = APIPINVOKE.GC_AdditiveFroniusWire_GetWeavePatterns(swigCPtr);
    return ret;
  }

  public override void SetWeavePatterns(bool val) {
    APIPINVOKE.GC_AdditiveFroniusWire_SetWeavePatterns(swigCPtr, val);
  }

  public override SWIGTYPE_p_gc_teAdditiveAddPackType GetAddPackType() {
    return new SWIGTYPE_p_gc_teAdditiveAddPackType(APIPINVOKE.GC_AdditiveFroniusWire_GetAddPackType(swigCPtr), true);
  }

  public override void SetAddPackType(SWIGTYPE_p_gc_teAdditiveAddPackType val) {
    // As with SetModel, a pending native error is rethrown right after the call. The plain setters
    // in this class have no such check.
    APIPINVOKE.GC_AdditiveFroniusWire_SetAddPackType(swigCPtr, SWIGTYPE_p_gc_teAdditiveAddPackType.getCPtr(val));
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void GetTechnologyFile_DisplayName(string wcsFileName) {
    APIPINVOKE.GC_AdditiveFroniusWire_GetTechnologyFile_DisplayName(swigCPtr, wcsFileName);
  }

  public override void SetTechnologyFile_DisplayName(string wcsFileName) {
    APIPINVOKE.GC_AdditiveFroniusWire_SetTechnologyFile_DisplayName(swigCPtr, wcsFileName);
  }

  /// <summary>
  /// bAsPartUnits is forwarded unchanged, and the native side decides the units of the result. The
  /// parameterless overload uses its own native entry point.
  /// </summary>
  public override double GetBodyLen(bool bAsPartUnits) {
    double ret = APIPINVOKE.GC_AdditiveFroniusWire_GetBodyLen__SWIG_0(swigCPtr, bAsPartUnits);
    return ret;
  }

  public override double GetBodyLen() {
    double ret = APIPINVOKE.GC_AdditiveFroniusWire_GetBodyLen__SWIG_1(swigCPtr);
    return ret;
  }

  public override void SetBodyLen(double diameter) {
    APIPINVOKE.GC_AdditiveFroniusWire_SetBodyLen(swigCPtr, diameter);
  }

  public virtual double GetBodyDia(bool bAsPartUnits) {
    double ret = APIPINVOKE.GC_AdditiveFroniusWire_GetBodyDia__SWIG_0(swigCPtr, bAsPartUnits);
    return ret;
  }

  public virtual double GetBodyDia() {
    double ret = APIPINVOKE.GC_AdditiveFroniusWire_GetBodyDia__SWIG_1(swigCPtr);
    return ret;
  }

  public override void SetBodyDia(double diameter) {
    APIPINVOKE.GC_AdditiveFroniusWire_SetBodyDia(swigCPtr, diameter);
  }

  public override double GetTipDia(bool bAsPartUnits) {
    double ret = APIPINVOKE.GC_AdditiveFroniusWire_GetTipDia__SWIG_0(swigCPtr, bAsPartUnits);
    return ret;
  }

  public override double GetTipDia() {
    double ret = APIPINVOKE.GC_AdditiveFroniusWire_GetTipDia__SWIG_1(swigCPtr);
    return ret;
  }

  public virtual void SetTipDia(double diameter) {
    APIPINVOKE.GC_AdditiveFroniusWire_SetTipDia(swigCPtr, diameter);
  }

  public virtual double GetLaserDia(bool bAsPartUnits) {
    double ret = APIPINVOKE.GC_AdditiveFroniusWire_GetLaserDia__SWIG_0(swigCPtr, bAsPartUnits);
    return ret;
  }

  public virtual double GetLaserDia() {
    double ret = APIPINVOKE.GC_AdditiveFroniusWire_GetLaserDia__SWIG_1(swigCPtr);
    return ret;
  }

  public virtual void SetLaserDia(double diameter) {
    APIPINVOKE.GC_AdditiveFroniusWire_SetLaserDia(swigCPtr, diameter);
  }

  /// <summary>
  /// Initialized once by a native call when the class is first initialized. A failure there makes
  /// every later use of the type throw TypeInitializationException.
  /// </summary>
  public readonly static gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_AdditiveFroniusWire_type_get();
}

}
