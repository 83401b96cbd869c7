/*
 * Wraps a native mill options object with units, value scaling and change notification. It owns
 * its native object when created with the public constructor, and Dispose, or the finalizer,
 * deletes it once. Each method forwards swigCPtr to APIPINVOKE.
 */
namespace JalnoVia.PelveTo {

using System;
using System.Runtime.InteropServices;

public class GC_MillOptions : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Internal wrappers around borrowed pointers pass false and never delete.
  /// </summary>
  internal GC_MillOptions(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GC_MillOptions obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GC_MillOptions() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_MillOptions(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public GC_MillOptions() : this(APIPINVOKE.new_GC_MillOptions(), true) {
  }

  public void ChangedData(gc_teToolFieldType field_type) {
    // The field type travels as its int value; the overload below sends no field type and reaches
    // a different native entry.
    APIPINVOKE.GC_MillOptions_ChangedData__SWIG_0(swigCPtr, (int)field_type);
  }

  public void ChangedData() {
    APIPINVOKE.GC_MillOptions_ChangedData__SWIG_1(swigCPtr);
  }

  public virtual void PreserveData(GC_MillOptions ptr) {
    // A null ptr is sent as a zero pointer by getCPtr instead of raising an exception here.
    APIPINVOKE.GC_MillOptions_PreserveData(swigCPtr, GC_MillOptions.getCPtr(ptr));
  }

  public void SetUnits(gc_teToolUnits eUnits) {
    APIPINVOKE.GC_MillOptions_SetUnits(swigCPtr, (int)eUnits);
  }

  public double ScaleValue(double val, bool bAsPartUnits) {
    // Returns whatever the native side computes; nothing is scaled on the managed side.
    return APIPINVOKE.GC_MillOptions_ScaleValue(swigCPtr, val, bAsPartUnits);
  }

  public virtual gc_teOptionsType GetObjectType() {
    return (gc_teOptionsType)APIPINVOKE.GC_MillOptions_GetObjectType(swigCPtr);
  }

  /// <summary>
  /// Fixed at class initialization by one native read.
  /// </summary>
  public readonly static gc_teOptionsType type = (gc_teOptionsType)APIPINVOKE.GC_MillOptions_type_get();
}

}
