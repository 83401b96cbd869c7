/*
 * Wraps a native drill as a GC_MillTool. It adds a tip angle, which can be set at construction or
 * later through SetTipAngle, and a radius lookup by depth. The three public constructors reach
 * separate native constructors and all take ownership. Dispose deletes through the derived delete
 * when the object is owned, then calls the base Dispose.
 */
namespace JalnoVia.PelveTo;

using System;
using System.Runtime.InteropServices;

public class GC_Drill : GC_MillTool {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer upcast to GC_MillTool, and swigCPtr keeps the drill
  /// pointer used below.
  /// </summary>
  internal GC_Drill(global::System.IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_Drill_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GC_Drill obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_Drill(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public GC_Drill() : this(APIPINVOKE.new_GC_Drill__SWIG_0(), true) {
  }

  /// <summary>
  /// Only the tip angle is passed; the remaining dimensions are left to the native constructor.
  /// </summary>
  public GC_Drill(double tip_angle) : this(APIPINVOKE.new_GC_Drill__SWIG_1(tip_angle), true) {
  }

  /// <summary>
  /// The tip angle, radius and length are all passed to the native constructor in that order.
  /// </summary>
  public GC_Drill(double tip_angle, double rad, double len) : this(APIPINVOKE.new_GC_Drill__SWIG_2(tip_angle, rad, len), true) {
  }

  public virtual double GetTipAngle() {
    return APIPINVOKE.GC_Drill_GetTipAngle(swigCPtr);
  }

  public virtual void SetTipAngle(double angle) {
    APIPINVOKE.GC_Drill_SetTipAngle(swigCPtr, angle);
  }

  public override void CreateProfile(IntPtr path) {
    APIPINVOKE.GC_Drill_CreateProfile(swigCPtr, path);
  }

  public override void PreserveData(GC_LantalinTool ptr) {
    APIPINVOKE.GC_Drill_PreserveData(swigCPtr, GC_LantalinTool.getCPtr(ptr));
  }

  public override bool SupportOptions() {
    return APIPINVOKE.GC_Drill_SupportOptions(swigCPtr);
  }

  /// <summary>
  /// Returns the native radius for depth, so code that holds a GC_MillTool gets the drill's own
  /// value.
  /// </summary>
  public override double GetRadAtVal(double depth) {
    return APIPINVOKE.GC_Drill_GetRadAtVal(swigCPtr, depth);
  }

  public override gc_teToolTypes GetObjectType() {
    return (gc_teToolTypes)APIPINVOKE.GC_Drill_GetObjectType(swigCPtr);
  }

  public override IntPtr GetTypePtr() {
    return APIPINVOKE.GC_Drill_GetTypePtr(swigCPtr);
  }

  public readonly static gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_Drill_type_get();
}
