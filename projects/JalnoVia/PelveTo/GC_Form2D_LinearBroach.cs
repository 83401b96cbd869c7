/*
 * Wraps a native 2D linear broach tool. Its methods cover size and title strings, profile, end and
 * shank profile creation, dimension queries and type queries, and each passes the stored handle to
 * a matching APIPINVOKE function. Profile methods that take a SWIGTYPE_p_p_void pass that
 * wrapper's own pointer, and those returning bool hand back the native result directly. The
 * wrapper made by the public constructor owns its native object and releases it in Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace JalnoVia.PelveTo {
  public class GC_Form2D_LinearBroach : GC_BroachingTool {
    private HandleRef swigCPtr;

    /// <summary>
    /// The base class is given the upcast pointer, while this field keeps cPtr for calls made at
    /// this level.
    /// </summary>
    internal GC_Form2D_LinearBroach(IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_Form2D_LinearBroach_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(GC_Form2D_LinearBroach obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// The ownership flag is cleared before the delete so a repeated Dispose does not free twice,
    /// and the handle is set to zero even for a wrapper that never owned the memory; base.Dispose
    /// always runs.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            APIPINVOKE.delete_GC_Form2D_LinearBroach(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// The string is passed to the native call as given, and nothing is returned to the caller
    /// through this method.
    /// </summary>
    public override void GetTileString(String val) {
      APIPINVOKE.GC_Form2D_LinearBroach_GetTileString(swigCPtr, val);
    }

    public override void GetShortSizeString(String val) {
      APIPINVOKE.GC_Form2D_LinearBroach_GetShortSizeString(swigCPtr, val);
    }

    public override void GetLongSizeString(String val) {
      APIPINVOKE.GC_Form2D_LinearBroach_GetLongSizeString(swigCPtr, val);
    }

    public override void CreateProfile(IntPtr path) {
      APIPINVOKE.GC_Form2D_LinearBroach_CreateProfile(swigCPtr, path);
    }

    /// <summary>
    /// The path wrapper is turned into its native pointer via SWIGTYPE_p_p_void.getCPtr before the
    /// call.
    /// </summary>
    public override bool CreateEndProfile(SWIGTYPE_p_p_void path) {
      bool ret = APIPINVOKE.GC_Form2D_LinearBroach_CreateEndProfile(swigCPtr, SWIGTYPE_p_p_void.getCPtr(path));
      return ret;
    }

    public override bool CreateShankProfile(SWIGTYPE_p_p_void path) {
      bool ret = APIPINVOKE.GC_Form2D_LinearBroach_CreateShankProfile(swigCPtr, SWIGTYPE_p_p_void.getCPtr(path));
      return ret;
    }

    public override void PreserveData(GC_LantalinTool ptr) {
      APIPINVOKE.GC_Form2D_LinearBroach_PreserveData(swigCPtr, GC_LantalinTool.getCPtr(ptr));
    }

    public override gc_teToolTypes GetObjectType() {
      gc_teToolTypes ret = (gc_teToolTypes)APIPINVOKE.GC_Form2D_LinearBroach_GetObjectType(swigCPtr);
      return ret;
    }

    public override IntPtr GetTypePtr() {
      IntPtr ret = APIPINVOKE.GC_Form2D_LinearBroach_GetTypePtr(swigCPtr);
      return ret;
    }

    public override bool IsLinear() {
      bool ret = APIPINVOKE.GC_Form2D_LinearBroach_IsLinear(swigCPtr);
      return ret;
    }

    /// <summary>
    /// This overload and the parameterless one call different native entry points; the units used
    /// without the flag are chosen by native code.
    /// </summary>
    public override double GetTipOffset(bool bAsPartUnits) {
      double ret = APIPINVOKE.GC_Form2D_LinearBroach_GetTipOffset__SWIG_0(swigCPtr, bAsPartUnits);
      return ret;
    }

    public override double GetTipOffset() {
      double ret = APIPINVOKE.GC_Form2D_LinearBroach_GetTipOffset__SWIG_1(swigCPtr);
      return ret;
    }

    public override double GetMaxDia(bool bAsPartUnits) {
      double ret = APIPINVOKE.GC_Form2D_LinearBroach_GetMaxDia__SWIG_0(swigCPtr, bAsPartUnits);
      return ret;
    }

    public override double GetMaxDia() {
      double ret = APIPINVOKE.GC_Form2D_LinearBroach_GetMaxDia__SWIG_1(swigCPtr);
      return ret;
    }

    public override bool GetToolShapeDefined() {
      bool ret = APIPINVOKE.GC_Form2D_LinearBroach_GetToolShapeDefined(swigCPtr);
      return ret;
    }

    /// <summary>
    /// The new native broach is owned by this wrapper, so Dispose deletes it.
    /// </summary>
    public GC_Form2D_LinearBroach() : this(APIPINVOKE.new_GC_Form2D_LinearBroach(), true) {
    }

    /// <summary>
    /// Set once from native code when the class is initialized.
    /// </summary>
    public readonly static gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_Form2D_LinearBroach_type_get();
  }
}
