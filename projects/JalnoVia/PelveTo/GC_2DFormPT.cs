/*
 * Wraps a native planar form probe tool so managed code can create it, read and set its radius,
 * maximum radius and Z offset, read its length, and release it. Each instance keeps its own native
 * handle beside the converted one passed to the base class. Every member forwards that handle to a
 * matching native entry point, and Dispose zeroes it.
 */
namespace JalnoVia.PelveTo {
using System;
using System.Runtime.InteropServices;

public class GC_2DFormPT : GC_ProbeTool {
  /// <summary>
  /// Held with this wrapper as owner, so the garbage collector keeps the wrapper alive for the
  /// length of each native call.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base constructor gets the pointer converted to the base type's pointer, while this class
  /// stores the unconverted one.
  /// </summary>
  internal GC_2DFormPT(IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_2DFormPT_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GC_2DFormPT obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the native delete, so a repeated Dispose cannot
        // delete the same object twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_2DFormPT(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle is already zero, so the base class always gets to release its
      // own state.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Both public constructors pass true, so this wrapper owns the new native object and Dispose
  /// deletes it.
  /// </summary>
  public GC_2DFormPT(double nominal_radius) : this(APIPINVOKE.new_GC_2DFormPT__SWIG_0(nominal_radius), true) {
  }

  public GC_2DFormPT() : this(APIPINVOKE.new_GC_2DFormPT__SWIG_1(), true) {
  }

  public override void CreateProfile(IntPtr path) {
    APIPINVOKE.GC_2DFormPT_CreateProfile(swigCPtr, path);
  }

  public override void PreserveData(GC_LantalinTool ptr) {
    APIPINVOKE.GC_2DFormPT_PreserveData(swigCPtr, GC_LantalinTool.getCPtr(ptr));
  }

  /// <summary>
  /// Read from native code once, when the class is first initialized.
  /// </summary>
  public static readonly gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_2DFormPT_type_get();
  /// <summary>
  /// The flagged overload and the plain one call separate native entry points, and native code
  /// decides what the flag changes.
  /// </summary>
  public virtual double GetRad(bool bAsPartUnits) {
    return APIPINVOKE.GC_2DFormPT_GetRad__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual double GetRad() {
    return APIPINVOKE.GC_2DFormPT_GetRad__SWIG_1(swigCPtr);
  }

  public virtual void SetRad(double rad) {
    APIPINVOKE.GC_2DFormPT_SetRad(swigCPtr, rad);
  }

  public virtual double GetMaxRad(bool bAsPartUnits) {
    return APIPINVOKE.GC_2DFormPT_GetMaxRad__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual double GetMaxRad() {
    return APIPINVOKE.GC_2DFormPT_GetMaxRad__SWIG_1(swigCPtr);
  }

  public virtual void SetMaxRad(double rad) {
    APIPINVOKE.GC_2DFormPT_SetMaxRad(swigCPtr, rad);
  }

  public override double GetLen(bool bAsPartUnits) {
    return APIPINVOKE.GC_2DFormPT_GetLen__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public override double GetLen() {
    return APIPINVOKE.GC_2DFormPT_GetLen__SWIG_1(swigCPtr);
  }

  public override gc_teToolTypes GetObjectType() {
    return (gc_teToolTypes)APIPINVOKE.GC_2DFormPT_GetObjectType(swigCPtr);
  }

  public override IntPtr GetTypePtr() {
    return APIPINVOKE.GC_2DFormPT_GetTypePtr(swigCPtr);
  }

  public override double GetZOffset(bool bAsPartUnits) {
    return APIPINVOKE.GC_2DFormPT_GetZOffset__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public override double GetZOffset() {
    return APIPINVOKE.GC_2DFormPT_GetZOffset__SWIG_1(swigCPtr);
  }

  public virtual void SetZOffset(double value) {
    APIPINVOKE.GC_2DFormPT_SetZOffset(swigCPtr, value);
  }

}

}
