/*
 * Wraps a native cut-off lathe tool, exposing its tip radius, size, thickness, tip width, face,
 * side and back-relief angles, length and indexed cut widths, plus profile building and label
 * text. Every member hands the stored native handle and its arguments to a single APIPINVOKE
 * function and returns the result unchanged. Construction either takes native defaults or nine
 * explicit values; in both cases the wrapper owns the native object and Dispose deletes it before
 * handing off to GC_LatheTool.
 */
using System;
using System.Runtime.InteropServices;

namespace JalnoVia.PelveTo {

public class GC_CutOffLT : GC_LatheTool {
  private HandleRef swigCPtr;

  /// <summary>
  /// GC_LatheTool is built from the upcast pointer; this class keeps the original to call its own
  /// native functions.
  /// </summary>
  internal GC_CutOffLT(IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_CutOffLT_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GC_CutOffLT obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the object was already released or never attached, so the delete is
      // skipped and only base.Dispose runs.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Cleared before deletion so the flag is already false when base.Dispose sees it.
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_CutOffLT(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public GC_CutOffLT() : this(APIPINVOKE.new_GC_CutOffLT__SWIG_0(), true) {
  }

  /// <summary>
  /// All nine values pass to native code in this exact order, insert_angle through
  /// back_relief_angle; many are doubles of similar size, so swapped arguments compile and yield a
  /// different tool.
  /// </summary>
  public GC_CutOffLT(double insert_angle, double tip_rad, double size, double thickness, double tip_width, double face_ang, double side_ang, double length, double back_relief_angle) : this(APIPINVOKE.new_GC_CutOffLT__SWIG_1(insert_angle, tip_rad, size, thickness, tip_width, face_ang, side_ang, length, back_relief_angle), true) {
  }

  /// <summary>
  /// Measurement getters here pair a bAsPartUnits form with a short form; each binds its own native
  /// function, so the short form's units come from native code.
  /// </summary>
  public override double GetTipRad(bool bAsPartUnits) {
    return APIPINVOKE.GC_CutOffLT_GetTipRad__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public override double GetTipRad() {
    return APIPINVOKE.GC_CutOffLT_GetTipRad__SWIG_1(swigCPtr);
  }

  public override void SetTipRad(double rad) {
    APIPINVOKE.GC_CutOffLT_SetTipRad(swigCPtr, rad);
  }

  public override double GetSize(bool bAsPartUnits) {
    return APIPINVOKE.GC_CutOffLT_GetSize__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public override double GetSize() {
    return APIPINVOKE.GC_CutOffLT_GetSize__SWIG_1(swigCPtr);
  }

  public override void SetSize(double size) {
    APIPINVOKE.GC_CutOffLT_SetSize(swigCPtr, size);
  }

  public override double GetThickness(bool bAsPartUnits) {
    return APIPINVOKE.GC_CutOffLT_GetThickness__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public override double GetThickness() {
    return APIPINVOKE.GC_CutOffLT_GetThickness__SWIG_1(swigCPtr);
  }

  public override void SetThickness(double thickness) {
    APIPINVOKE.GC_CutOffLT_SetThickness(swigCPtr, thickness);
  }

  public virtual double GetTipWidth(bool bAsPartUnits) {
    return APIPINVOKE.GC_CutOffLT_GetTipWidth__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual double GetTipWidth() {
    return APIPINVOKE.GC_CutOffLT_GetTipWidth__SWIG_1(swigCPtr);
  }

  public virtual void SetTipWidth(double width) {
    APIPINVOKE.GC_CutOffLT_SetTipWidth(swigCPtr, width);
  }

  public virtual double GetFaceAngle() {
    return APIPINVOKE.GC_CutOffLT_GetFaceAngle(swigCPtr);
  }

  public virtual void SetFaceAngle(double angle) {
    APIPINVOKE.GC_CutOffLT_SetFaceAngle(swigCPtr, angle);
  }

  public virtual double GetSideAngle() {
    return APIPINVOKE.GC_CutOffLT_GetSideAngle(swigCPtr);
  }

  public virtual void SetSideAngle(double angle) {
    APIPINVOKE.GC_CutOffLT_SetSideAngle(swigCPtr, angle);
  }

  public override double GetLen(bool bAsPartUnits) {
    return APIPINVOKE.GC_CutOffLT_GetLen__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public override double GetLen() {
    return APIPINVOKE.GC_CutOffLT_GetLen__SWIG_1(swigCPtr);
  }

  public override void SetLen(double len) {
    APIPINVOKE.GC_CutOffLT_SetLen(swigCPtr, len);
  }

  public virtual double GetBackReliefAngle() {
    return APIPINVOKE.GC_CutOffLT_GetBackReliefAngle(swigCPtr);
  }

  public virtual void SetBackReliefAngle(double angle) {
    APIPINVOKE.GC_CutOffLT_SetBackReliefAngle(swigCPtr, angle);
  }

  public override void CreateProfile(IntPtr path) {
    APIPINVOKE.GC_CutOffLT_CreateProfile(swigCPtr, path);
  }

  public override gc_teToolTypes GetObjectType() {
    return (gc_teToolTypes)APIPINVOKE.GC_CutOffLT_GetObjectType(swigCPtr);
  }

  public override IntPtr GetTypePtr() {
    return APIPINVOKE.GC_CutOffLT_GetTypePtr(swigCPtr);
  }

  public override void GetTileString(string val) {
    APIPINVOKE.GC_CutOffLT_GetTileString(swigCPtr, val);
  }

  public override bool UsesNotchRamp() {
    return APIPINVOKE.GC_CutOffLT_UsesNotchRamp(swigCPtr);
  }

  public override void PreserveData(GC_LantalinTool ptr) {
    APIPINVOKE.GC_CutOffLT_PreserveData(swigCPtr, GC_LantalinTool.getCPtr(ptr));
  }

  public override double GetTipHalfAngle() {
    return APIPINVOKE.GC_CutOffLT_GetTipHalfAngle(swigCPtr);
  }

  /// <summary>
  /// entryIndex is sent to native code as given, with no check on this side.
  /// </summary>
  public virtual void SetCutWidth(int entryIndex, double width) {
    APIPINVOKE.GC_CutOffLT_SetCutWidth(swigCPtr, entryIndex, width);
  }

  public virtual double GetCutWidth(int entryIndex, bool bAsPartUnits) {
    return APIPINVOKE.GC_CutOffLT_GetCutWidth__SWIG_0(swigCPtr, entryIndex, bAsPartUnits);
  }

  public virtual double GetCutWidth(int entryIndex) {
    return APIPINVOKE.GC_CutOffLT_GetCutWidth__SWIG_1(swigCPtr, entryIndex);
  }

  /// <summary>
  /// Read once from native code when the class is first initialized.
  /// </summary>
  public static readonly gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_CutOffLT_type_get();
}

}
