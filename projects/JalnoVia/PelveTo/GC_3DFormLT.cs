/*
 * Wraps a native three-dimensional form insert tool, built on the planar form tool, with methods
 * for its profile, size, thickness, solid reference, tile string and index-based values. Each
 * wrapper keeps its own native handle beside the converted one given to the base class. All
 * members forward it to matching native calls, and Dispose releases the object when the wrapper
 * owns it.
 */
namespace JalnoVia.PelveTo {
using System;
using System.Runtime.InteropServices;

public class GC_3DFormLT : GC_2DFormLT {
  /// <summary>
  /// Holds this wrapper as owner so it stays reachable during native calls, and is zero after
  /// disposal.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted to its own type, and this class keeps the
  /// original.
  /// </summary>
  internal GC_3DFormLT(IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_3DFormLT_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GC_3DFormLT obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // Skips the delete once the handle is zero, so Dispose can run more than once.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete so re-entry cannot free the object twice.
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_3DFormLT(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The three public constructors take none, one or two values, call separate native factories,
  /// and each gives this wrapper ownership.
  /// </summary>
  public GC_3DFormLT() : this(APIPINVOKE.new_GC_3DFormLT__SWIG_0(), true) {
  }

  public GC_3DFormLT(double insert_angle) : this(APIPINVOKE.new_GC_3DFormLT__SWIG_1(insert_angle), true) {
  }

  public GC_3DFormLT(double insert_angle, double thickness) : this(APIPINVOKE.new_GC_3DFormLT__SWIG_2(insert_angle, thickness), true) {
  }

  public override void CreateProfile(IntPtr path) {
    APIPINVOKE.GC_3DFormLT_CreateProfile(swigCPtr, path);
  }

  public override bool SupportsOther() {
    return APIPINVOKE.GC_3DFormLT_SupportsOther(swigCPtr);
  }

  public virtual int GetSolidRef() {
    return APIPINVOKE.GC_3DFormLT_GetSolidRef(swigCPtr);
  }

  public virtual void SetSolidRef(int id) {
    APIPINVOKE.GC_3DFormLT_SetSolidRef(swigCPtr, id);
  }

  public override void GetTileString(string val) {
    APIPINVOKE.GC_3DFormLT_GetTileString(swigCPtr, val);
  }

  public override bool UsesNotchRamp() {
    return APIPINVOKE.GC_3DFormLT_UsesNotchRamp(swigCPtr);
  }

  /// <summary>
  /// Native type value read once when the class is initialized.
  /// </summary>
  public static readonly gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_3DFormLT_type_get();
  public override gc_teToolTypes GetObjectType() {
    return (gc_teToolTypes)APIPINVOKE.GC_3DFormLT_GetObjectType(swigCPtr);
  }

  public override IntPtr GetTypePtr() {
    return APIPINVOKE.GC_3DFormLT_GetTypePtr(swigCPtr);
  }

  /// <summary>
  /// The flagged and plain overloads are separate native calls, and native code decides what the
  /// flag changes.
  /// </summary>
  public override double GetSize(bool bAsPartUnits) {
    return APIPINVOKE.GC_3DFormLT_GetSize__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public override double GetSize() {
    return APIPINVOKE.GC_3DFormLT_GetSize__SWIG_1(swigCPtr);
  }

  public override void SetSize(double size) {
    APIPINVOKE.GC_3DFormLT_SetSize(swigCPtr, size);
  }

  public override void SetThickness(double thickness) {
    APIPINVOKE.GC_3DFormLT_SetThickness(swigCPtr, thickness);
  }

  public override double GetThickness(bool bAsPartUnits) {
    return APIPINVOKE.GC_3DFormLT_GetThickness__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public override double GetThickness() {
    return APIPINVOKE.GC_3DFormLT_GetThickness__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Passes the index through and returns native code's integer result unchanged.
  /// </summary>
  public override int SetValuesFromIndex(int index) {
    return APIPINVOKE.GC_3DFormLT_SetValuesFromIndex(swigCPtr, index);
  }

}

}
