/*
 * Wraps a native additive tool in a managed class. Each method passes the stored HandleRef and its
 * arguments to a matching APIPINVOKE entry point and returns the result unchanged. The public
 * constructors create the native object and own it, while the internal one wraps an existing
 * pointer with ownership chosen by the caller. Dispose frees the native object only when owned,
 * then runs the base cleanup.
 */
namespace JalnoVia.PelveTo {

using System;
using System.Runtime.InteropServices;

public class GC_AdditiveLincolnWire : GC_AdditiveTool {
  /// <summary>
  /// Pointer to the native object as this class's type, kept apart from the base class's handle,
  /// which holds the upcast address. HandleRef keeps this wrapper alive for the length of each
  /// native call.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is upcast natively before it reaches the base, so the base stores an address valid
  /// for its own type.
  /// </summary>
  internal GC_AdditiveLincolnWire(IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_AdditiveLincolnWire_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so callers can pass null to native code without a
  /// NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(GC_AdditiveLincolnWire obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The ownership flag is cleared before deleting, so neither a second Dispose nor the base
  /// Dispose that follows can free the native object again. Zeroing the handle makes later calls
  /// skip the block.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_AdditiveLincolnWire(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle is already zero, so base cleanup always happens.
      base.Dispose(disposing);
    }
  }

  public GC_AdditiveLincolnWire() : this(APIPINVOKE.new_GC_AdditiveLincolnWire__SWIG_0(), true) {
  }

  public GC_AdditiveLincolnWire(SWIGTYPE_p_gc_teAdditiveLincolnModel iModel, double body_len, double body_dia, double tip_dia, double wire_dia) : this(APIPINVOKE.new_GC_AdditiveLincolnWire__SWIG_1(SWIGTYPE_p_gc_teAdditiveLincolnModel.getCPtr(iModel), body_len, body_dia, tip_dia, wire_dia), true) {
    // Native failures are recorded rather than thrown across the boundary, and rethrowing them
    // here makes a failed construction throw at once.
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  public override
  void GetTileString(string val) {
    APIPINVOKE.GC_AdditiveLincolnWire_GetTileString(swigCPtr, val);
  }

  public override
  void CreateProfile(IntPtr path) {
    APIPINVOKE.GC_AdditiveLincolnWire_CreateProfile(swigCPtr, path);
  }

  public override
  void PreserveData(GC_LantalinTool ptr) {
    APIPINVOKE.GC_AdditiveLincolnWire_PreserveData(swigCPtr, GC_LantalinTool.getCPtr(ptr));
  }

  public override
  gc_teToolTypes GetObjectType() {
    return (gc_teToolTypes)APIPINVOKE.GC_AdditiveLincolnWire_GetObjectType(swigCPtr);
  }

  public override
  IntPtr GetTypePtr() {
    // Returned as a bare IntPtr, so no wrapper tracks or frees it.
    return APIPINVOKE.GC_AdditiveLincolnWire_GetTypePtr(swigCPtr);
  }

  public virtual
  SWIGTYPE_p_gc_teAdditiveLincolnModel GetModel() {
    // The returned wrapper owns the native value, so disposing it frees that value apart from this
    // tool.
    return new SWIGTYPE_p_gc_teAdditiveLincolnModel(APIPINVOKE.GC_AdditiveLincolnWire_GetModel(swigCPtr), true);
  }

  public virtual
  void SetModel(SWIGTYPE_p_gc_teAdditiveLincolnModel iModel) {
    APIPINVOKE.GC_AdditiveLincolnWire_SetModel(swigCPtr, SWIGTYPE_p_gc_teAdditiveLincolnModel.getCPtr(iModel));
    // A model rejected by native code comes back here as a managed exception.
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  public override
  int GetInstance() {
    return APIPINVOKE.GC_AdditiveLincolnWire_GetInstance(swigCPtr);
  }

  public override
  void SetInstance(int num) {
    APIPINVOKE.GC_AdditiveLincolnWire_SetInstance(swigCPtr, num);
  }

  public override
  int GetLaserPower() {
    return APIPINVOKE.GC_AdditiveLincolnWire_GetLaserPower(swigCPtr);
  }

  public override
  void SetLaserPower(int power) {
    APIPINVOKE.GC_AdditiveLincolnWire_SetLaserPower(swigCPtr, power);
  }

  public override
  double GetWireDia() {
    return APIPINVOKE.GC_AdditiveLincolnWire_GetWireDia(swigCPtr);
  }

  public override
  void SetWireDia(double wiredia) {
    APIPINVOKE.GC_AdditiveLincolnWire_SetWireDia(swigCPtr, wiredia);
  }

  public override
  int GetNumHoppers() {
    return APIPINVOKE.GC_AdditiveLincolnWire_GetNumHoppers(swigCPtr);
  }

  public override
  void SetNumHoppers(int num) {
    APIPINVOKE.GC_AdditiveLincolnWire_SetNumHoppers(swigCPtr, num);
  }

  public override
  bool GetWeavePatterns() {
    return APIPINVOKE.GC_AdditiveLincolnWire_GetWeavePatterns(swigCPtr);
  }

  public override
  void SetWeavePatterns(bool val) {
    APIPINVOKE.GC_AdditiveLincolnWire_SetWeavePatterns(swigCPtr, val);
  }

  public override
  SWIGTYPE_p_gc_teAdditiveAddPackType GetAddPackType() {
    return new SWIGTYPE_p_gc_teAdditiveAddPackType(APIPINVOKE.GC_AdditiveLincolnWire_GetAddPackType(swigCPtr), true);
  }

  public override
  void SetAddPackType(SWIGTYPE_p_gc_teAdditiveAddPackType val) {
    APIPINVOKE.GC_AdditiveLincolnWire_SetAddPackType(swigCPtr, SWIGTYPE_p_gc_teAdditiveAddPackType.getCPtr(val));
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  public override
  void GetTechnologyFile_DisplayName(string wcsFileName) {
    APIPINVOKE.GC_AdditiveLincolnWire_GetTechnologyFile_DisplayName(swigCPtr, wcsFileName);
  }

  public override
  void SetTechnologyFile_DisplayName(string wcsFileName) {
    APIPINVOKE.GC_AdditiveLincolnWire_SetTechnologyFile_DisplayName(swigCPtr, wcsFileName);
  }

  public override
  double GetBodyLen(bool bAsPartUnits) {
    // The flag is passed on unchanged. The parameterless overload calls a separate native entry
    // point rather than supplying a default here.
    return APIPINVOKE.GC_AdditiveLincolnWire_GetBodyLen__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public override
  double GetBodyLen() {
    return APIPINVOKE.GC_AdditiveLincolnWire_GetBodyLen__SWIG_1(swigCPtr);
  }

  public override
  void SetBodyLen(double diameter) {
    APIPINVOKE.GC_AdditiveLincolnWire_SetBodyLen(swigCPtr, diameter);
  }

  public virtual
  double GetBodyDia(bool bAsPartUnits) {
    return APIPINVOKE.GC_AdditiveLincolnWire_GetBodyDia__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual
  double GetBodyDia() {
    return APIPINVOKE.GC_AdditiveLincolnWire_GetBodyDia__SWIG_1(swigCPtr);
  }

  public override
  void SetBodyDia(double diameter) {
    APIPINVOKE.GC_AdditiveLincolnWire_SetBodyDia(swigCPtr, diameter);
  }

  public override
  double GetTipDia(bool bAsPartUnits) {
    return APIPINVOKE.GC_AdditiveLincolnWire_GetTipDia__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public override
  double GetTipDia() {
    return APIPINVOKE.GC_AdditiveLincolnWire_GetTipDia__SWIG_1(swigCPtr);
  }

  public virtual
  void SetTipDia(double diameter) {
    APIPINVOKE.GC_AdditiveLincolnWire_SetTipDia(swigCPtr, diameter);
  }

  public virtual
  double GetLaserDia(bool bAsPartUnits) {
    return APIPINVOKE.GC_AdditiveLincolnWire_GetLaserDia__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual
  double GetLaserDia() {
    return APIPINVOKE.GC_AdditiveLincolnWire_GetLaserDia__SWIG_1(swigCPtr);
  }

  public virtual
  void SetLaserDia(double diameter) {
    APIPINVOKE.GC_AdditiveLincolnWire_SetLaserDia(swigCPtr, diameter);
  }

  /// <summary>
  /// Read once from native code when the class is initialized, whereas GetObjectType asks the
  /// native object on every call.
  /// </summary>
  public readonly static gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_AdditiveLincolnWire_type_get();
}

}
