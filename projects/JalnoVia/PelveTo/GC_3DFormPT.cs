/*
 * Wraps a native three-dimensional form probe tool. It can be created, given a profile, and read
 * or set for radius, maximum radius, Z offset and an integer solid reference, and it reports its
 * length and type. A wrapper keeps its own native handle beside the converted one held by the base
 * class. Every member forwards that handle, and Dispose zeroes it after deleting any object it
 * owns.
 */
namespace JalnoVia.PelveTo {
using System;
using System.Runtime.InteropServices;

public class GC_3DFormPT : GC_ProbeTool {
  /// <summary>
  /// Wrapper-owned handle that keeps this object alive across each native call, and is set to zero
  /// when disposed.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The converted pointer goes to the base class, and the unconverted one is stored here.
  /// </summary>
  internal GC_3DFormPT(IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_3DFormPT_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GC_3DFormPT obj) {
    // A null argument becomes a zero handle instead of failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The flag is reset before the native delete, so no later Dispose deletes the object
        // again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_3DFormPT(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Public constructors pass true, so the native object belongs to this wrapper and is freed by
  /// Dispose.
  /// </summary>
  public GC_3DFormPT(double nominal_radius) : this(APIPINVOKE.new_GC_3DFormPT__SWIG_0(nominal_radius), true) {
  }

  public GC_3DFormPT() : this(APIPINVOKE.new_GC_3DFormPT__SWIG_1(), true) {
  }

  public override void CreateProfile(IntPtr path) {
    APIPINVOKE.GC_3DFormPT_CreateProfile(swigCPtr, path);
  }

  public override void PreserveData(GC_LantalinTool ptr) {
    APIPINVOKE.GC_3DFormPT_PreserveData(swigCPtr, GC_LantalinTool.getCPtr(ptr));
  }

  /// <summary>
  /// Read from native code once, at class initialization.
  /// </summary>
  public static readonly gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_3DFormPT_type_get();
  /// <summary>
  /// The flagged and plain overloads reach different native entry points, and native code decides
  /// what the flag changes.
  /// </summary>
  public virtual double GetRad(bool bAsPartUnits) {
    return APIPINVOKE.GC_3DFormPT_GetRad__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual double GetRad() {
    return APIPINVOKE.GC_3DFormPT_GetRad__SWIG_1(swigCPtr);
  }

  public virtual void SetRad(double rad) {
    APIPINVOKE.GC_3DFormPT_SetRad(swigCPtr, rad);
  }

  public virtual double GetMaxRad(bool bAsPartUnits) {
    return APIPINVOKE.GC_3DFormPT_GetMaxRad__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual double GetMaxRad() {
    return APIPINVOKE.GC_3DFormPT_GetMaxRad__SWIG_1(swigCPtr);
  }

  public virtual void SetMaxRad(double rad) {
    APIPINVOKE.GC_3DFormPT_SetMaxRad(swigCPtr, rad);
  }

  public override double GetLen(bool bAsPartUnits) {
    return APIPINVOKE.GC_3DFormPT_GetLen__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public override double GetLen() {
    return APIPINVOKE.GC_3DFormPT_GetLen__SWIG_1(swigCPtr);
  }

  public override gc_teToolTypes GetObjectType() {
    return (gc_teToolTypes)APIPINVOKE.GC_3DFormPT_GetObjectType(swigCPtr);
  }

  public override IntPtr GetTypePtr() {
    return APIPINVOKE.GC_3DFormPT_GetTypePtr(swigCPtr);
  }

  public override double GetZOffset(bool bAsPartUnits) {
    return APIPINVOKE.GC_3DFormPT_GetZOffset__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public override double GetZOffset() {
    return APIPINVOKE.GC_3DFormPT_GetZOffset__SWIG_1(swigCPtr);
  }

  public virtual void SetZOffset(double value) {
    APIPINVOKE.GC_3DFormPT_SetZOffset(swigCPtr, value);
  }

  public virtual int GetSolidRef() {
    return APIPINVOKE.GC_3DFormPT_GetSolidRef(swigCPtr);
  }

  /// <summary>
  /// Stores the integer as given, and no check is made on the managed side.
  /// </summary>
  public virtual void SetSolidRef(int id) {
    APIPINVOKE.GC_3DFormPT_SetSolidRef(swigCPtr, id);
  }

}

}
