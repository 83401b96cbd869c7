/*
 * Wraps a native finish end mill object and forwards profile creation, data preservation and type
 * queries to APIPINVOKE with its stored handle. Public construction makes the wrapper the owner,
 * and Dispose clears the ownership flag before freeing the native object and then zeroes the
 * handle.
 */
using System;
using System.Runtime.InteropServices;

namespace JalnoVia.PelveTo {
  public class GC_FinishEndMill : GC_EndMill {
    private HandleRef swigCPtr;

    internal GC_FinishEndMill(IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_FinishEndMill_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(GC_FinishEndMill obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Clearing swigCMemOwn before the delete means a repeated call skips the delete; the lock
    /// keeps two threads from both passing that check, and base.Dispose still runs each time.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            APIPINVOKE.delete_GC_FinishEndMill(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    public GC_FinishEndMill() : this(APIPINVOKE.new_GC_FinishEndMill(), true) {
    }

    public override void CreateProfile(IntPtr path) {
      APIPINVOKE.GC_FinishEndMill_CreateProfile(swigCPtr, path);
    }

    /// <summary>
    /// A null ptr is sent as a zero pointer.
    /// </summary>
    public override void PreserveData(GC_LantalinTool ptr) {
      APIPINVOKE.GC_FinishEndMill_PreserveData(swigCPtr, GC_LantalinTool.getCPtr(ptr));
    }

    public override gc_teToolTypes GetObjectType() {
      gc_teToolTypes ret = (gc_teToolTypes)APIPINVOKE.GC_FinishEndMill_GetObjectType(swigCPtr);
      return ret;
    }

    public override IntPtr GetTypePtr() {
      IntPtr ret = APIPINVOKE.GC_FinishEndMill_GetTypePtr(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Fetched once from native code during class initialization.
    /// </summary>
    public readonly static gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_FinishEndMill_type_get();
  }
}
