/*
 * Base wrapper for additive tools, inserted between GC_MillTool and the concrete laser classes,
 * which override nearly every member here. It has no public constructor, so instances come only
 * from subclasses or internal code that already holds a native pointer. Each virtual member calls
 * this class's own native entry point, so an override in a subclass routes the call to that
 * subclass's native function instead.
 */
namespace JalnoVia.PelveTo {
using System;
using System.Runtime.InteropServices;

public class GC_AdditiveTool : GC_MillTool {
  /// <summary>
  /// Holds the pointer as this class's type, while GC_MillTool keeps a further upcast pointer to
  /// the same object.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Subclasses pass their already upcast pointer here, and this constructor upcasts once more
  /// before handing it to GC_MillTool.
  /// </summary>
  internal GC_AdditiveTool(IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_AdditiveTool_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GC_AdditiveTool obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // In a subclass the ownership flag has already been cleared by the subclass Dispose, so
        // this branch only deletes when this class itself is the most derived wrapper.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_AdditiveTool(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs in every case so GC_MillTool can clear its own pointer too.
      base.Dispose(disposing);
    }
  }

  public virtual int GetInstance() {
    return APIPINVOKE.GC_AdditiveTool_GetInstance(swigCPtr);
  }

  public virtual void SetInstance(int num) {
    APIPINVOKE.GC_AdditiveTool_SetInstance(swigCPtr, num);
  }

  public virtual int GetLaserPower() {
    return APIPINVOKE.GC_AdditiveTool_GetLaserPower(swigCPtr);
  }

  public virtual void SetLaserPower(int power) {
    APIPINVOKE.GC_AdditiveTool_SetLaserPower(swigCPtr, power);
  }

  public virtual double GetWireDia() {
    return APIPINVOKE.GC_AdditiveTool_GetWireDia(swigCPtr);
  }

  public virtual void SetWireDia(double wiredia) {
    APIPINVOKE.GC_AdditiveTool_SetWireDia(swigCPtr, wiredia);
  }

  public virtual int GetNumHoppers() {
    return APIPINVOKE.GC_AdditiveTool_GetNumHoppers(swigCPtr);
  }

  public virtual void SetNumHoppers(int num) {
    APIPINVOKE.GC_AdditiveTool_SetNumHoppers(swigCPtr, num);
  }

  public virtual bool GetWeavePatterns() {
    return APIPINVOKE.GC_AdditiveTool_GetWeavePatterns(swigCPtr);
  }

  public virtual void SetWeavePatterns(bool val) {
    APIPINVOKE.GC_AdditiveTool_SetWeavePatterns(swigCPtr, val);
  }

  public virtual SWIGTYPE_p_gc_teAdditiveAddPackType GetAddPackType() {
    // Returns a new wrapper that owns the native pointer and frees it on its own Dispose.
    return new SWIGTYPE_p_gc_teAdditiveAddPackType(APIPINVOKE.GC_AdditiveTool_GetAddPackType(swigCPtr), true);
  }

  public virtual void SetAddPackType(SWIGTYPE_p_gc_teAdditiveAddPackType val) {
    APIPINVOKE.GC_AdditiveTool_SetAddPackType(swigCPtr, SWIGTYPE_p_gc_teAdditiveAddPackType.getCPtr(val));
    // getCPtr sends a null argument as a zero pointer; any exception recorded natively is rethrown
    // here.
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void GetTechnologyFile_DisplayName(string wcsFileName) {
    APIPINVOKE.GC_AdditiveTool_GetTechnologyFile_DisplayName(swigCPtr, wcsFileName);
  }

  public virtual void SetTechnologyFile_DisplayName(string wcsFileName) {
    APIPINVOKE.GC_AdditiveTool_SetTechnologyFile_DisplayName(swigCPtr, wcsFileName);
  }

  /// <summary>
  /// The flagged and parameterless overloads go to separate native functions, so overriding one
  /// does not affect the other.
  /// </summary>
  public virtual double GetBodyLen(bool bAsPartUnits) {
    return APIPINVOKE.GC_AdditiveTool_GetBodyLen__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual double GetBodyLen() {
    return APIPINVOKE.GC_AdditiveTool_GetBodyLen__SWIG_1(swigCPtr);
  }

  public virtual double GetTipDia(bool bAsPartUnits) {
    return APIPINVOKE.GC_AdditiveTool_GetTipDia__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual double GetTipDia() {
    return APIPINVOKE.GC_AdditiveTool_GetTipDia__SWIG_1(swigCPtr);
  }

  public virtual void SetBodyLen(double length) {
    APIPINVOKE.GC_AdditiveTool_SetBodyLen(swigCPtr, length);
  }

  public virtual void SetBodyDia(double diameter) {
    APIPINVOKE.GC_AdditiveTool_SetBodyDia(swigCPtr, diameter);
  }

}
}
