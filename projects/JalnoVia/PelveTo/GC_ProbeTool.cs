/*
 * Wraps a native probe-tool object so managed code can read and change its orientation, holder,
 * shank, length, tip, deflection, offset and string data. Every public method passes the stored
 * native handle to one matching APIPINVOKE entry point and returns its result, cast to an enum
 * where the value is an enumeration. The base class receives the upcast pointer while this class
 * keeps its own handle for its own calls. Dispose must run before the handle is cleared, and the
 * base's Dispose is always called last, so both levels release in order.
 */
namespace JalnoVia.PelveTo {

using System;
using System.Runtime.InteropServices;
        
/// <summary>
/// The base class and this class each hold a handle to the same native object, so each level
/// disposes its own handle.
/// </summary>
public class GC_ProbeTool : GC_LantalinTool, GC_VectorOrientedTool {
  /// <summary>
  /// Cleared to a zero handle on Dispose, so later calls pass a null native pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by GC_ProbeTool_SWIGUpcast, but this class stores cPtr
  /// unconverted for its own entry points. The HandleRef owner is this wrapper, so the wrapper
  /// stays alive until each native call made with the handle returns.
  /// </summary>
  internal GC_ProbeTool(IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_ProbeTool_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle instead of throwing, so native calls get a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(GC_ProbeTool obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock serialises concurrent Dispose calls on one wrapper. The ownership flag is cleared
  /// before the delete call, so a second Dispose cannot delete the native object twice. Only an
  /// owning wrapper deletes the object; a non-owning one just drops its handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_ProbeTool(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle is already zero, so the base level still gets its own cleanup.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Explicit interface member, hidden from IntelliSense, that reads the raw handle and asks native
  /// code for the interface pointer of the same object.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  HandleRef GC_VectorOrientedTool.GetInterfaceCPtr() {
    return new HandleRef(this, APIPINVOKE.GC_ProbeTool_GC_VectorOrientedTool_GetInterfaceCPtr(swigCPtr.Handle));
  }

  /// <summary>
  /// The native int is cast without checks, so an undefined value arrives as an unnamed enum value.
  /// </summary>
  public gc_teMTlOrient GetOrientation() {
    return (gc_teMTlOrient)APIPINVOKE.GC_ProbeTool_GetOrientation(swigCPtr);
  }

  public void SetOrientation(gc_teMTlOrient orient) {
    APIPINVOKE.GC_ProbeTool_SetOrientation(swigCPtr, (int)orient);
  }

  public void SetMillHolderType(gc_teMHolderOpt type) {
    APIPINVOKE.GC_ProbeTool_SetMillHolderType(swigCPtr, (int)type);
  }

  public gc_teMHolderOpt GetMillHolderType() {
    return (gc_teMHolderOpt)APIPINVOKE.GC_ProbeTool_GetMillHolderType(swigCPtr);
  }

  public gc_teMHolderDesc GetFrontHolderType() {
    return (gc_teMHolderDesc)APIPINVOKE.GC_ProbeTool_GetFrontHolderType(swigCPtr);
  }

  public void SetFrontHolderType(gc_teMHolderDesc type) {
    APIPINVOKE.GC_ProbeTool_SetFrontHolderType(swigCPtr, (int)type);
  }

  public gc_teShankType GetShankType() {
    return (gc_teShankType)APIPINVOKE.GC_ProbeTool_GetShankType(swigCPtr);
  }

  /// <summary>
  /// The native shank pointer goes to gc_InstantiateConcreteShankObject with false, the same flag
  /// the constructors here take as cMemoryOwn.
  /// </summary>
  public GC_MillShank GetShank() {
    return APIPINVOKE.gc_InstantiateConcreteShankObject(APIPINVOKE.GC_ProbeTool_GetShank(swigCPtr), false);
  }

  /// <summary>
  /// The bool overload and the no-argument overload call separate native entry points, __SWIG_0 and
  /// __SWIG_1. The no-argument form does not forward to the bool form, so native code alone decides
  /// which units it uses. The same pairing holds for every Get…Len, Rad, deflection and offset
  /// getter below.
  /// </summary>
  public virtual double GetShankRad(bool bAsPartUnits) {
    return APIPINVOKE.GC_ProbeTool_GetShankRad__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual double GetShankRad() {
    return APIPINVOKE.GC_ProbeTool_GetShankRad__SWIG_1(swigCPtr);
  }

  public void SetShankRad(double val) {
    APIPINVOKE.GC_ProbeTool_SetShankRad(swigCPtr, val);
  }

  public double GetShankLen(bool bAsPartUnits) {
    return APIPINVOKE.GC_ProbeTool_GetShankLen__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public double GetShankLen() {
    return APIPINVOKE.GC_ProbeTool_GetShankLen__SWIG_1(swigCPtr);
  }

  public void SetShankLen(double length) {
    APIPINVOKE.GC_ProbeTool_SetShankLen(swigCPtr, length);
  }

  /// <summary>
  /// Only a bool form exists here, with no no-argument overload.
  /// </summary>
  public double GetTopShankLen(bool bAsPartUnits) {
    return APIPINVOKE.GC_ProbeTool_GetTopShankLen(swigCPtr, bAsPartUnits);
  }

  public virtual double GetLen(bool bAsPartUnits) {
    return APIPINVOKE.GC_ProbeTool_GetLen__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual double GetLen() {
    return APIPINVOKE.GC_ProbeTool_GetLen__SWIG_1(swigCPtr);
  }

  public virtual void SetLen(double len) {
    APIPINVOKE.GC_ProbeTool_SetLen(swigCPtr, len);
  }

  public virtual double GetTipLen(bool bAsPartUnits) {
    return APIPINVOKE.GC_ProbeTool_GetTipLen__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual double GetTipLen() {
    return APIPINVOKE.GC_ProbeTool_GetTipLen__SWIG_1(swigCPtr);
  }

  public virtual void SetTipLen(double len) {
    APIPINVOKE.GC_ProbeTool_SetTipLen(swigCPtr, len);
  }

  public virtual double GetTipRad(bool bAsPartUnits) {
    return APIPINVOKE.GC_ProbeTool_GetTipRad__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual double GetTipRad() {
    return APIPINVOKE.GC_ProbeTool_GetTipRad__SWIG_1(swigCPtr);
  }

  public virtual void SetTipRad(double rad) {
    APIPINVOKE.GC_ProbeTool_SetTipRad(swigCPtr, rad);
  }

  public virtual void SetMaxDeflection(double deflection) {
    APIPINVOKE.GC_ProbeTool_SetMaxDeflection(swigCPtr, deflection);
  }

  public virtual double GetMaxDeflection(bool bAsPartUnits) {
    return APIPINVOKE.GC_ProbeTool_GetMaxDeflection__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual double GetMaxDeflection() {
    return APIPINVOKE.GC_ProbeTool_GetMaxDeflection__SWIG_1(swigCPtr);
  }

  public virtual int GetCRCOffset() {
    return APIPINVOKE.GC_ProbeTool_GetCRCOffset(swigCPtr);
  }

  public virtual void SetCRCOffset(int offset) {
    APIPINVOKE.GC_ProbeTool_SetCRCOffset(swigCPtr, offset);
  }

  public virtual int GetRawCRCOffset() {
    return APIPINVOKE.GC_ProbeTool_GetRawCRCOffset(swigCPtr);
  }

  public override void GetTileString(System.String val) {
    APIPINVOKE.GC_ProbeTool_GetTileString(swigCPtr, val);
  }

  public override System.String GetPostTypeString() {
    return APIPINVOKE.GC_ProbeTool_GetPostTypeString(swigCPtr);
  }

  public override System.String GetTypeString() {
    return APIPINVOKE.GC_ProbeTool_GetTypeString(swigCPtr);
  }

  public virtual gc_teToolHolderType GetCustomHolderType() {
    return (gc_teToolHolderType)APIPINVOKE.GC_ProbeTool_GetCustomHolderType(swigCPtr);
  }

  public virtual double GetEffectiveToolLen() {
    return APIPINVOKE.GC_ProbeTool_GetEffectiveToolLen(swigCPtr);
  }

  public override double GetStickOutLen(bool bAsPartUnits) {
    return APIPINVOKE.GC_ProbeTool_GetStickOutLen__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public override double GetStickOutLen() {
    return APIPINVOKE.GC_ProbeTool_GetStickOutLen__SWIG_1(swigCPtr);
  }

  public override void SetStickOutLen(double stickout) {
    APIPINVOKE.GC_ProbeTool_SetStickOutLen(swigCPtr, stickout);
  }

  public override void SetUnits(gc_teToolUnits units) {
    APIPINVOKE.GC_ProbeTool_SetUnits(swigCPtr, (int)units);
  }

  /// <summary>
  /// A null ptr is sent as a zero handle.
  /// </summary>
  public override void PreserveData(GC_LantalinTool ptr) {
    APIPINVOKE.GC_ProbeTool_PreserveData(swigCPtr, GC_LantalinTool.getCPtr(ptr));
  }

  /// <summary>
  /// path is handed to native code unchanged; the caller keeps responsibility for what it points
  /// to.
  /// </summary>
  public override void CreateProfile(IntPtr path) {
    APIPINVOKE.GC_ProbeTool_CreateProfile(swigCPtr, path);
  }

  public virtual void CreateShankProfile(IntPtr path) {
    APIPINVOKE.GC_ProbeTool_CreateShankProfile(swigCPtr, path);
  }

  public virtual gc_teMTlOrient GetVectorOrientation() {
    return (gc_teMTlOrient)APIPINVOKE.GC_ProbeTool_GetVectorOrientation(swigCPtr);
  }

  public virtual void SetVectorOrientation(gc_teMTlOrient orient) {
    APIPINVOKE.GC_ProbeTool_SetVectorOrientation(swigCPtr, (int)orient);
  }

  public virtual bool SupportOptions() {
    return APIPINVOKE.GC_ProbeTool_SupportOptions(swigCPtr);
  }

  public virtual double GetZOffset(bool bAsPartUnits) {
    return APIPINVOKE.GC_ProbeTool_GetZOffset__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual double GetZOffset() {
    return APIPINVOKE.GC_ProbeTool_GetZOffset__SWIG_1(swigCPtr);
  }

}

}
