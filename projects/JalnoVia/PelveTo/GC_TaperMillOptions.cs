/*
 * Wraps a native taper-angle milling-options object that sits between GC_MillOptions and the draft
 * options with a corner radius. Each member forwards to a matching APIPINVOKE call on the stored
 * handle. Construction either allocates and owns a native object, optionally seeded with a taper
 * value, or adopts a pointer with a caller-chosen ownership flag. Dispose releases this level's
 * pointer before chaining to the base class.
 */
namespace JalnoVia.PelveTo {
using System;
using System.Runtime.InteropServices;

public class GC_TaperMillOptions : GC_MillOptions {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base constructor receives the pointer converted to its own type, while this class keeps
  /// the unconverted one for its own calls.
  /// </summary>
  internal GC_TaperMillOptions(IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_TaperMillOptions_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GC_TaperMillOptions obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the wrapper. The native delete happens at most once, because the owner
  /// flag is cleared first and the handle is zeroed afterwards.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_TaperMillOptions(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public GC_TaperMillOptions() : this(APIPINVOKE.new_GC_TaperMillOptions__SWIG_0(), true) {
  }

  public GC_TaperMillOptions(double dTaper) : this(APIPINVOKE.new_GC_TaperMillOptions__SWIG_1(dTaper), true) {
  }

  /// <summary>
  /// Virtual, so a GC_TCRNDraftOptions held as this type routes the call to its own native entry
  /// instead of this one.
  /// </summary>
  public virtual double GetTaperAngle() {
    return APIPINVOKE.GC_TaperMillOptions_GetTaperAngle(swigCPtr);
  }

  public virtual void SetTaperAngle(double ang) {
    APIPINVOKE.GC_TaperMillOptions_SetTaperAngle(swigCPtr, ang);
  }

  public override void PreserveData(GC_MillOptions ptr) {
    // getCPtr turns a null argument into a zero handle before the call.
    APIPINVOKE.GC_TaperMillOptions_PreserveData(swigCPtr, GC_MillOptions.getCPtr(ptr));
  }

  public override gc_teOptionsType GetObjectType() {
    return (gc_teOptionsType)APIPINVOKE.GC_TaperMillOptions_GetObjectType(swigCPtr);
  }

  /// <summary>
  /// Fetched once from native code when the type is initialized.
  /// </summary>
  public static readonly gc_teOptionsType type = (gc_teOptionsType)APIPINVOKE.GC_TaperMillOptions_type_get();
}

}
