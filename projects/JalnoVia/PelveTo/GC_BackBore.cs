/*
 * Wraps a native back bore tool derived from GC_Bore, forwarding profile building, option support
 * and length accessors to native functions. Dispose releases this class's pointer first, then
 * hands off to GC_Bore and the rest of the base chain.
 */
namespace JalnoVia.PelveTo {
using System;
using System.Runtime.InteropServices;

public class GC_BackBore : GC_Bore {
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is upcast before reaching GC_Bore, so both wrappers address one native object
  /// through different types.
  /// </summary>
  internal GC_BackBore(IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_BackBore_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GC_BackBore obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_BackBore(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Builds a default native object; this wrapper owns it and Dispose deletes it.
  /// </summary>
  public GC_BackBore() : this(APIPINVOKE.new_GC_BackBore(), true) {
  }

  public override void CreateProfile(IntPtr path) {
    APIPINVOKE.GC_BackBore_CreateProfile(swigCPtr, path);
  }

  public override void PreserveData(GC_LantalinTool ptr) {
    APIPINVOKE.GC_BackBore_PreserveData(swigCPtr, GC_LantalinTool.getCPtr(ptr));
  }

  public override bool SupportOptions() {
    return APIPINVOKE.GC_BackBore_SupportOptions(swigCPtr);
  }

  /// <summary>
  /// GetCuttingLen is declared here rather than overridden; the flagged and parameterless forms
  /// call separate native functions.
  /// </summary>
  public virtual double GetCuttingLen(bool bAsPartUnits) {
    return APIPINVOKE.GC_BackBore_GetCuttingLen__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual double GetCuttingLen() {
    return APIPINVOKE.GC_BackBore_GetCuttingLen__SWIG_1(swigCPtr);
  }

  public virtual void SetCuttingLen(double len) {
    APIPINVOKE.GC_BackBore_SetCuttingLen(swigCPtr, len);
  }

  public override double GetFluteLen(bool bAsPartUnits) {
    return APIPINVOKE.GC_BackBore_GetFluteLen__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public override double GetFluteLen() {
    return APIPINVOKE.GC_BackBore_GetFluteLen__SWIG_1(swigCPtr);
  }

  public override void SetFluteLen(double len) {
    APIPINVOKE.GC_BackBore_SetFluteLen(swigCPtr, len);
  }

  public override gc_teToolTypes GetObjectType() {
    return (gc_teToolTypes)APIPINVOKE.GC_BackBore_GetObjectType(swigCPtr);
  }

  public override IntPtr GetTypePtr() {
    return APIPINVOKE.GC_BackBore_GetTypePtr(swigCPtr);
  }

  /// <summary>
  /// Forwards the path pointer unchanged; the native side reads or fills it.
  /// </summary>
  public override void CreateShankProfile(IntPtr path) {
    APIPINVOKE.GC_BackBore_CreateShankProfile(swigCPtr, path);
  }

  /// <summary>
  /// Set once, when the class is first initialized, from the native library.
  /// </summary>
  public readonly static gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_BackBore_type_get();
}
}
