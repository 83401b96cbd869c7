/*
 * Exposes a native additive tool through a HandleRef to the native object, thin methods that
 * forward to per-class APIPINVOKE functions, and disposal that respects ownership. Its value
 * constructor takes a laser diameter as the fifth argument, where the wire classes take a wire
 * diameter. The class still forwards the wire-diameter, hopper and weave accessors to its own
 * native entry points.
 */
namespace JalnoVia.PelveTo {

using System;
using System.Runtime.InteropServices;

public class GC_AdditiveMazakLaser : GC_AdditiveTool {
  /// <summary>
  /// Holds this class's own pointer. The base receives the upcast address from the constructor, so
  /// the two can differ.
  /// </summary>
  private HandleRef swigCPtr;

  internal GC_AdditiveMazakLaser(IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_AdditiveMazakLaser_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Used when another call needs this tool as an argument; null maps to a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(GC_AdditiveMazakLaser obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks the wrapper so that of two Dispose calls only one deletes. The first clears swigCMemOwn
  /// and frees the object, and the second finds a zero handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_AdditiveMazakLaser(swigCPtr);
        }
        // Zeroed whether or not this wrapper owned the native object, so a non-owning wrapper also
        // stops referring to it.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The new wrapper owns this object, so Dispose will delete it.
  /// </summary>
  public GC_AdditiveMazakLaser() : this(APIPINVOKE.new_GC_AdditiveMazakLaser__SWIG_0(), true) {
  }

  public GC_AdditiveMazakLaser(SWIGTYPE_p_gc_teAdditiveMazakModel iModel, double body_len, double body_dia, double tip_dia, double laser_dia) : this(APIPINVOKE.new_GC_AdditiveMazakLaser__SWIG_1(SWIGTYPE_p_gc_teAdditiveMazakModel.getCPtr(iModel), body_len, body_dia, tip_dia, laser_dia), true) {
    // A failure recorded by native code during construction is thrown here instead of being lost.
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  public override
  void GetTileString(string val) {
    APIPINVOKE.GC_AdditiveMazakLaser_GetTileString(swigCPtr, val);
  }

  public override
  void CreateProfile(IntPtr path) {
    // The raw path pointer is passed through unchanged, with no check on this side.
    APIPINVOKE.GC_AdditiveMazakLaser_CreateProfile(swigCPtr, path);
  }

  public override
  void PreserveData(GC_LantalinTool ptr) {
    // A null ptr is sent as a zero handle through getCPtr.
    APIPINVOKE.GC_AdditiveMazakLaser_PreserveData(swigCPtr, GC_LantalinTool.getCPtr(ptr));
  }

  public override
  gc_teToolTypes GetObjectType() {
    return (gc_teToolTypes)APIPINVOKE.GC_AdditiveMazakLaser_GetObjectType(swigCPtr);
  }

  public override
  IntPtr GetTypePtr() {
    // Returned as a bare IntPtr; no managed object takes ownership of it.
    return APIPINVOKE.GC_AdditiveMazakLaser_GetTypePtr(swigCPtr);
  }

  public virtual
  SWIGTYPE_p_gc_teAdditiveMazakModel GetModel() {
    // The ownership flag is true, so disposing the returned wrapper deletes the native model value
    // it wraps.
    return new SWIGTYPE_p_gc_teAdditiveMazakModel(APIPINVOKE.GC_AdditiveMazakLaser_GetModel(swigCPtr), true);
  }

  public virtual
  void SetModel(SWIGTYPE_p_gc_teAdditiveMazakModel iModel) {
    APIPINVOKE.GC_AdditiveMazakLaser_SetModel(swigCPtr, SWIGTYPE_p_gc_teAdditiveMazakModel.getCPtr(iModel));
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  public override
  int GetInstance() {
    return APIPINVOKE.GC_AdditiveMazakLaser_GetInstance(swigCPtr);
  }

  public override
  void SetInstance(int num) {
    APIPINVOKE.GC_AdditiveMazakLaser_SetInstance(swigCPtr, num);
  }

  public override
  int GetLaserPower() {
    return APIPINVOKE.GC_AdditiveMazakLaser_GetLaserPower(swigCPtr);
  }

  public override
  void SetLaserPower(int power) {
    APIPINVOKE.GC_AdditiveMazakLaser_SetLaserPower(swigCPtr, power);
  }

  public override
  double GetWireDia() {
    return APIPINVOKE.GC_AdditiveMazakLaser_GetWireDia(swigCPtr);
  }

  public override
  void SetWireDia(double wiredia) {
    APIPINVOKE.GC_AdditiveMazakLaser_SetWireDia(swigCPtr, wiredia);
  }

  public override
  int GetNumHoppers() {
    return APIPINVOKE.GC_AdditiveMazakLaser_GetNumHoppers(swigCPtr);
  }

  public override
  void SetNumHoppers(int num) {
    APIPINVOKE.GC_AdditiveMazakLaser_SetNumHoppers(swigCPtr, num);
  }

  public override
  bool GetWeavePatterns() {
    return APIPINVOKE.GC_AdditiveMazakLaser_GetWeavePatterns(swigCPtr);
  }

  public override
  void SetWeavePatterns(bool val) {
    APIPINVOKE.GC_AdditiveMazakLaser_SetWeavePatterns(swigCPtr, val);
  }

  public override
  SWIGTYPE_p_gc_teAdditiveAddPackType GetAddPackType() {
    // Also returned as an owning wrapper, so each call yields a new managed wrapper that owns its
    // pointer.
    return new SWIGTYPE_p_gc_teAdditiveAddPackType(APIPINVOKE.GC_AdditiveMazakLaser_GetAddPackType(swigCPtr), true);
  }

  public override
  void SetAddPackType(SWIGTYPE_p_gc_teAdditiveAddPackType val) {
    APIPINVOKE.GC_AdditiveMazakLaser_SetAddPackType(swigCPtr, SWIGTYPE_p_gc_teAdditiveAddPackType.getCPtr(val));
    // Only the model and pack-type setters check for a pending native exception; the other setters
    // return without checking.
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  public override
  void GetTechnologyFile_DisplayName(string wcsFileName) {
    APIPINVOKE.GC_AdditiveMazakLaser_GetTechnologyFile_DisplayName(swigCPtr, wcsFileName);
  }

  public override
  void SetTechnologyFile_DisplayName(string wcsFileName) {
    APIPINVOKE.GC_AdditiveMazakLaser_SetTechnologyFile_DisplayName(swigCPtr, wcsFileName);
  }

  public override
  double GetBodyLen(bool bAsPartUnits) {
    // Passes bAsPartUnits straight through; any conversion it selects happens in native code.
    return APIPINVOKE.GC_AdditiveMazakLaser_GetBodyLen__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public override
  double GetBodyLen() {
    return APIPINVOKE.GC_AdditiveMazakLaser_GetBodyLen__SWIG_1(swigCPtr);
  }

  public override
  void SetBodyLen(double diameter) {
    APIPINVOKE.GC_AdditiveMazakLaser_SetBodyLen(swigCPtr, diameter);
  }

  public virtual
  double GetBodyDia(bool bAsPartUnits) {
    return APIPINVOKE.GC_AdditiveMazakLaser_GetBodyDia__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual
  double GetBodyDia() {
    return APIPINVOKE.GC_AdditiveMazakLaser_GetBodyDia__SWIG_1(swigCPtr);
  }

  public override
  void SetBodyDia(double diameter) {
    APIPINVOKE.GC_AdditiveMazakLaser_SetBodyDia(swigCPtr, diameter);
  }

  public override
  double GetTipDia(bool bAsPartUnits) {
    return APIPINVOKE.GC_AdditiveMazakLaser_GetTipDia__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public override
  double GetTipDia() {
    return APIPINVOKE.GC_AdditiveMazakLaser_GetTipDia__SWIG_1(swigCPtr);
  }

  public virtual
  void SetTipDia(double diameter) {
    APIPINVOKE.GC_AdditiveMazakLaser_SetTipDia(swigCPtr, diameter);
  }

  public virtual
  double GetLaserDia(bool bAsPartUnits) {
    return APIPINVOKE.GC_AdditiveMazakLaser_GetLaserDia__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual
  double GetLaserDia() {
    return APIPINVOKE.GC_AdditiveMazakLaser_GetLaserDia__SWIG_1(swigCPtr);
  }

  public virtual
  void SetLaserDia(double diameter) {
    APIPINVOKE.GC_AdditiveMazakLaser_SetLaserDia(swigCPtr, diameter);
  }

  /// <summary>
  /// Fetched once when the class initializes and shared by all instances.
  /// </summary>
  public readonly static gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_AdditiveMazakLaser_type_get();
}

}
