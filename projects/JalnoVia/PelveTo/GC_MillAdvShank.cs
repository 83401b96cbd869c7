/*
 * Extends the native mill shank with a top radius, a neck length and a neck radius, each having a
 * units-flag getter, a plain getter and a setter. Each call forwards swigCPtr to APIPINVOKE.
 * Disposal deletes this level first, then hands over to GC_MillShank.Dispose, which sees
 * swigCMemOwn already cleared and does not delete again.
 */
namespace JalnoVia.PelveTo {

using System;
using System.Runtime.InteropServices;

public class GC_MillAdvShank : GC_MillShank {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer is what GC_MillShank stores and uses for the inherited calls.
  /// </summary>
  internal GC_MillAdvShank(IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_MillAdvShank_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GC_MillAdvShank obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_MillAdvShank(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called on every path, even when this level's handle is already zero, so the base always
      // gets to release its own handle.
      base.Dispose(disposing);
    }
  }

  public override void PreserveData(GC_MillShank ptr) {
    // Takes any GC_MillShank and sends its base-level pointer, so a plain shank or another
    // advanced shank can be passed.
    APIPINVOKE.GC_MillAdvShank_PreserveData(swigCPtr, GC_MillShank.getCPtr(ptr));
  }

  public virtual double GetTopRad(bool bAsPartUnits) {
    return APIPINVOKE.GC_MillAdvShank_GetTopRad__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual double GetTopRad() {
    return APIPINVOKE.GC_MillAdvShank_GetTopRad__SWIG_1(swigCPtr);
  }

  public virtual void SetTopRad(double rad) {
    APIPINVOKE.GC_MillAdvShank_SetTopRad(swigCPtr, rad);
  }

  public virtual double GetNeckLen(bool bAsPartUnits) {
    return APIPINVOKE.GC_MillAdvShank_GetNeckLen__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual double GetNeckLen() {
    return APIPINVOKE.GC_MillAdvShank_GetNeckLen__SWIG_1(swigCPtr);
  }

  public virtual void SetNeckLen(double len) {
    APIPINVOKE.GC_MillAdvShank_SetNeckLen(swigCPtr, len);
  }

  public virtual double GetNeckRad(bool bAsPartUnits) {
    return APIPINVOKE.GC_MillAdvShank_GetNeckRad__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual double GetNeckRad() {
    return APIPINVOKE.GC_MillAdvShank_GetNeckRad__SWIG_1(swigCPtr);
  }

  public virtual void SetNeckRad(double rad) {
    APIPINVOKE.GC_MillAdvShank_SetNeckRad(swigCPtr, rad);
  }
}

}
