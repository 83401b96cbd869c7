/*
 * Wraps a native three-dimensional mill form, which besides radii and form type carries an integer
 * solid reference settable at construction or later. Calls go through APIPINVOKE with the handle
 * in swigCPtr, casting enums to int and back. Like the two-dimensional form it offers a
 * GC_MillFormInterpretation view and frees its native object at most once by clearing swigCMemOwn
 * before the delete and zeroing the handle after it.
 */
namespace JalnoVia.PelveTo {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public class GC_Mill3DForm : GC_MillTool, GC_MillFormInterpretation {
  /// <summary>
  /// Separate from the base's pointer, which is the upcast value built in the constructor below.
  /// </summary>
  private HandleRef swigCPtr;

  internal GC_Mill3DForm(IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_Mill3DForm_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GC_Mill3DForm obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // base.Dispose runs while this lock is still held; the lock is reentrant, so the base taking
    // the same lock on this object does not block.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_Mill3DForm(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  
  [EditorBrowsable(EditorBrowsableState.Never)]
  HandleRef GC_MillFormInterpretation.GetInterfaceCPtr() {
    // The returned handle pairs the interface pointer with this wrapper, keeping the wrapper alive
    // while the pointer is in use.
    return new HandleRef(this, APIPINVOKE.GC_Mill3DForm_GC_MillFormInterpretation_GetInterfaceCPtr(swigCPtr.Handle));
  }

  public GC_Mill3DForm() : this(APIPINVOKE.new_GC_Mill3DForm__SWIG_0(), true) {
  }

  /// <summary>
  /// sol_ref is passed through as it is and can later be read with GetSolidRef or replaced with
  /// SetSolidRef.
  /// </summary>
  public GC_Mill3DForm(int sol_ref) : this(APIPINVOKE.new_GC_Mill3DForm__SWIG_1(sol_ref), true) {
  }

  public override void SetShankType(gc_teShankType type) {
    APIPINVOKE.GC_Mill3DForm_SetShankType(swigCPtr, (int)type);
  }

  public override void CreateProfile(IntPtr path) {
    APIPINVOKE.GC_Mill3DForm_CreateProfile(swigCPtr, path);
  }

  public override void PreserveData(GC_LantalinTool ptr) {
    // The argument's base handle is what gets sent, and a null ptr becomes a zero pointer through
    // GC_LantalinTool.getCPtr.
    APIPINVOKE.GC_Mill3DForm_PreserveData(swigCPtr, GC_LantalinTool.getCPtr(ptr));
  }

  public override gc_teToolTypes GetObjectType() {
    return (gc_teToolTypes)APIPINVOKE.GC_Mill3DForm_GetObjectType(swigCPtr);
  }

  public override IntPtr GetTypePtr() {
    return APIPINVOKE.GC_Mill3DForm_GetTypePtr(swigCPtr);
  }

  public override void SetRad(double rad) {
    APIPINVOKE.GC_Mill3DForm_SetRad(swigCPtr, rad);
  }

  public override double GetRad(bool bAsPartUnits) {
    return APIPINVOKE.GC_Mill3DForm_GetRad__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public override double GetRad() {
    return APIPINVOKE.GC_Mill3DForm_GetRad__SWIG_1(swigCPtr);
  }

  public override double GetCornerRad(bool bAsPartUnits) {
    return APIPINVOKE.GC_Mill3DForm_GetCornerRad__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public override double GetCornerRad() {
    return APIPINVOKE.GC_Mill3DForm_GetCornerRad__SWIG_1(swigCPtr);
  }

  public virtual void SetMaxRad(double rad) {
    APIPINVOKE.GC_Mill3DForm_SetMaxRad(swigCPtr, rad);
  }

  public virtual double GetMaxRad(bool bAsPartUnits) {
    return APIPINVOKE.GC_Mill3DForm_GetMaxRad__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual double GetMaxRad() {
    return APIPINVOKE.GC_Mill3DForm_GetMaxRad__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// No range check is made here; any int reaches the native object unchanged.
  /// </summary>
  public virtual void SetSolidRef(int id) {
    APIPINVOKE.GC_Mill3DForm_SetSolidRef(swigCPtr, id);
  }

  public virtual int GetSolidRef() {
    return APIPINVOKE.GC_Mill3DForm_GetSolidRef(swigCPtr);
  }

  public virtual gc_teMillFormType GetMillFormType() {
    return (gc_teMillFormType)APIPINVOKE.GC_Mill3DForm_GetMillFormType(swigCPtr);
  }

  public virtual void SetMillFormType(gc_teMillFormType val) {
    APIPINVOKE.GC_Mill3DForm_SetMillFormType(swigCPtr, (int)val);
  }

  public virtual double GetVirtualCornerRad(bool bAsPartUnits) {
    return APIPINVOKE.GC_Mill3DForm_GetVirtualCornerRad__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual double GetVirtualCornerRad() {
    return APIPINVOKE.GC_Mill3DForm_GetVirtualCornerRad__SWIG_1(swigCPtr);
  }

  public virtual void SetVirtualCornerRad(double val) {
    APIPINVOKE.GC_Mill3DForm_SetVirtualCornerRad(swigCPtr, val);
  }

  public virtual void CreateAlternateProfile(IntPtr path) {
    APIPINVOKE.GC_Mill3DForm_CreateAlternateProfile(swigCPtr, path);
  }

  /// <summary>
  /// Fixed at class initialization by a single native read.
  /// </summary>
  public readonly static gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_Mill3DForm_type_get();
}

}
