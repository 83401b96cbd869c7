/*
 * Wraps a native options object that extends GC_TaperMillOptions with a non-cutting radius, which
 * is read and set through paired native calls. Instances can be built fresh or copied from another
 * one, and both constructors own their native object. The static type value is read from native
 * code once so it can be compared with GetObjectType.
 */
namespace JalnoVia.PelveTo {

using System;
using System.Runtime.InteropServices;

public class GC_NonCuttionOptions : GC_TaperMillOptions {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer and this class keeps the original. The public
  /// constructors pass true, so their objects delete the native copy when disposed.
  /// </summary>
  internal GC_NonCuttionOptions(IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_NonCuttionOptions_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GC_NonCuttionOptions obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The same locked release as the mill tool: delete the native object only when it is owned, zero
  /// the handle, then dispose the base.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_NonCuttionOptions(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public GC_NonCuttionOptions() : this(APIPINVOKE.new_GC_NonCuttionOptions__SWIG_0(), true) {
  }

  /// <summary>
  /// A null other becomes a zero pointer. A failed native copy is recorded in the pending-exception
  /// slot, which is checked immediately so the constructor throws.
  /// </summary>
  public GC_NonCuttionOptions(GC_NonCuttionOptions other) : this(APIPINVOKE.new_GC_NonCuttionOptions__SWIG_1(GC_NonCuttionOptions.getCPtr(other)), true) {
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// With bAsPartUnits, the flag selects one native entry point; without it, a different entry
  /// point applies its own default.
  /// </summary>
  public virtual double GetNonCuttingRad(bool bAsPartUnits) {
    return APIPINVOKE.GC_NonCuttionOptions_GetNonCuttingRad__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual double GetNonCuttingRad() {
    return APIPINVOKE.GC_NonCuttionOptions_GetNonCuttingRad__SWIG_1(swigCPtr);
  }

  public virtual void SetNonCuttingRad(double rad) {
    APIPINVOKE.GC_NonCuttionOptions_SetNonCuttingRad(swigCPtr, rad);
  }

  /// <summary>
  /// This overrides the options-level PreserveData, which takes GC_MillOptions, not the tool-level
  /// overload that takes GC_LantalinTool.
  /// </summary>
  public override void PreserveData(GC_MillOptions ptr) {
    APIPINVOKE.GC_NonCuttionOptions_PreserveData(swigCPtr, GC_MillOptions.getCPtr(ptr));
  }

  public override gc_teOptionsType GetObjectType() {
    return (gc_teOptionsType)APIPINVOKE.GC_NonCuttionOptions_GetObjectType(swigCPtr);
  }

  /// <summary>
  /// This value is evaluated during type initialization, so the native library must be loadable
  /// before the class is first used.
  /// </summary>
  public static readonly gc_teOptionsType type = (gc_teOptionsType)APIPINVOKE.GC_NonCuttionOptions_type_get();
}

}
