/*
 * Wraps a native double-hexagon rotary broach as a GC_BroachingTool. It forwards the description
 * strings, the profile creation and the dimension queries to native code through the derived
 * pointer. The measurement getters come in pairs: one takes bAsPartUnits, and the parameterless
 * one calls its own native entry. The public constructor takes ownership, and Dispose deletes
 * through the derived delete before calling the base Dispose.
 */
namespace JalnoVia.PelveTo;

using System;
using System.Runtime.InteropServices;

public class GC_DoubleHexagon_RotaryBroach : GC_BroachingTool {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class holds the pointer upcast to its own native type, while swigCPtr keeps the
  /// derived one that the overrides use.
  /// </summary>
  internal GC_DoubleHexagon_RotaryBroach(global::System.IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_DoubleHexagon_RotaryBroach_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GC_DoubleHexagon_RotaryBroach obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The ownership flag is cleared before this delete, so the base Dispose will see the
          // object as not owned.
          APIPINVOKE.delete_GC_DoubleHexagon_RotaryBroach(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override void GetTileString(string val) {
    APIPINVOKE.GC_DoubleHexagon_RotaryBroach_GetTileString(swigCPtr, val);
  }

  public override void GetShortSizeString(string val) {
    APIPINVOKE.GC_DoubleHexagon_RotaryBroach_GetShortSizeString(swigCPtr, val);
  }

  public override void GetLongSizeString(string val) {
    APIPINVOKE.GC_DoubleHexagon_RotaryBroach_GetLongSizeString(swigCPtr, val);
  }

  public override void CreateProfile(IntPtr path) {
    APIPINVOKE.GC_DoubleHexagon_RotaryBroach_CreateProfile(swigCPtr, path);
  }

  public override bool CreateEndProfile(SWIGTYPE_p_p_void path) {
    // path is wrapped as a pointer-to-pointer; getCPtr turns a null wrapper into a zero handle
    // before the native call.
    return APIPINVOKE.GC_DoubleHexagon_RotaryBroach_CreateEndProfile(swigCPtr, SWIGTYPE_p_p_void.getCPtr(path));
  }

  public override bool CreateShankProfile(SWIGTYPE_p_p_void path) {
    // Like CreateEndProfile, this forwards the pointer-to-pointer and returns the native bool
    // unchanged.
    return APIPINVOKE.GC_DoubleHexagon_RotaryBroach_CreateShankProfile(swigCPtr, SWIGTYPE_p_p_void.getCPtr(path));
  }

  public override void PreserveData(GC_LantalinTool ptr) {
    APIPINVOKE.GC_DoubleHexagon_RotaryBroach_PreserveData(swigCPtr, GC_LantalinTool.getCPtr(ptr));
  }

  public override gc_teToolTypes GetObjectType() {
    return (gc_teToolTypes)APIPINVOKE.GC_DoubleHexagon_RotaryBroach_GetObjectType(swigCPtr);
  }

  public override IntPtr GetTypePtr() {
    return APIPINVOKE.GC_DoubleHexagon_RotaryBroach_GetTypePtr(swigCPtr);
  }

  public override double GetTipOffset(bool bAsPartUnits) {
    // bAsPartUnits is forwarded to the native getter, which selects the units of the result.
    return APIPINVOKE.GC_DoubleHexagon_RotaryBroach_GetTipOffset__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public override double GetTipOffset() {
    // This overload has its own native entry point rather than passing a default value for
    // bAsPartUnits.
    return APIPINVOKE.GC_DoubleHexagon_RotaryBroach_GetTipOffset__SWIG_1(swigCPtr);
  }

  public override double GetMaxDia(bool bAsPartUnits) {
    return APIPINVOKE.GC_DoubleHexagon_RotaryBroach_GetMaxDia__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public override double GetMaxDia() {
    // The same pattern as GetTipOffset: the parameterless form calls a separate native function.
    return APIPINVOKE.GC_DoubleHexagon_RotaryBroach_GetMaxDia__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Creates a native broach and takes ownership, so Dispose deletes it.
  /// </summary>
  public GC_DoubleHexagon_RotaryBroach() : this(APIPINVOKE.new_GC_DoubleHexagon_RotaryBroach(), true) {
  }

  /// <summary>
  /// The type tag is read once from native code when the class is initialized.
  /// </summary>
  public readonly static gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_DoubleHexagon_RotaryBroach_type_get();
}
