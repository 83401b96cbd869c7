/*
 * Wraps a native half-profile thread mill tool. Its own property is a tip angle, and it overrides
 * several GC_MillTool virtuals, including profile creation, radius lookup at a depth and a
 * shank-to-flute radius sync. Every member forwards to APIPINVOKE on a stored handle. The
 * five-argument constructor sets the initial geometry in one native call. Dispose deletes the
 * native tool only when this wrapper owns it.
 */
namespace JalnoVia.PelveTo {
using System;
using System.Runtime.InteropServices;

public class GC_ThrdMillHalf : GC_MillTool {
  /// <summary>
  /// This class's native pointer. The base wrapper holds its own upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  internal GC_ThrdMillHalf(IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_ThrdMillHalf_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GC_ThrdMillHalf obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Under a lock, the owner flag is cleared before the delete and the handle is zeroed after it,
  /// which makes repeated disposal harmless. The base class is disposed last.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_ThrdMillHalf(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public GC_ThrdMillHalf() : this(APIPINVOKE.new_GC_ThrdMillHalf__SWIG_0(), true) {
  }

  /// <summary>
  /// Arguments go to native code in the declared order: thrd_angle, rad, flute_len, shank_len,
  /// shank_rad.
  /// </summary>
  public GC_ThrdMillHalf(double thrd_angle, double rad, double flute_len, double shank_len, double shank_rad) : this(APIPINVOKE.new_GC_ThrdMillHalf__SWIG_1(thrd_angle, rad, flute_len, shank_len, shank_rad), true) {
  }

  public virtual double GetTipAngle() {
    return APIPINVOKE.GC_ThrdMillHalf_GetTipAngle(swigCPtr);
  }

  public virtual void SetTipAngle(double angle) {
    APIPINVOKE.GC_ThrdMillHalf_SetTipAngle(swigCPtr, angle);
  }

  public override void CreateProfile(IntPtr path) {
    APIPINVOKE.GC_ThrdMillHalf_CreateProfile(swigCPtr, path);
  }

  public override void PreserveData(GC_LantalinTool ptr) {
    // A null tool reaches native code as a zero pointer through getCPtr.
    APIPINVOKE.GC_ThrdMillHalf_PreserveData(swigCPtr, GC_LantalinTool.getCPtr(ptr));
  }

  /// <summary>
  /// The depth is forwarded unchanged, and the returned radius comes entirely from native code.
  /// </summary>
  public override double GetRadAtVal(double depth) {
    return APIPINVOKE.GC_ThrdMillHalf_GetRadAtVal(swigCPtr, depth);
  }

  public override gc_teToolTypes GetObjectType() {
    return (gc_teToolTypes)APIPINVOKE.GC_ThrdMillHalf_GetObjectType(swigCPtr);
  }

  public override IntPtr GetTypePtr() {
    return APIPINVOKE.GC_ThrdMillHalf_GetTypePtr(swigCPtr);
  }

  /// <summary>
  /// The boolean result comes straight from native code. This wrapper adds no checks of its own.
  /// </summary>
  public override bool SyncShankNFluteRad() {
    return APIPINVOKE.GC_ThrdMillHalf_SyncShankNFluteRad(swigCPtr);
  }

  /// <summary>
  /// Initialized once from native code when the class is first used.
  /// </summary>
  public static readonly gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_ThrdMillHalf_type_get();
}

}
