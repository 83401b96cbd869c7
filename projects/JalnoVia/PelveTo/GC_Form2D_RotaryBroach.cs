/*
 * Wraps a native 2D rotary broach tool and forwards string building, profile creation, offset and
 * diameter queries and type queries through APIPINVOKE using its stored handle. It does not
 * override IsLinear, so that call resolves to the base class. Profile methods taking a
 * SWIGTYPE_p_p_void send that wrapper's native pointer, and bool results come straight from native
 * code. Public construction gives the wrapper ownership, which Dispose uses to free the native
 * object.
 */
using System;
using System.Runtime.InteropServices;

namespace JalnoVia.PelveTo {
  public class GC_Form2D_RotaryBroach : GC_BroachingTool {
    private HandleRef swigCPtr;

    /// <summary>
    /// The upcast pointer goes to the base class; this class stores the original cPtr.
    /// </summary>
    internal GC_Form2D_RotaryBroach(IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_Form2D_RotaryBroach_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(GC_Form2D_RotaryBroach obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// The ownership flag is dropped before deleting so a second call skips the delete; the handle
    /// is zeroed either way and base.Dispose always follows.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            APIPINVOKE.delete_GC_Form2D_RotaryBroach(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// The string goes to native code as given, and this method returns nothing.
    /// </summary>
    public override void GetTileString(String val) {
      APIPINVOKE.GC_Form2D_RotaryBroach_GetTileString(swigCPtr, val);
    }

    public override void GetShortSizeString(String val) {
      APIPINVOKE.GC_Form2D_RotaryBroach_GetShortSizeString(swigCPtr, val);
    }

    public override void GetLongSizeString(String val) {
      APIPINVOKE.GC_Form2D_RotaryBroach_GetLongSizeString(swigCPtr, val);
    }

    public override void CreateProfile(IntPtr path) {
      APIPINVOKE.GC_Form2D_RotaryBroach_CreateProfile(swigCPtr, path);
    }

    /// <summary>
    /// The path's native pointer is taken with SWIGTYPE_p_p_void.getCPtr and passed along with this
    /// tool's handle.
    /// </summary>
    public override bool CreateEndProfile(SWIGTYPE_p_p_void path) {
      bool ret = APIPINVOKE.GC_Form2D_RotaryBroach_CreateEndProfile(swigCPtr, SWIGTYPE_p_p_void.getCPtr(path));
      return ret;
    }

    public override bool CreateShankProfile(SWIGTYPE_p_p_void path) {
      bool ret = APIPINVOKE.GC_Form2D_RotaryBroach_CreateShankProfile(swigCPtr, SWIGTYPE_p_p_void.getCPtr(path));
      return ret;
    }

    public override void PreserveData(GC_LantalinTool ptr) {
      APIPINVOKE.GC_Form2D_RotaryBroach_PreserveData(swigCPtr, GC_LantalinTool.getCPtr(ptr));
    }

    public override gc_teToolTypes GetObjectType() {
      gc_teToolTypes ret = (gc_teToolTypes)APIPINVOKE.GC_Form2D_RotaryBroach_GetObjectType(swigCPtr);
      return ret;
    }

    public override IntPtr GetTypePtr() {
      IntPtr ret = APIPINVOKE.GC_Form2D_RotaryBroach_GetTypePtr(swigCPtr);
      return ret;
    }

    public override double GetTipOffset(bool bAsPartUnits) {
      double ret = APIPINVOKE.GC_Form2D_RotaryBroach_GetTipOffset__SWIG_0(swigCPtr, bAsPartUnits);
      return ret;
    }

    public override double GetTipOffset() {
      double ret = APIPINVOKE.GC_Form2D_RotaryBroach_GetTipOffset__SWIG_1(swigCPtr);
      return ret;
    }

    /// <summary>
    /// The flagged and parameterless overloads reach separate native functions.
    /// </summary>
    public override double GetMaxDia(bool bAsPartUnits) {
      double ret = APIPINVOKE.GC_Form2D_RotaryBroach_GetMaxDia__SWIG_0(swigCPtr, bAsPartUnits);
      return ret;
    }

    public override double GetMaxDia() {
      double ret = APIPINVOKE.GC_Form2D_RotaryBroach_GetMaxDia__SWIG_1(swigCPtr);
      return ret;
    }

    public override bool GetToolShapeDefined() {
      bool ret = APIPINVOKE.GC_Form2D_RotaryBroach_GetToolShapeDefined(swigCPtr);
      return ret;
    }

    /// <summary>
    /// The wrapper owns the native broach it creates here.
    /// </summary>
    public GC_Form2D_RotaryBroach() : this(APIPINVOKE.new_GC_Form2D_RotaryBroach(), true) {
    }

    /// <summary>
    /// Obtained once from native code at class initialization.
    /// </summary>
    public readonly static gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_Form2D_RotaryBroach_type_get();
  }
}
