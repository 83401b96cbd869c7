/*
 * Wraps a native lathe tool object and forwards each member to a matching native function in
 * APIPINVOKE, passing the stored handle. The public constructors ask the native side to create an
 * object and mark this wrapper as its owner. The inner constructor gives the base class an upcast
 * pointer and keeps the original pointer for calls made here. Dispose releases the native object
 * at most once and then clears the handle.
 */
namespace JalnoVia.PelveTo {

using System;
using System.Runtime.InteropServices;

public class GC_2DFormLT : GC_LatheTool {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted to its own type, while swigCPtr keeps the
  /// original pointer for this class's native calls; cMemoryOwn decides whether Dispose deletes the
  /// native object.
  /// </summary>
  internal GC_2DFormLT(IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_2DFormLT_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GC_2DFormLT obj) {
    // A null wrapper maps to a zero handle, so native calls that take it receive a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the delete, so a repeated Dispose cannot delete the
        // same native object twice; a non-owning wrapper only drops its handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_2DFormLT(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class runs its own release after this class's handle has been cleared.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// This value is read once from the native side when the class is initialized.
  /// </summary>
  public readonly static gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_2DFormLT_type_get();

  public GC_2DFormLT() : this(APIPINVOKE.new_GC_2DFormLT__SWIG_0(), true) {
  }

  public GC_2DFormLT(double insert_angle) : this(APIPINVOKE.new_GC_2DFormLT__SWIG_1(insert_angle), true) {
  }

  public GC_2DFormLT(double insert_angle, double thickness) : this(APIPINVOKE.new_GC_2DFormLT__SWIG_2(insert_angle, thickness), true) {
  }

  public override void CreateProfile(IntPtr path) {
    APIPINVOKE.GC_2DFormLT_CreateProfile(swigCPtr, path);
  }

  public override bool SupportsOther() {
    return APIPINVOKE.GC_2DFormLT_SupportsOther(swigCPtr);
  }

  public override void GetTileString(string val) {
    APIPINVOKE.GC_2DFormLT_GetTileString(swigCPtr, val);
  }

  public override bool UsesNotchRamp() {
    return APIPINVOKE.GC_2DFormLT_UsesNotchRamp(swigCPtr);
  }

  public override void SetNotchRamp(double notch) {
    APIPINVOKE.GC_2DFormLT_SetNotchRamp(swigCPtr, notch);
  }

  /// <summary>
  /// Passing bAsPartUnits selects a different native entry point from the one the parameterless
  /// overload calls.
  /// </summary>
  public override double GetNotchRamp(bool bAsPartUnits) {
    return APIPINVOKE.GC_2DFormLT_GetNotchRamp__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public override double GetNotchRamp() {
    return APIPINVOKE.GC_2DFormLT_GetNotchRamp__SWIG_1(swigCPtr);
  }

  public override gc_teToolTypes GetObjectType() {
    return (gc_teToolTypes)APIPINVOKE.GC_2DFormLT_GetObjectType(swigCPtr);
  }

  public override IntPtr GetTypePtr() {
    return APIPINVOKE.GC_2DFormLT_GetTypePtr(swigCPtr);
  }

  public override double GetSize(bool bAsPartUnits) {
    return APIPINVOKE.GC_2DFormLT_GetSize__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public override double GetSize() {
    return APIPINVOKE.GC_2DFormLT_GetSize__SWIG_1(swigCPtr);
  }

  public override void SetSize(double size) {
    APIPINVOKE.GC_2DFormLT_SetSize(swigCPtr, size);
  }

  public override double GetThickness(bool bAsPartUnits) {
    return APIPINVOKE.GC_2DFormLT_GetThickness__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public override double GetThickness() {
    return APIPINVOKE.GC_2DFormLT_GetThickness__SWIG_1(swigCPtr);
  }

  public override void SetThickness(double thickness) {
    APIPINVOKE.GC_2DFormLT_SetThickness(swigCPtr, thickness);
  }

  public override void PreserveData(GC_LantalinTool ptr) {
    // The other tool's handle is obtained through getCPtr, so a null argument reaches the native
    // side as a zero pointer.
    APIPINVOKE.GC_2DFormLT_PreserveData(swigCPtr, GC_LantalinTool.getCPtr(ptr));
  }

  public override int SetValuesFromIndex(int index) {
    return APIPINVOKE.GC_2DFormLT_SetValuesFromIndex(swigCPtr, index);
  }

}
}
