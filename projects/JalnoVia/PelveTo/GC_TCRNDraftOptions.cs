/*
 * Wraps a native draft-options object that adds a top corner radius to the taper-angle options of
 * its base class, and forwards each getter and setter to an APIPINVOKE entry point through the
 * stored handle. The public constructors allocate a new native object and take ownership of it.
 * The internal constructor adopts an existing pointer with whatever ownership flag the caller
 * passes. Dispose deletes the native object only when this wrapper owns it, and then hands off to
 * the base class.
 */
namespace JalnoVia.PelveTo {
using System;
using System.Runtime.InteropServices;

public class GC_TCRNDraftOptions : GC_TaperMillOptions {
  /// <summary>
  /// Pointer to the native object as this class's own type. The base class was given a separately
  /// upcast pointer, so each level of the hierarchy keeps and clears its own handle.
  /// </summary>
  private HandleRef swigCPtr;

  internal GC_TCRNDraftOptions(IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_TCRNDraftOptions_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GC_TCRNDraftOptions obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer instead of the
    // call throwing on the managed side.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clearing swigCMemOwn before the delete leaves the inherited flag false by the time
  /// base.Dispose runs afterwards. Zeroing the handle means a second Dispose skips the delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_TCRNDraftOptions(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Passing true makes this wrapper the owner, so Dispose will free the native object.
  /// </summary>
  public GC_TCRNDraftOptions() : this(APIPINVOKE.new_GC_TCRNDraftOptions__SWIG_0(), true) {
  }

  /// <summary>
  /// Both values go unchanged, and in this order, to the native constructor.
  /// </summary>
  public GC_TCRNDraftOptions(double taper, double top_rad) : this(APIPINVOKE.new_GC_TCRNDraftOptions__SWIG_1(taper, top_rad), true) {
  }

  /// <summary>
  /// Overrides GC_TaperMillOptions.GetTaperAngle, so a call made through a base-class reference to
  /// this object reaches this class's native entry.
  /// </summary>
  public override double GetTaperAngle() {
    return APIPINVOKE.GC_TCRNDraftOptions_GetTaperAngle(swigCPtr);
  }

  public override void SetTaperAngle(double ang) {
    APIPINVOKE.GC_TCRNDraftOptions_SetTaperAngle(swigCPtr, ang);
  }

  /// <summary>
  /// The unit choice is made by native code. The parameterless overload below calls a separate
  /// entry point and leaves that choice to the native side.
  /// </summary>
  public virtual double GetTopCornerRad(bool bAsPartUnits) {
    return APIPINVOKE.GC_TCRNDraftOptions_GetTopCornerRad__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual double GetTopCornerRad() {
    return APIPINVOKE.GC_TCRNDraftOptions_GetTopCornerRad__SWIG_1(swigCPtr);
  }

  public virtual void SetTopCornerRad(double rad) {
    APIPINVOKE.GC_TCRNDraftOptions_SetTopCornerRad(swigCPtr, rad);
  }

  public override void PreserveData(GC_MillOptions ptr) {
    // A null argument reaches native code as a zero pointer by way of getCPtr.
    APIPINVOKE.GC_TCRNDraftOptions_PreserveData(swigCPtr, GC_MillOptions.getCPtr(ptr));
  }

  public override gc_teOptionsType GetObjectType() {
    return (gc_teOptionsType)APIPINVOKE.GC_TCRNDraftOptions_GetObjectType(swigCPtr);
  }

  /// <summary>
  /// Read from native code once, when the class is first initialized, and shared by every instance.
  /// </summary>
  public static readonly gc_teOptionsType type = (gc_teOptionsType)APIPINVOKE.GC_TCRNDraftOptions_type_get();
}

}
