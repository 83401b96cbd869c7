/*
 * Wraps a native two-dimensional mill form so managed code can set its radii, form type and shank
 * type and have it draw profiles into a native path. Each member forwards to an APIPINVOKE entry
 * with the handle in swigCPtr, casting enums to int going in and back to the enum coming out. The
 * same object also serves as a GC_MillFormInterpretation through an explicit interface member.
 * Dispose clears the inherited swigCMemOwn flag before deleting, so the native object is freed at
 * most once along the class chain.
 */
namespace JalnoVia.PelveTo {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public class GC_Mill2DForm : GC_MillTool, GC_MillFormInterpretation {
  /// <summary>
  /// Points at this class's own native type, while the base gets the upcast pointer, so the two
  /// values can differ; making this object the HandleRef wrapper keeps it reachable for the length
  /// of each native call.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// With cMemoryOwn false the native object stays with whoever made it; both public constructors
  /// pass true, which makes this wrapper delete it.
  /// </summary>
  internal GC_Mill2DForm(IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_Mill2DForm_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GC_Mill2DForm obj) {
    // A null wrapper becomes a zero handle, so the native side receives a null pointer and no
    // managed exception is thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the object is already disposed, so a second call skips the delete and
      // goes straight to base.Dispose, which finds swigCMemOwn already false.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_Mill2DForm(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  
  [EditorBrowsable(EditorBrowsableState.Never)]
  HandleRef GC_MillFormInterpretation.GetInterfaceCPtr() {
    // The interface view's pointer comes from the native side and need not equal swigCPtr, so
    // callers working through the interface must use this value.
    return new HandleRef(this, APIPINVOKE.GC_Mill2DForm_GC_MillFormInterpretation_GetInterfaceCPtr(swigCPtr.Handle));
  }

  public GC_Mill2DForm(double nominal_radius) : this(APIPINVOKE.new_GC_Mill2DForm__SWIG_0(nominal_radius), true) {
  }

  public GC_Mill2DForm() : this(APIPINVOKE.new_GC_Mill2DForm__SWIG_1(), true) {
  }

  public override void SetShankType(gc_teShankType type) {
    APIPINVOKE.GC_Mill2DForm_SetShankType(swigCPtr, (int)type);
  }

  public override void CreateProfile(IntPtr path) {
    APIPINVOKE.GC_Mill2DForm_CreateProfile(swigCPtr, path);
  }

  public override void PreserveData(GC_LantalinTool ptr) {
    APIPINVOKE.GC_Mill2DForm_PreserveData(swigCPtr, GC_LantalinTool.getCPtr(ptr));
  }

  public override bool SupportOptions() {
    return APIPINVOKE.GC_Mill2DForm_SupportOptions(swigCPtr);
  }

  public override double GetRad(bool bAsPartUnits) {
    return APIPINVOKE.GC_Mill2DForm_GetRad__SWIG_0(swigCPtr, bAsPartUnits);
  }

  /// <summary>
  /// No units flag is passed; this overload reaches its own native entry, so the units of the
  /// result are decided there.
  /// </summary>
  public override double GetRad() {
    return APIPINVOKE.GC_Mill2DForm_GetRad__SWIG_1(swigCPtr);
  }

  public override void SetRad(double rad) {
    APIPINVOKE.GC_Mill2DForm_SetRad(swigCPtr, rad);
  }

  public override double GetCornerRad(bool bAsPartUnits) {
    return APIPINVOKE.GC_Mill2DForm_GetCornerRad__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public override double GetCornerRad() {
    return APIPINVOKE.GC_Mill2DForm_GetCornerRad__SWIG_1(swigCPtr);
  }

  public virtual double GetMaxRad(bool bAsPartUnits) {
    return APIPINVOKE.GC_Mill2DForm_GetMaxRad__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual double GetMaxRad() {
    return APIPINVOKE.GC_Mill2DForm_GetMaxRad__SWIG_1(swigCPtr);
  }

  public virtual void SetMaxRad(double rad) {
    APIPINVOKE.GC_Mill2DForm_SetMaxRad(swigCPtr, rad);
  }

  public override gc_teToolTypes GetObjectType() {
    return (gc_teToolTypes)APIPINVOKE.GC_Mill2DForm_GetObjectType(swigCPtr);
  }

  public override IntPtr GetTypePtr() {
    return APIPINVOKE.GC_Mill2DForm_GetTypePtr(swigCPtr);
  }

  public override double GetShankRad(bool bAsPartUnits) {
    return APIPINVOKE.GC_Mill2DForm_GetShankRad__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public override double GetShankRad() {
    return APIPINVOKE.GC_Mill2DForm_GetShankRad__SWIG_1(swigCPtr);
  }

  public virtual gc_teMillFormType GetMillFormType() {
    return (gc_teMillFormType)APIPINVOKE.GC_Mill2DForm_GetMillFormType(swigCPtr);
  }

  public virtual void SetMillFormType(gc_teMillFormType val) {
    APIPINVOKE.GC_Mill2DForm_SetMillFormType(swigCPtr, (int)val);
  }

  public virtual double GetVirtualCornerRad(bool bAsPartUnits) {
    return APIPINVOKE.GC_Mill2DForm_GetVirtualCornerRad__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual double GetVirtualCornerRad() {
    return APIPINVOKE.GC_Mill2DForm_GetVirtualCornerRad__SWIG_1(swigCPtr);
  }

  public virtual void SetVirtualCornerRad(double val) {
    APIPINVOKE.GC_Mill2DForm_SetVirtualCornerRad(swigCPtr, val);
  }

  public virtual void CreateAlternateProfile(IntPtr path) {
    APIPINVOKE.GC_Mill2DForm_CreateAlternateProfile(swigCPtr, path);
  }

  /// <summary>
  /// Read from the native side once, at class initialization, and shared by every instance.
  /// </summary>
  public readonly static gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_Mill2DForm_type_get();
}

}
