/*
 * Wraps a native mill shank holding a radius and units, able to draw its profile into a native
 * path for a given overall length. It is the root of the shank wrappers: it owns the swigCMemOwn
 * flag that subclasses such as GC_MillAdvShank clear during their own Dispose, which stops this
 * level from deleting again. Each method forwards swigCPtr to APIPINVOKE.
 */
namespace JalnoVia.PelveTo {

using System;
using System.Runtime.InteropServices;

public class GC_MillShank : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Shared by the whole shank chain; whichever level deletes first sets it false.
  /// </summary>
  protected bool swigCMemOwn;

  internal GC_MillShank(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GC_MillShank obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GC_MillShank() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Has no base call, as the chain ends here; the handle is zeroed even when nothing is deleted,
  /// so later calls pass a null pointer.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_MillShank(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public GC_MillShank() : this(APIPINVOKE.new_GC_MillShank__SWIG_0(), true) {
  }

  public GC_MillShank(double rad) : this(APIPINVOKE.new_GC_MillShank__SWIG_1(rad), true) {
  }

  /// <summary>
  /// units travels as its int value together with rad to the native constructor.
  /// </summary>
  public GC_MillShank(double rad, gc_teToolUnits units) : this(APIPINVOKE.new_GC_MillShank__SWIG_2(rad, (int)units), true) {
  }

  public void SetUnits(gc_teToolUnits eUnits) {
    APIPINVOKE.GC_MillShank_SetUnits(swigCPtr, (int)eUnits);
  }

  public virtual double GetRad(bool bAsPartUnits) {
    return APIPINVOKE.GC_MillShank_GetRad__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual double GetRad() {
    return APIPINVOKE.GC_MillShank_GetRad__SWIG_1(swigCPtr);
  }

  public virtual void SetRad(double rad) {
    APIPINVOKE.GC_MillShank_SetRad(swigCPtr, rad);
  }

  public virtual void CreateProfile(IntPtr path, double overall_length) {
    // path is passed as a raw pointer and overall_length unchanged; neither is checked here.
    APIPINVOKE.GC_MillShank_CreateProfile(swigCPtr, path, overall_length);
  }

  public virtual gc_teShankType GetObjectType() {
    return (gc_teShankType)APIPINVOKE.GC_MillShank_GetObjectType(swigCPtr);
  }

  public virtual void PreserveData(GC_MillShank ptr) {
    APIPINVOKE.GC_MillShank_PreserveData(swigCPtr, GC_MillShank.getCPtr(ptr));
  }
}

}
