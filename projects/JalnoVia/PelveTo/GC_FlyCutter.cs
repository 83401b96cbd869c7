/*
 * Wraps a native fly cutter object. Its overrides of profile creation, option support, type
 * queries and shank and flute radius syncing each forward the stored handle to an APIPINVOKE entry
 * point and return the native result unchanged. Ownership follows the constructor flag: the public
 * constructors own the native object, and Dispose frees it once before zeroing the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace JalnoVia.PelveTo {
  public class GC_FlyCutter : GC_EndMill {
    private HandleRef swigCPtr;

    /// <summary>
    /// Only the base class sees the upcast pointer; this class keeps cPtr for its own native calls.
    /// </summary>
    internal GC_FlyCutter(IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_FlyCutter_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(GC_FlyCutter obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// The ownership flag is turned off before deletion so a second call does not delete twice;
    /// base.Dispose runs whether or not anything was freed here.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            APIPINVOKE.delete_GC_FlyCutter(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    public GC_FlyCutter() : this(APIPINVOKE.new_GC_FlyCutter__SWIG_0(), true) {
    }

    /// <summary>
    /// The five dimensions are handed unchanged, in this order, to the native constructor, and the
    /// wrapper owns the result.
    /// </summary>
    public GC_FlyCutter(double rad, double len, double shank_rad, double tool_len, double btm_crn_rad) : this(APIPINVOKE.new_GC_FlyCutter__SWIG_1(rad, len, shank_rad, tool_len, btm_crn_rad), true) {
    }

    public override void CreateProfile(IntPtr path) {
      APIPINVOKE.GC_FlyCutter_CreateProfile(swigCPtr, path);
    }

    public override bool SupportOptions() {
      bool ret = APIPINVOKE.GC_FlyCutter_SupportOptions(swigCPtr);
      return ret;
    }

    public override gc_teToolTypes GetObjectType() {
      gc_teToolTypes ret = (gc_teToolTypes)APIPINVOKE.GC_FlyCutter_GetObjectType(swigCPtr);
      return ret;
    }

    public override IntPtr GetTypePtr() {
      IntPtr ret = APIPINVOKE.GC_FlyCutter_GetTypePtr(swigCPtr);
      return ret;
    }

    public override bool SyncShankNFluteRad() {
      bool ret = APIPINVOKE.GC_FlyCutter_SyncShankNFluteRad(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Read from native code once at class initialization.
    /// </summary>
    public readonly static gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_FlyCutter_type_get();
  }
}
