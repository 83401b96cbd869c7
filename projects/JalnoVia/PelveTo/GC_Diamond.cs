/*
 * Wraps a native GC_Diamond as a GC_ISOLathe and overrides only profile creation. There is no
 * public constructor, so instances come only from the internal pointer constructor. Disposal
 * deletes through the derived delete when the object is owned, then calls the base Dispose.
 */
namespace JalnoVia.PelveTo;

using System;
using System.Runtime.InteropServices;

public class GC_Diamond : GC_ISOLathe {
  private HandleRef swigCPtr;

  internal GC_Diamond(global::System.IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_Diamond_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GC_Diamond obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_Diamond(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override void CreateProfile(IntPtr path) {
    // path is a raw pointer passed as is, so it must be valid for the native call.
    APIPINVOKE.GC_Diamond_CreateProfile(swigCPtr, path);
  }
}
