/*
 * Wraps a native additive tool and forwards every get and set to its own APIPINVOKE functions
 * through a stored HandleRef. It also serves as the parent of a derived wire class, which passes
 * an upcast pointer into this class's internal constructor. Inherited methods then call this
 * class's native entry points with that address. This class's Dispose runs after the derived one
 * as part of the cleanup chain.
 */
namespace JalnoVia.PelveTo {

using System;
using System.Runtime.InteropServices;

public class GC_AdditiveMeltioWire : GC_AdditiveTool {
  /// <summary>
  /// Set from whatever pointer the constructor receives, which for a derived instance is the
  /// address already upcast by that subclass.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Called directly by a subclass constructor as well as by the public ones, so cMemoryOwn
  /// reflects the outermost wrapper's ownership.
  /// </summary>
  internal GC_AdditiveMeltioWire(IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_AdditiveMeltioWire_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GC_AdditiveMeltioWire obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// When this is reached from a subclass Dispose, the ownership flag is already false. This method
  /// then only zeroes its handle instead of deleting a second time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_AdditiveMeltioWire(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Continues the chain into the base tool's Dispose.
      base.Dispose(disposing);
    }
  }

  public GC_AdditiveMeltioWire() : this(APIPINVOKE.new_GC_AdditiveMeltioWire__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds the native object from the model and four dimensions, then owns it.
  /// </summary>
  public GC_AdditiveMeltioWire(SWIGTYPE_p_gc_teAdditiveMeltioModel iModel, double body_len, double body_dia, double tip_dia, double wire_dia) : this(APIPINVOKE.new_GC_AdditiveMeltioWire__SWIG_1(SWIGTYPE_p_gc_teAdditiveMeltioModel.getCPtr(iModel), body_len, body_dia, tip_dia, wire_dia), true) {
    // Turns a failure recorded natively during construction into a managed exception.
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  public override
  void GetTileString(string val) {
    // Sends val to native code; the method returns nothing to the caller.
    APIPINVOKE.GC_AdditiveMeltioWire_GetTileString(swigCPtr, val);
  }

  public override
  void CreateProfile(IntPtr path) {
    APIPINVOKE.GC_AdditiveMeltioWire_CreateProfile(swigCPtr, path);
  }

  public override
  void PreserveData(GC_LantalinTool ptr) {
    APIPINVOKE.GC_AdditiveMeltioWire_PreserveData(swigCPtr, GC_LantalinTool.getCPtr(ptr));
  }

  public override
  gc_teToolTypes GetObjectType() {
    return (gc_teToolTypes)APIPINVOKE.GC_AdditiveMeltioWire_GetObjectType(swigCPtr);
  }

  public override
  IntPtr GetTypePtr() {
    return APIPINVOKE.GC_AdditiveMeltioWire_GetTypePtr(swigCPtr);
  }

  public virtual
  SWIGTYPE_p_gc_teAdditiveMeltioModel GetModel() {
    // Wraps the native return value with ownership, so the caller should dispose it apart from
    // this tool.
    return new SWIGTYPE_p_gc_teAdditiveMeltioModel(APIPINVOKE.GC_AdditiveMeltioWire_GetModel(swigCPtr), true);
  }

  public virtual
  void SetModel(SWIGTYPE_p_gc_teAdditiveMeltioModel iModel) {
    APIPINVOKE.GC_AdditiveMeltioWire_SetModel(swigCPtr, SWIGTYPE_p_gc_teAdditiveMeltioModel.getCPtr(iModel));
    // Native failures while setting the model are rethrown here as managed exceptions.
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  public override
  int GetInstance() {
    return APIPINVOKE.GC_AdditiveMeltioWire_GetInstance(swigCPtr);
  }

  public override
  void SetInstance(int num) {
    APIPINVOKE.GC_AdditiveMeltioWire_SetInstance(swigCPtr, num);
  }

  public override
  int GetLaserPower() {
    return APIPINVOKE.GC_AdditiveMeltioWire_GetLaserPower(swigCPtr);
  }

  public override
  void SetLaserPower(int power) {
    APIPINVOKE.GC_AdditiveMeltioWire_SetLaserPower(swigCPtr, power);
  }

  public override
  double GetWireDia() {
    return APIPINVOKE.GC_AdditiveMeltioWire_GetWireDia(swigCPtr);
  }

  public override
  void SetWireDia(double wiredia) {
    APIPINVOKE.GC_AdditiveMeltioWire_SetWireDia(swigCPtr, wiredia);
  }

  public override
  int GetNumHoppers() {
    return APIPINVOKE.GC_AdditiveMeltioWire_GetNumHoppers(swigCPtr);
  }

  public override
  void SetNumHoppers(int num) {
    APIPINVOKE.GC_AdditiveMeltioWire_SetNumHoppers(swigCPtr, num);
  }

  public override
  bool GetWeavePatterns() {
    return APIPINVOKE.GC_AdditiveMeltioWire_GetWeavePatterns(swigCPtr);
  }

  public override
  void SetWeavePatterns(bool val) {
    APIPINVOKE.GC_AdditiveMeltioWire_SetWeavePatterns(swigCPtr, val);
  }

  public override
  SWIGTYPE_p_gc_teAdditiveAddPackType GetAddPackType() {
    // Each call creates a new owning wrapper around the returned native pointer.
    return new SWIGTYPE_p_gc_teAdditiveAddPackType(APIPINVOKE.GC_AdditiveMeltioWire_GetAddPackType(swigCPtr), true);
  }

  public override
  void SetAddPackType(SWIGTYPE_p_gc_teAdditiveAddPackType val) {
    APIPINVOKE.GC_AdditiveMeltioWire_SetAddPackType(swigCPtr, SWIGTYPE_p_gc_teAdditiveAddPackType.getCPtr(val));
    // Rethrows any exception native code recorded while applying the pack type.
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  public override
  void GetTechnologyFile_DisplayName(string wcsFileName) {
    APIPINVOKE.GC_AdditiveMeltioWire_GetTechnologyFile_DisplayName(swigCPtr, wcsFileName);
  }

  public override
  void SetTechnologyFile_DisplayName(string wcsFileName) {
    APIPINVOKE.GC_AdditiveMeltioWire_SetTechnologyFile_DisplayName(swigCPtr, wcsFileName);
  }

  public override
  double GetBodyLen(bool bAsPartUnits) {
    // Overload with an explicit units flag; the flag goes to native code unchanged.
    return APIPINVOKE.GC_AdditiveMeltioWire_GetBodyLen__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public override
  double GetBodyLen() {
    // Uses a separate native entry point rather than calling the flagged overload with a default
    // value.
    return APIPINVOKE.GC_AdditiveMeltioWire_GetBodyLen__SWIG_1(swigCPtr);
  }

  public override
  void SetBodyLen(double diameter) {
    APIPINVOKE.GC_AdditiveMeltioWire_SetBodyLen(swigCPtr, diameter);
  }

  public virtual
  double GetBodyDia(bool bAsPartUnits) {
    return APIPINVOKE.GC_AdditiveMeltioWire_GetBodyDia__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual
  double GetBodyDia() {
    return APIPINVOKE.GC_AdditiveMeltioWire_GetBodyDia__SWIG_1(swigCPtr);
  }

  public override
  void SetBodyDia(double diameter) {
    APIPINVOKE.GC_AdditiveMeltioWire_SetBodyDia(swigCPtr, diameter);
  }

  public override
  double GetTipDia(bool bAsPartUnits) {
    return APIPINVOKE.GC_AdditiveMeltioWire_GetTipDia__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public override
  double GetTipDia() {
    return APIPINVOKE.GC_AdditiveMeltioWire_GetTipDia__SWIG_1(swigCPtr);
  }

  public virtual
  void SetTipDia(double diameter) {
    APIPINVOKE.GC_AdditiveMeltioWire_SetTipDia(swigCPtr, diameter);
  }

  public virtual
  double GetLaserDia(bool bAsPartUnits) {
    return APIPINVOKE.GC_AdditiveMeltioWire_GetLaserDia__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual
  double GetLaserDia() {
    return APIPINVOKE.GC_AdditiveMeltioWire_GetLaserDia__SWIG_1(swigCPtr);
  }

  public virtual
  void SetLaserDia(double diameter) {
    APIPINVOKE.GC_AdditiveMeltioWire_SetLaserDia(swigCPtr, diameter);
  }

  /// <summary>
  /// Static tool-type value read from native code when the class is initialized. Unlike
  /// GetObjectType, it needs no instance.
  /// </summary>
  public readonly static gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_AdditiveMeltioWire_type_get();
}

}
