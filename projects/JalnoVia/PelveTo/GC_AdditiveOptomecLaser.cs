/*
 * Wraps a native laser tool object for managed callers, forwarding each property read and write
 * through APIPINVOKE to the matching native function. Its model, pack type and sizes live only on
 * the native side; this wrapper holds just the pointer and an ownership flag inherited from the
 * base chain. Methods that take a wrapped pointer, such as SetModel and SetAddPackType, check
 * afterwards for an exception the native call recorded and rethrow it. After Dispose the handle is
 * zero, so further calls pass a null pointer to native code.
 */
namespace JalnoVia.PelveTo {
using System;
using System.Runtime.InteropServices;

public class GC_AdditiveOptomecLaser : GC_AdditiveTool {
  /// <summary>
  /// This pointer is typed for this class; the base constructor receives an upcast of it, and both
  /// address one native object.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Called with ownership true by the public constructors; internal callers may pass false to wrap
  /// a pointer they do not own.
  /// </summary>
  internal GC_AdditiveOptomecLaser(IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_AdditiveOptomecLaser_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GC_AdditiveOptomecLaser obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means this wrapper was already disposed or never held an object, so nothing
      // is deleted and only the base cleanup runs.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_AdditiveOptomecLaser(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the memory, so later calls here
        // pass a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a native object with its default settings; the wrapper owns it and Dispose deletes it.
  /// </summary>
  public GC_AdditiveOptomecLaser() : this(APIPINVOKE.new_GC_AdditiveOptomecLaser__SWIG_0(), true) {
  }

  public GC_AdditiveOptomecLaser(SWIGTYPE_p_gc_teAdditiveOptomecModel iModel, double body_len, double body_dia, double tip_dia, double laser_dia) : this(APIPINVOKE.new_GC_AdditiveOptomecLaser__SWIG_1(SWIGTYPE_p_gc_teAdditiveOptomecModel.getCPtr(iModel), body_len, body_dia, tip_dia, laser_dia), true) {
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void GetTileString(string val) {
    APIPINVOKE.GC_AdditiveOptomecLaser_GetTileString(swigCPtr, val);
  }

  public override void CreateProfile(IntPtr path) {
    APIPINVOKE.GC_AdditiveOptomecLaser_CreateProfile(swigCPtr, path);
  }

  public override void PreserveData(GC_LantalinTool ptr) {
    APIPINVOKE.GC_AdditiveOptomecLaser_PreserveData(swigCPtr, GC_LantalinTool.getCPtr(ptr));
  }

  public override gc_teToolTypes GetObjectType() {
    return (gc_teToolTypes)APIPINVOKE.GC_AdditiveOptomecLaser_GetObjectType(swigCPtr);
  }

  public override IntPtr GetTypePtr() {
    return APIPINVOKE.GC_AdditiveOptomecLaser_GetTypePtr(swigCPtr);
  }

  public virtual SWIGTYPE_p_gc_teAdditiveOptomecModel GetModel() {
    // The wrapper returned here owns the pointer it is given and frees it when disposed,
    // independently of this tool.
    return new SWIGTYPE_p_gc_teAdditiveOptomecModel(APIPINVOKE.GC_AdditiveOptomecLaser_GetModel(swigCPtr), true);
  }

  public virtual void SetModel(SWIGTYPE_p_gc_teAdditiveOptomecModel iModel) {
    APIPINVOKE.GC_AdditiveOptomecLaser_SetModel(swigCPtr, SWIGTYPE_p_gc_teAdditiveOptomecModel.getCPtr(iModel));
    // A null model reaches native code as a zero pointer through getCPtr; the native side decides
    // what happens, and any exception it records is thrown here.
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  public override int GetInstance() {
    return APIPINVOKE.GC_AdditiveOptomecLaser_GetInstance(swigCPtr);
  }

  public override void SetInstance(int num) {
    APIPINVOKE.GC_AdditiveOptomecLaser_SetInstance(swigCPtr, num);
  }

  public override int GetLaserPower() {
    return APIPINVOKE.GC_AdditiveOptomecLaser_GetLaserPower(swigCPtr);
  }

  public override void SetLaserPower(int power) {
    APIPINVOKE.GC_AdditiveOptomecLaser_SetLaserPower(swigCPtr, power);
  }

  public override double GetWireDia() {
    return APIPINVOKE.GC_AdditiveOptomecLaser_GetWireDia(swigCPtr);
  }

  public override void SetWireDia(double wiredia) {
    APIPINVOKE.GC_AdditiveOptomecLaser_SetWireDia(swigCPtr, wiredia);
  }

  public override int GetNumHoppers() {
    return APIPINVOKE.GC_AdditiveOptomecLaser_GetNumHoppers(swigCPtr);
  }

  public override void SetNumHoppers(int num) {
    APIPINVOKE.GC_AdditiveOptomecLaser_SetNumHoppers(swigCPtr, num);
  }

  public override bool GetWeavePatterns() {
    return APIPINVOKE.GC_AdditiveOptomecLaser_GetWeavePatterns(swigCPtr);
  }

  public override void SetWeavePatterns(bool val) {
    APIPINVOKE.GC_AdditiveOptomecLaser_SetWeavePatterns(swigCPtr, val);
  }

  public override SWIGTYPE_p_gc_teAdditiveAddPackType GetAddPackType() {
    // Each call returns a new owning wrapper, so two calls give two objects that are disposed
    // separately.
    return new SWIGTYPE_p_gc_teAdditiveAddPackType(APIPINVOKE.GC_AdditiveOptomecLaser_GetAddPackType(swigCPtr), true);
  }

  public override void SetAddPackType(SWIGTYPE_p_gc_teAdditiveAddPackType val) {
    APIPINVOKE.GC_AdditiveOptomecLaser_SetAddPackType(swigCPtr, SWIGTYPE_p_gc_teAdditiveAddPackType.getCPtr(val));
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void GetTechnologyFile_DisplayName(string wcsFileName) {
    APIPINVOKE.GC_AdditiveOptomecLaser_GetTechnologyFile_DisplayName(swigCPtr, wcsFileName);
  }

  public override void SetTechnologyFile_DisplayName(string wcsFileName) {
    APIPINVOKE.GC_AdditiveOptomecLaser_SetTechnologyFile_DisplayName(swigCPtr, wcsFileName);
  }

  /// <summary>
  /// With the flag the value comes from one native entry point and without it from another; what
  /// the flag changes is decided on the native side.
  /// </summary>
  public override double GetBodyLen(bool bAsPartUnits) {
    return APIPINVOKE.GC_AdditiveOptomecLaser_GetBodyLen__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public override double GetBodyLen() {
    return APIPINVOKE.GC_AdditiveOptomecLaser_GetBodyLen__SWIG_1(swigCPtr);
  }

  public override void SetBodyLen(double diameter) {
    APIPINVOKE.GC_AdditiveOptomecLaser_SetBodyLen(swigCPtr, diameter);
  }

  public virtual double GetBodyDia(bool bAsPartUnits) {
    return APIPINVOKE.GC_AdditiveOptomecLaser_GetBodyDia__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual double GetBodyDia() {
    return APIPINVOKE.GC_AdditiveOptomecLaser_GetBodyDia__SWIG_1(swigCPtr);
  }

  public override void SetBodyDia(double diameter) {
    APIPINVOKE.GC_AdditiveOptomecLaser_SetBodyDia(swigCPtr, diameter);
  }

  public override double GetTipDia(bool bAsPartUnits) {
    return APIPINVOKE.GC_AdditiveOptomecLaser_GetTipDia__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public override double GetTipDia() {
    return APIPINVOKE.GC_AdditiveOptomecLaser_GetTipDia__SWIG_1(swigCPtr);
  }

  public virtual void SetTipDia(double diameter) {
    APIPINVOKE.GC_AdditiveOptomecLaser_SetTipDia(swigCPtr, diameter);
  }

  public virtual double GetLaserDia(bool bAsPartUnits) {
    return APIPINVOKE.GC_AdditiveOptomecLaser_GetLaserDia__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual double GetLaserDia() {
    return APIPINVOKE.GC_AdditiveOptomecLaser_GetLaserDia__SWIG_1(swigCPtr);
  }

  public virtual void SetLaserDia(double diameter) {
    APIPINVOKE.GC_AdditiveOptomecLaser_SetLaserDia(swigCPtr, diameter);
  }

  /// <summary>
  /// Fixed when the class is first initialized, unlike GetObjectType, which asks the native object
  /// on every call.
  /// </summary>
  public readonly static gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_AdditiveOptomecLaser_type_get();
}
}
