/*
 * Wraps a native tapered barrel mill tool and exposes profile, top corner, corner and flat radii
 * plus a draft angle, each as forwarding calls on a stored handle. Several members override
 * GC_MillTool virtuals, so code holding a GC_MillTool reference reaches this tool's native
 * entries. Radius getters come in pairs: one takes an explicit part-units flag, and the other lets
 * native code decide. The only public constructor creates and owns a fresh native tool. Dispose
 * frees that tool once and then chains to the base wrapper.
 */
namespace JalnoVia.PelveTo {
using System;
using System.Runtime.InteropServices;

public class GC_TaperedBarrelMill : GC_MillTool {
  /// <summary>
  /// Native pointer typed as this class. The base class holds its own upcast pointer to the same
  /// object.
  /// </summary>
  private HandleRef swigCPtr;

  internal GC_TaperedBarrelMill(IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_TaperedBarrelMill_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GC_TaperedBarrelMill obj) {
    // A null wrapper is sent to native code as a zero pointer rather than raising a managed
    // exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The owner flag is cleared before the delete call and the handle is zeroed after it, so
  /// repeated Dispose calls do nothing more. The base class is disposed last.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_TaperedBarrelMill(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// There is no parameterized constructor, so shape values must be applied through the setters
  /// after construction.
  /// </summary>
  public GC_TaperedBarrelMill() : this(APIPINVOKE.new_GC_TaperedBarrelMill(), true) {
  }

  /// <summary>
  /// The boolean picks the unit system of the result. The parameterless overload uses a different
  /// native entry and leaves that choice to native code.
  /// </summary>
  public virtual double GetProfileRad(bool bAsPartUnits) {
    return APIPINVOKE.GC_TaperedBarrelMill_GetProfileRad__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual double GetProfileRad() {
    return APIPINVOKE.GC_TaperedBarrelMill_GetProfileRad__SWIG_1(swigCPtr);
  }

  public virtual void SetProfileRad(double rad) {
    APIPINVOKE.GC_TaperedBarrelMill_SetProfileRad(swigCPtr, rad);
  }

  /// <summary>
  /// Overrides a GC_MillTool member, so callers that treat this tool as a generic mill tool get
  /// this tool's native value.
  /// </summary>
  public override double GetTopCornerRad(bool bAsPartUnits) {
    return APIPINVOKE.GC_TaperedBarrelMill_GetTopCornerRad__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public override double GetTopCornerRad() {
    return APIPINVOKE.GC_TaperedBarrelMill_GetTopCornerRad__SWIG_1(swigCPtr);
  }

  public override void SetTopCornerRad(double rad) {
    APIPINVOKE.GC_TaperedBarrelMill_SetTopCornerRad(swigCPtr, rad);
  }

  public override double GetCornerRad(bool bAsPartUnits) {
    return APIPINVOKE.GC_TaperedBarrelMill_GetCornerRad__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public override double GetCornerRad() {
    return APIPINVOKE.GC_TaperedBarrelMill_GetCornerRad__SWIG_1(swigCPtr);
  }

  public override void SetCornerRad(double rad) {
    APIPINVOKE.GC_TaperedBarrelMill_SetCornerRad(swigCPtr, rad);
  }

  public virtual double GetFlatRad(bool bAsPartUnits) {
    return APIPINVOKE.GC_TaperedBarrelMill_GetFlatRad__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual double GetFlatRad() {
    return APIPINVOKE.GC_TaperedBarrelMill_GetFlatRad__SWIG_1(swigCPtr);
  }

  public virtual void SetFlatRad(double rad) {
    APIPINVOKE.GC_TaperedBarrelMill_SetFlatRad(swigCPtr, rad);
  }

  /// <summary>
  /// Overrides the base draft-angle accessor, and SetDraftAngle below does the same for writes.
  /// </summary>
  public override double GetDraftAngle() {
    return APIPINVOKE.GC_TaperedBarrelMill_GetDraftAngle(swigCPtr);
  }

  public override void SetDraftAngle(double angle) {
    APIPINVOKE.GC_TaperedBarrelMill_SetDraftAngle(swigCPtr, angle);
  }

  /// <summary>
  /// The path pointer is passed through raw, not wrapped in a HandleRef. Whatever owns the native
  /// path must keep it alive for the duration of the call.
  /// </summary>
  public override void CreateProfile(IntPtr path) {
    APIPINVOKE.GC_TaperedBarrelMill_CreateProfile(swigCPtr, path);
  }

  public override void PreserveData(GC_LantalinTool ptr) {
    // The other tool's pointer comes from getCPtr, so a null argument becomes a zero pointer.
    APIPINVOKE.GC_TaperedBarrelMill_PreserveData(swigCPtr, GC_LantalinTool.getCPtr(ptr));
  }

  public override bool SupportOptions() {
    return APIPINVOKE.GC_TaperedBarrelMill_SupportOptions(swigCPtr);
  }

  public override gc_teToolTypes GetObjectType() {
    return (gc_teToolTypes)APIPINVOKE.GC_TaperedBarrelMill_GetObjectType(swigCPtr);
  }

  public override IntPtr GetTypePtr() {
    // Returns the native pointer as-is, without wrapping it or taking ownership.
    return APIPINVOKE.GC_TaperedBarrelMill_GetTypePtr(swigCPtr);
  }

  /// <summary>
  /// Resolved from native code once, when the class is initialized.
  /// </summary>
  public static readonly gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_TaperedBarrelMill_type_get();
}

}
