/*
 * Wraps a native pair made of a before flag and a teAutoParkEvent value, each exposed as a
 * property that calls the native side on every get and set. The only public constructor needs both
 * values and creates an owned native object, which disposal deletes once.
 */
namespace JalnoVia.MDD {

using System;
using System.Runtime.InteropServices;

public class OpChangeInfo : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal OpChangeInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(OpChangeInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OpChangeInfo() {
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
          APIPINVOKE.delete_OpChangeInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public bool before {
    set {
      APIPINVOKE.OpChangeInfo_before_set(swigCPtr, value);
    } 
    get {
      return APIPINVOKE.OpChangeInfo_before_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The event is sent as its int value. Casting the returned int back does not check that it names
  /// a defined teAutoParkEvent member.
  /// </summary>
  public teAutoParkEvent evt {
    set {
      APIPINVOKE.OpChangeInfo_evt_set(swigCPtr, (int)value);
    } 
    get {
      return (teAutoParkEvent)APIPINVOKE.OpChangeInfo_evt_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Arguments are passed in declaration order, with the event cast to int, to build an owned
  /// native object.
  /// </summary>
  public OpChangeInfo(bool before_, teAutoParkEvent evt_) : this(APIPINVOKE.new_OpChangeInfo(before_, (int)evt_), true) {
  }

}

}
