/*
 * Wraps a native countersink drill, giving access to tip angle, tip radius, taper length and
 * radius settings and to profile building. Each member passes the stored handle to one APIPINVOKE
 * function and returns its result as is. It can be created empty or from six measurements, and
 * either way the wrapper owns and later deletes the native object.
 */
using System;
using System.Runtime.InteropServices;

namespace JalnoVia.PelveTo {

public class GC_CounterSink : GC_Drill {
  private HandleRef swigCPtr;

  /// <summary>
  /// GC_Drill receives the upcast pointer while this class keeps the original for its own calls.
  /// </summary>
  internal GC_CounterSink(IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_CounterSink_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GC_CounterSink obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          // The ownership flag was cleared just before, so base.Dispose, which shares it, does not
          // delete again.
          APIPINVOKE.delete_GC_CounterSink(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public GC_CounterSink() : this(APIPINVOKE.new_GC_CounterSink__SWIG_0(), true) {
  }

  /// <summary>
  /// The six values go to native code positionally, flute_rad through shank_rad, so swapping
  /// arguments at a call site silently builds a different tool.
  /// </summary>
  public GC_CounterSink(double flute_rad, double taper_len, double taper_angle, double flute_len, double tool_len, double shank_rad) : this(APIPINVOKE.new_GC_CounterSink__SWIG_1(flute_rad, taper_len, taper_angle, flute_len, tool_len, shank_rad), true) {
  }

  public override void PreserveData(GC_LantalinTool ptr) {
    APIPINVOKE.GC_CounterSink_PreserveData(swigCPtr, GC_LantalinTool.getCPtr(ptr));
  }

  public override void SetTipAngle(double angle) {
    APIPINVOKE.GC_CounterSink_SetTipAngle(swigCPtr, angle);
  }

  public override double GetTipAngle() {
    return APIPINVOKE.GC_CounterSink_GetTipAngle(swigCPtr);
  }

  public override void SetTipRad(double rad) {
    APIPINVOKE.GC_CounterSink_SetTipRad(swigCPtr, rad);
  }

  public override double GetTipRad(bool bAsPartUnits) {
    return APIPINVOKE.GC_CounterSink_GetTipRad__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public override double GetTipRad() {
    return APIPINVOKE.GC_CounterSink_GetTipRad__SWIG_1(swigCPtr);
  }

  public virtual void SetTaperLen(double len) {
    APIPINVOKE.GC_CounterSink_SetTaperLen(swigCPtr, len);
  }

  public virtual double GetTaperLen(bool bAsPartUnits) {
    return APIPINVOKE.GC_CounterSink_GetTaperLen__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual double GetTaperLen() {
    return APIPINVOKE.GC_CounterSink_GetTaperLen__SWIG_1(swigCPtr);
  }

  public override bool SupportOptions() {
    return APIPINVOKE.GC_CounterSink_SupportOptions(swigCPtr);
  }

  public override void CreateProfile(IntPtr path) {
    APIPINVOKE.GC_CounterSink_CreateProfile(swigCPtr, path);
  }

  public override gc_teToolTypes GetObjectType() {
    return (gc_teToolTypes)APIPINVOKE.GC_CounterSink_GetObjectType(swigCPtr);
  }

  public override IntPtr GetTypePtr() {
    return APIPINVOKE.GC_CounterSink_GetTypePtr(swigCPtr);
  }

  public override bool SyncShankNFluteRad() {
    return APIPINVOKE.GC_CounterSink_SyncShankNFluteRad(swigCPtr);
  }

  /// <summary>
  /// GetRad is not overridden here, so reads use the inherited member while writes go through this
  /// native setter.
  /// </summary>
  public override void SetRad(double rad) {
    APIPINVOKE.GC_CounterSink_SetRad(swigCPtr, rad);
  }

  /// <summary>
  /// Computed once from native code at static initialization.
  /// </summary>
  public static readonly gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_CounterSink_type_get();
}

}
