/*
 * Wraps a native record of an orientation freedom type, an orientation count and an Axis3d. Its
 * properties call the native side on every access. The default constructor creates an owned native
 * object, and disposal deletes it at most once.
 */
namespace JalnoVia.MDD {

using System;
using System.Runtime.InteropServices;

public class OrientFreedom : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal OrientFreedom(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(OrientFreedom obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OrientFreedom() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_OrientFreedom(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public Type type {
    set {
      APIPINVOKE.OrientFreedom_type_set(swigCPtr, (int)value);
    } 
    get {
      return (Type)APIPINVOKE.OrientFreedom_type_get(swigCPtr);
    } 
  }

  public int num_orients {
    set {
      APIPINVOKE.OrientFreedom_num_orients_set(swigCPtr, value);
    } 
    get {
      return APIPINVOKE.OrientFreedom_num_orients_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The getter wraps the returned pointer as a non-owning Axis3d, or returns null for zero. The
  /// setter passes Axis3d.getCPtr(value) to the native setter.
  /// </summary>
  public Axis3d axis {
    set {
      APIPINVOKE.OrientFreedom_axis_set(swigCPtr, Axis3d.getCPtr(value));
    } 
    get {
      IntPtr cPtr = APIPINVOKE.OrientFreedom_axis_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new Axis3d(cPtr, false);
    } 
  }

  public OrientFreedom() : this(APIPINVOKE.new_OrientFreedom(), true) {
  }

  /// <summary>
  /// none = 0, single_axis_rot = 1, any = 2 and n_types = 3; these ints are what
  /// OrientFreedom_type_set receives.
  /// </summary>
  public enum Type {
    none,
    single_axis_rot,
    any,
    n_types
  }

}

}
