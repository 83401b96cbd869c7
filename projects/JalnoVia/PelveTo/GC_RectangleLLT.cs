/*
 * Wraps a native rectangular lathe insert over the ISO lathe base. It offers three constructors:
 * native defaults, length only, or full geometry including back relief angle. Length and width
 * each have a bool getter, a plain getter and a setter mapped to distinct native calls. Each
 * constructed instance owns its native object until Dispose.
 */
namespace JalnoVia.PelveTo {

using System;
using System.Runtime.InteropServices;
        
public class GC_RectangleLLT : GC_ISOLathe {
  private HandleRef swigCPtr;

  internal GC_RectangleLLT(IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_RectangleLLT_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GC_RectangleLLT obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletion happens only for an owning wrapper, after its flag is cleared. The handle is then
  /// zeroed so later calls skip deletion.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_RectangleLLT(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public GC_RectangleLLT() : this(APIPINVOKE.new_GC_RectangleLLT__SWIG_0(), true) {
  }

  /// <summary>
  /// Only length is given; native code supplies every other dimension.
  /// </summary>
  public GC_RectangleLLT(double length) : this(APIPINVOKE.new_GC_RectangleLLT__SWIG_1(length), true) {
  }

  /// <summary>
  /// Seven values are passed positionally; swapping any two changes the insert without any managed
  /// error.
  /// </summary>
  public GC_RectangleLLT(double length, double tip_rad, double inscr_circle, double thickness, double notch_ramp, double insert_angle, double back_relief_angle) : this(APIPINVOKE.new_GC_RectangleLLT__SWIG_2(length, tip_rad, inscr_circle, thickness, notch_ramp, insert_angle, back_relief_angle), true) {
  }

  public override void PreserveData(GC_LantalinTool ptr) {
    APIPINVOKE.GC_RectangleLLT_PreserveData(swigCPtr, GC_LantalinTool.getCPtr(ptr));
  }

  public override gc_teToolTypes GetObjectType() {
    return (gc_teToolTypes)APIPINVOKE.GC_RectangleLLT_GetObjectType(swigCPtr);
  }

  public override IntPtr GetTypePtr() {
    return APIPINVOKE.GC_RectangleLLT_GetTypePtr(swigCPtr);
  }

  public override double GetTipHalfAngle() {
    return APIPINVOKE.GC_RectangleLLT_GetTipHalfAngle(swigCPtr);
  }

  public override void CreateProfile(IntPtr path) {
    APIPINVOKE.GC_RectangleLLT_CreateProfile(swigCPtr, path);
  }

  public override double GetLen(bool bAsPartUnits) {
    return APIPINVOKE.GC_RectangleLLT_GetLen__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public override double GetLen() {
    return APIPINVOKE.GC_RectangleLLT_GetLen__SWIG_1(swigCPtr);
  }

  public override void SetLen(double len) {
    APIPINVOKE.GC_RectangleLLT_SetLen(swigCPtr, len);
  }

  /// <summary>
  /// Two native entry points, one honouring bAsPartUnits and one without it; neither calls the
  /// other.
  /// </summary>
  public virtual double GetWidth(bool bAsPartUnits) {
    return APIPINVOKE.GC_RectangleLLT_GetWidth__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual double GetWidth() {
    return APIPINVOKE.GC_RectangleLLT_GetWidth__SWIG_1(swigCPtr);
  }

  public virtual void SetWidth(double width) {
    APIPINVOKE.GC_RectangleLLT_SetWidth(swigCPtr, width);
  }

  /// <summary>
  /// Taken from native code once, at type initialisation.
  /// </summary>
  public static readonly gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_RectangleLLT_type_get();
}

}
