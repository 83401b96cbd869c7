/*
 * Wraps a native ISO lathe insert for managed code, forwarding each setter and getter with the
 * stored native pointer to APIPINVOKE. There is no public constructor, so instances only come from
 * an existing native pointer through the internal constructor. Each length getter here comes in a
 * pair, one taking bAsPartUnits and one not, each mapped to its own native function; the back
 * relief angle getter has only the plain form.
 */
using System;
using System.Runtime.InteropServices;

namespace JalnoVia.PelveTo{
public class GC_ISOLathe : GC_LatheTool {
  private HandleRef swigCPtr;

  /// <summary>
  /// Hands the base an upcast pointer and keeps the original for this class's own native calls;
  /// cMemoryOwn decides whether Dispose deletes the object.
  /// </summary>
  internal GC_ISOLathe(IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_ISOLathe_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GC_ISOLathe obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Under a lock, deletes the native object only if owned, zeroes the handle so a repeat skips the
  /// delete, then always runs base disposal.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_ISOLathe(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

	/// <summary>
	/// Read once from native code when the class initialises.
	/// </summary>
	public readonly static gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_ISOLathe_type_get();
  public override void CreateProfile(IntPtr path) {
    APIPINVOKE.GC_ISOLathe_CreateProfile(swigCPtr, path);
  }

  public override void PreserveData(GC_LantalinTool ptr) {
    APIPINVOKE.GC_ISOLathe_PreserveData(swigCPtr, GC_LantalinTool.getCPtr(ptr));
  }

  public override void SetTipRad(double rad) {
    APIPINVOKE.GC_ISOLathe_SetTipRad(swigCPtr, rad);
  }

  public override double GetTipRad(bool bAsPartUnits) {
    double ret = APIPINVOKE.GC_ISOLathe_GetTipRad__SWIG_0(swigCPtr, bAsPartUnits);
    return ret;
  }

  public override double GetTipRad() {
    double ret = APIPINVOKE.GC_ISOLathe_GetTipRad__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Declared virtual here rather than as an override, so subclasses can replace the
  /// inscribed-circle accessors.
  /// </summary>
  public virtual void SetInscribedCircle(double rad) {
    APIPINVOKE.GC_ISOLathe_SetInscribedCircle(swigCPtr, rad);
  }

  public virtual double GetInscribedCircle(bool bAsPartUnits) {
    double ret = APIPINVOKE.GC_ISOLathe_GetInscribedCircle__SWIG_0(swigCPtr, bAsPartUnits);
    return ret;
  }

  public virtual double GetInscribedCircle() {
    double ret = APIPINVOKE.GC_ISOLathe_GetInscribedCircle__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns the size as a gc_teLTlSize value cast from the native integer result.
  /// </summary>
  public override gc_teLTlSize GetSizeEnum() {
    gc_teLTlSize ret = (gc_teLTlSize)APIPINVOKE.GC_ISOLathe_GetSizeEnum(swigCPtr);
    return ret;
  }

  public override void SetThickness(double thickness) {
    APIPINVOKE.GC_ISOLathe_SetThickness(swigCPtr, thickness);
  }

  public override double GetThickness(bool bAsPartUnits) {
    double ret = APIPINVOKE.GC_ISOLathe_GetThickness__SWIG_0(swigCPtr, bAsPartUnits);
    return ret;
  }

  public override double GetThickness() {
    double ret = APIPINVOKE.GC_ISOLathe_GetThickness__SWIG_1(swigCPtr);
    return ret;
  }

  public override void SetNotchRamp(double notch) {
    APIPINVOKE.GC_ISOLathe_SetNotchRamp(swigCPtr, notch);
  }

  public override double GetNotchRamp(bool bAsPartUnits) {
    double ret = APIPINVOKE.GC_ISOLathe_GetNotchRamp__SWIG_0(swigCPtr, bAsPartUnits);
    return ret;
  }

  public override double GetNotchRamp() {
    double ret = APIPINVOKE.GC_ISOLathe_GetNotchRamp__SWIG_1(swigCPtr);
    return ret;
  }

  public virtual void SetBackReliefAngle(double angle) {
    APIPINVOKE.GC_ISOLathe_SetBackReliefAngle(swigCPtr, angle);
  }

  /// <summary>
  /// Has no part-units overload, unlike the length getters.
  /// </summary>
  public virtual double GetBackReliefAngle() {
    double ret = APIPINVOKE.GC_ISOLathe_GetBackReliefAngle(swigCPtr);
    return ret;
  }

  public override double GetSize(bool bAsPartUnits) {
    double ret = APIPINVOKE.GC_ISOLathe_GetSize__SWIG_0(swigCPtr, bAsPartUnits);
    return ret;
  }

  public override double GetSize() {
    double ret = APIPINVOKE.GC_ISOLathe_GetSize__SWIG_1(swigCPtr);
    return ret;
  }

  public override void SetSize(double size) {
    APIPINVOKE.GC_ISOLathe_SetSize(swigCPtr, size);
  }

}
}
