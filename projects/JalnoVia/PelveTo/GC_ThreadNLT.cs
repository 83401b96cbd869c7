/*
 * Exposes a native thread tool object to managed code. Each getter and setter forwards to a
 * matching APIPINVOKE entry point using the stored native handle, and enum values cross as ints.
 * This class keeps its own pointer while the base class receives an upcast copy, so both layers
 * refer to the same native object. Dispose deletes that object at most once, then lets the base
 * class clear its own reference.
 */
using System;
using System.Runtime.InteropServices;

namespace JalnoVia.PelveTo {
public class GC_ThreadNLT : GC_ThreadLT {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer as converted by the native upcast, while this class keeps the
  /// unconverted one; cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  internal GC_ThreadNLT(IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_ThreadNLT_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GC_ThreadNLT obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer and no managed
    // exception is raised here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Clearing swigCMemOwn before the delete and zeroing the handle afterwards makes any later
    // Dispose skip the delete; the lock stops two threads from racing through it.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_ThreadNLT(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // This runs even when the handle was already zero, so the base class can still release its
      // own upcast reference.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a fresh native object and takes ownership of it.
  /// </summary>
  public GC_ThreadNLT() : this(APIPINVOKE.new_GC_ThreadNLT(), true) {
  }

  public override double GetTipHalfAngle() {
    return APIPINVOKE.GC_ThreadNLT_GetTipHalfAngle(swigCPtr);
  }

  /// <summary>
  /// The native int is cast to the enum without a range check, so an unexpected value becomes an
  /// unnamed enum value.
  /// </summary>
  public virtual GC_ThreadNLT.gc_eThreadNStyle GetThreadStyle() {
    return (GC_ThreadNLT.gc_eThreadNStyle)APIPINVOKE.GC_ThreadNLT_GetThreadStyle(swigCPtr);
  }

  public virtual void SetThreadStyle(GC_ThreadNLT.gc_eThreadNStyle style) {
    APIPINVOKE.GC_ThreadNLT_SetThreadStyle(swigCPtr, (int)style);
  }

  public virtual GC_ThreadNLT.gc_eThreadNType GetThreadType() {
    return (GC_ThreadNLT.gc_eThreadNType)APIPINVOKE.GC_ThreadNLT_GetThreadType(swigCPtr);
  }

  public virtual void SetThreadType(GC_ThreadNLT.gc_eThreadNType arg0) {
    APIPINVOKE.GC_ThreadNLT_SetThreadType(swigCPtr, (int)arg0);
  }

  /// <summary>
  /// The flagged overload and the parameterless overload call separate native entry points; the
  /// units of the parameterless form are decided natively.
  /// </summary>
  public virtual double GetWidth(bool bAsPartUnits) {
    return APIPINVOKE.GC_ThreadNLT_GetWidth__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual double GetWidth() {
    return APIPINVOKE.GC_ThreadNLT_GetWidth__SWIG_1(swigCPtr);
  }

  public virtual void SetWidth(double width) {
    APIPINVOKE.GC_ThreadNLT_SetWidth(swigCPtr, width);
  }

  public virtual double GetFlatLen(bool bAsPartUnits) {
    return APIPINVOKE.GC_ThreadNLT_GetFlatLen__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual double GetFlatLen() {
    return APIPINVOKE.GC_ThreadNLT_GetFlatLen__SWIG_1(swigCPtr);
  }

  public virtual void SetFlatLen(double flat_len) {
    APIPINVOKE.GC_ThreadNLT_SetFlatLen(swigCPtr, flat_len);
  }

  public override double GetTipOffset(bool bAsPartUnits) {
    return APIPINVOKE.GC_ThreadNLT_GetTipOffset__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public override double GetTipOffset() {
    return APIPINVOKE.GC_ThreadNLT_GetTipOffset__SWIG_1(swigCPtr);
  }

  public override void SetTipOffset(double tip_offset) {
    APIPINVOKE.GC_ThreadNLT_SetTipOffset(swigCPtr, tip_offset);
  }

  public override void SetLen(double len) {
    APIPINVOKE.GC_ThreadNLT_SetLen(swigCPtr, len);
  }

  public override double GetLen(bool bAsPartUnits) {
    return APIPINVOKE.GC_ThreadNLT_GetLen__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public override double GetLen() {
    return APIPINVOKE.GC_ThreadNLT_GetLen__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// The raw path pointer goes to native code unchanged.
  /// </summary>
  public override void CreateProfile(IntPtr path) {
    APIPINVOKE.GC_ThreadNLT_CreateProfile(swigCPtr, path);
  }

  public override void SetTipRad(double tip_rad) {
    APIPINVOKE.GC_ThreadNLT_SetTipRad(swigCPtr, tip_rad);
  }

  public override double GetTipRad(bool bAsPartUnits) {
    return APIPINVOKE.GC_ThreadNLT_GetTipRad__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public override double GetTipRad() {
    return APIPINVOKE.GC_ThreadNLT_GetTipRad__SWIG_1(swigCPtr);
  }

  public override void SetThickness(double thickness) {
    APIPINVOKE.GC_ThreadNLT_SetThickness(swigCPtr, thickness);
  }

  public override double GetThickness(bool bAsPartUnits) {
    return APIPINVOKE.GC_ThreadNLT_GetThickness__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public override double GetThickness() {
    return APIPINVOKE.GC_ThreadNLT_GetThickness__SWIG_1(swigCPtr);
  }

  public override double GetSize(bool bAsPartUnits) {
    return APIPINVOKE.GC_ThreadNLT_GetSize__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public override double GetSize() {
    return APIPINVOKE.GC_ThreadNLT_GetSize__SWIG_1(swigCPtr);
  }

  public override void SetSize(double size) {
    APIPINVOKE.GC_ThreadNLT_SetSize(swigCPtr, size);
  }

  public override gc_teToolTypes GetObjectType() {
    return (gc_teToolTypes)APIPINVOKE.GC_ThreadNLT_GetObjectType(swigCPtr);
  }

  public override IntPtr GetTypePtr() {
    return APIPINVOKE.GC_ThreadNLT_GetTypePtr(swigCPtr);
  }

  public override void GetTileString(string val) {
    APIPINVOKE.GC_ThreadNLT_GetTileString(swigCPtr, val);
  }

  public override bool UsesNotchRamp() {
    return APIPINVOKE.GC_ThreadNLT_UsesNotchRamp(swigCPtr);
  }

  public override double GetTPI() {
    return APIPINVOKE.GC_ThreadNLT_GetTPI(swigCPtr);
  }

  public override void SetTPI(double tpi) {
    APIPINVOKE.GC_ThreadNLT_SetTPI(swigCPtr, tpi);
  }

  public override void SetPitch(double pitch) {
    APIPINVOKE.GC_ThreadNLT_SetPitch(swigCPtr, pitch);
  }

  public override double GetPitch() {
    return APIPINVOKE.GC_ThreadNLT_GetPitch(swigCPtr);
  }

  public override bool IsTPIStyle() {
    return APIPINVOKE.GC_ThreadNLT_IsTPIStyle(swigCPtr);
  }

  public override int GetIndex() {
    return APIPINVOKE.GC_ThreadNLT_GetIndex(swigCPtr);
  }

  public override void GetThreadStyleString(string type) {
    APIPINVOKE.GC_ThreadNLT_GetThreadStyleString(swigCPtr, type);
  }

  /// <summary>
  /// getCPtr turns a null argument into a zero pointer.
  /// </summary>
  public override void PreserveData(GC_LantalinTool ptr) {
    APIPINVOKE.GC_ThreadNLT_PreserveData(swigCPtr, GC_LantalinTool.getCPtr(ptr));
  }

  /// <summary>
  /// The members take implicit values 0 through 9 in declaration order, from gc_eUN = 0 to gc_eISO
  /// = 9. Those ints are what native code receives, so reordering or inserting members changes
  /// their meaning.
  /// </summary>
  public enum gc_eThreadNStyle {
    gc_eUN,
    gc_eUNJ,
    gc_eAcme,
    gc_eStub_Acme,
    gc_eAPI,
    gc_eAB_PF_Leading,
    gc_eAB_PF_Trailing,
    gc_eNTF,
    gc_eNJF,
    gc_eISO
  }

  /// <summary>
  /// The values run 0 through 6 in order, with gc_eNone = 0, and follow the same ordering rule.
  /// </summary>
  public enum gc_eThreadNType {
    gc_eNone,
    gc_eCresting,
    gc_eFull,
    gc_eMultiForm,
    gc_ePartial,
    gc_ePositive,
    gc_eUtility
  }

  /// <summary>
  /// Read once from native code when the class is initialized, then shared by all instances.
  /// </summary>
  public static readonly gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_ThreadNLT_type_get();
}

}
