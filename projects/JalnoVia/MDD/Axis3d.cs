/*
 * Wraps a native axis object that holds a position and a direction, each exposed as a CPt3D, and
 * forwards every property access to APIPINVOKE through the held handle. Instances made by the
 * public constructor own the native object and delete it on Dispose or finalization. Instances
 * built from a raw pointer with ownership false never delete it.
 */
namespace JalnoVia.MDD {

using System;
using System.Runtime.InteropServices;

public class Axis3d : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Axis3d(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Axis3d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Axis3d() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_Axis3d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CPt3D pos {
    set {
      APIPINVOKE.Axis3d_pos_set(swigCPtr, CPt3D.getCPtr(value));
    } 
    get {
      IntPtr cPtr = APIPINVOKE.Axis3d_pos_get(swigCPtr);
      // The returned CPt3D does not own its pointer, so disposing it never deletes native memory;
      // a zero pointer gives null.
      return (cPtr == IntPtr.Zero) ? null : new CPt3D(cPtr, false);
    } 
  }

  public CPt3D dir {
    set {
      APIPINVOKE.Axis3d_dir_set(swigCPtr, CPt3D.getCPtr(value));
    } 
    get {
      IntPtr cPtr = APIPINVOKE.Axis3d_dir_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new CPt3D(cPtr, false);
    } 
  }

  public Axis3d() : this(APIPINVOKE.new_Axis3d(), true) {
  }

}

}
