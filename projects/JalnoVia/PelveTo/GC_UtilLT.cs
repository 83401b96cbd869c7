/*
 * Wraps a native tool object that has radius, length, size and thickness values. Getters, setters
 * and profile creation forward to APIPINVOKE with the stored handle. The base class holds an
 * upcast pointer to the same object, and Dispose deletes it only when this wrapper owns it.
 */
using System.Runtime.InteropServices;

namespace JalnoVia.PelveTo {

public class GC_UtilLT : GC_LatheTool {
  private HandleRef swigCPtr;

  /// <summary>
  /// Keeps the raw pointer here and hands the upcast pointer to the base class.
  /// </summary>
  internal GC_UtilLT(global::System.IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_UtilLT_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GC_UtilLT obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The ownership flag is cleared before the delete and the handle is zeroed after it, so a second
  /// call deletes nothing.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_UtilLT(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public GC_UtilLT() : this(APIPINVOKE.new_GC_UtilLT__SWIG_0(), true) {
  }

  /// <summary>
  /// rad and len go to the native constructor in that order, and this wrapper owns the result.
  /// </summary>
  public GC_UtilLT(double rad, double len) : this(APIPINVOKE.new_GC_UtilLT__SWIG_1(rad, len), true) {
  }

  /// <summary>
  /// The flagged overload and the parameterless overload are distinct native calls; the
  /// parameterless form's units are fixed natively.
  /// </summary>
  public virtual double GetRad(bool bAsPartUnits) {
    return APIPINVOKE.GC_UtilLT_GetRad__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual double GetRad() {
    return APIPINVOKE.GC_UtilLT_GetRad__SWIG_1(swigCPtr);
  }

  public virtual void SetRad(double rad) {
    APIPINVOKE.GC_UtilLT_SetRad(swigCPtr, rad);
  }

  public override double GetLen(bool bAsPartUnits) {
    return APIPINVOKE.GC_UtilLT_GetLen__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public override double GetLen() {
    return APIPINVOKE.GC_UtilLT_GetLen__SWIG_1(swigCPtr);
  }

  public override void SetLen(double len) {
    APIPINVOKE.GC_UtilLT_SetLen(swigCPtr, len);
  }

  /// <summary>
  /// The path pointer is forwarded unchanged, so it must stay valid for the call.
  /// </summary>
  public override void CreateProfile(global::System.IntPtr path) {
    APIPINVOKE.GC_UtilLT_CreateProfile(swigCPtr, path);
  }

  public override bool SupportsOther() {
    return APIPINVOKE.GC_UtilLT_SupportsOther(swigCPtr);
  }

  public override void GetTileString(string val) {
    APIPINVOKE.GC_UtilLT_GetTileString(swigCPtr, val);
  }

  public override double GetSize(bool bAsPartUnits) {
    return APIPINVOKE.GC_UtilLT_GetSize__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public override double GetSize() {
    return APIPINVOKE.GC_UtilLT_GetSize__SWIG_1(swigCPtr);
  }

  public override void SetSize(double size) {
    APIPINVOKE.GC_UtilLT_SetSize(swigCPtr, size);
  }

  public override gc_teToolTypes GetObjectType() {
    return (gc_teToolTypes)APIPINVOKE.GC_UtilLT_GetObjectType(swigCPtr);
  }

  public override global::System.IntPtr GetTypePtr() {
    return APIPINVOKE.GC_UtilLT_GetTypePtr(swigCPtr);
  }

  public override bool UsesNotchRamp() {
    return APIPINVOKE.GC_UtilLT_UsesNotchRamp(swigCPtr);
  }

  public override void SetThickness(double thickness) {
    APIPINVOKE.GC_UtilLT_SetThickness(swigCPtr, thickness);
  }

  public override double GetThickness(bool bAsPartUnits) {
    return APIPINVOKE.GC_UtilLT_GetThickness__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public override double GetThickness() {
    return APIPINVOKE.GC_UtilLT_GetThickness__SWIG_1(swigCPtr);
  }

  public override void PreserveData(GC_LantalinTool ptr) {
    APIPINVOKE.GC_UtilLT_PreserveData(swigCPtr, GC_LantalinTool.getCPtr(ptr));
  }

  /// <summary>
  /// Returns the native int unchanged; no check is made on index here.
  /// </summary>
  public override int SetValuesFromIndex(int index) {
    return APIPINVOKE.GC_UtilLT_SetValuesFromIndex(swigCPtr, index);
  }

  /// <summary>
  /// Read from native code once at class initialization.
  /// </summary>
  public static readonly gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_UtilLT_type_get();
}

}
