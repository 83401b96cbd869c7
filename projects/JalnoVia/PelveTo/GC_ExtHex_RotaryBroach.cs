/*
 * Wraps a native external-hex rotary broach as a GC_BroachingTool. Like the double-hexagon broach,
 * it forwards the description strings, the profiles and the paired dimension getters through the
 * derived pointer. It has no CreateEndProfile override; the end profile is instead exposed as a
 * count of shapes plus an indexed shape query. The public constructor takes ownership, and Dispose
 * deletes through the derived delete before calling the base Dispose.
 */
namespace JalnoVia.PelveTo;

using System;
using System.Runtime.InteropServices;

public class GC_ExtHex_RotaryBroach : GC_BroachingTool {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the upcast pointer, and swigCPtr keeps the derived one used by the
  /// overrides.
  /// </summary>
  internal GC_ExtHex_RotaryBroach(global::System.IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_ExtHex_RotaryBroach_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GC_ExtHex_RotaryBroach obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The flag is cleared before this delete, so the base Dispose that follows does not see
          // an owned object.
          APIPINVOKE.delete_GC_ExtHex_RotaryBroach(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override void GetTileString(string val) {
    APIPINVOKE.GC_ExtHex_RotaryBroach_GetTileString(swigCPtr, val);
  }

  public override void GetShortSizeString(string val) {
    APIPINVOKE.GC_ExtHex_RotaryBroach_GetShortSizeString(swigCPtr, val);
  }

  public override void GetLongSizeString(string val) {
    APIPINVOKE.GC_ExtHex_RotaryBroach_GetLongSizeString(swigCPtr, val);
  }

  public override void CreateProfile(IntPtr path) {
    APIPINVOKE.GC_ExtHex_RotaryBroach_CreateProfile(swigCPtr, path);
  }

  public override bool CreateShankProfile(SWIGTYPE_p_p_void path) {
    // A null path wrapper becomes a zero handle through getCPtr.
    return APIPINVOKE.GC_ExtHex_RotaryBroach_CreateShankProfile(swigCPtr, SWIGTYPE_p_p_void.getCPtr(path));
  }

  public override int GetNumEndProfileShapes() {
    // Callers read this count before requesting shapes by index from GetEndProfileShape.
    return APIPINVOKE.GC_ExtHex_RotaryBroach_GetNumEndProfileShapes(swigCPtr);
  }

  public override bool GetEndProfileShape(int iShape, SWIGTYPE_p_p_void path) {
    // iShape selects one end-profile shape, and the native bool result is returned unchanged.
    return APIPINVOKE.GC_ExtHex_RotaryBroach_GetEndProfileShape(swigCPtr, iShape, SWIGTYPE_p_p_void.getCPtr(path));
  }

  public override void PreserveData(GC_LantalinTool ptr) {
    APIPINVOKE.GC_ExtHex_RotaryBroach_PreserveData(swigCPtr, GC_LantalinTool.getCPtr(ptr));
  }

  public override gc_teToolTypes GetObjectType() {
    return (gc_teToolTypes)APIPINVOKE.GC_ExtHex_RotaryBroach_GetObjectType(swigCPtr);
  }

  public override IntPtr GetTypePtr() {
    return APIPINVOKE.GC_ExtHex_RotaryBroach_GetTypePtr(swigCPtr);
  }

  public override double GetTipOffset(bool bAsPartUnits) {
    // bAsPartUnits is forwarded to the native getter, which selects the units of the result.
    return APIPINVOKE.GC_ExtHex_RotaryBroach_GetTipOffset__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public override double GetTipOffset() {
    // The parameterless form calls its own native entry point instead of passing a default flag.
    return APIPINVOKE.GC_ExtHex_RotaryBroach_GetTipOffset__SWIG_1(swigCPtr);
  }

  public override double GetMaxDia(bool bAsPartUnits) {
    return APIPINVOKE.GC_ExtHex_RotaryBroach_GetMaxDia__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public override double GetMaxDia() {
    // This pairs with GetMaxDia(bool), in the same way as the GetTipOffset overloads.
    return APIPINVOKE.GC_ExtHex_RotaryBroach_GetMaxDia__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Creates a native broach and takes ownership, so Dispose deletes it.
  /// </summary>
  public GC_ExtHex_RotaryBroach() : this(APIPINVOKE.new_GC_ExtHex_RotaryBroach(), true) {
  }

  /// <summary>
  /// The type tag is read once from native code when the class is initialized.
  /// </summary>
  public readonly static gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_ExtHex_RotaryBroach_type_get();
}
