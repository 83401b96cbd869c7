/*
 * Wraps a native iterator over CDrillCycle entries. It is built from an opaque pointer-to-pointer
 * position or from one CDrillCycle, then stepped with Increment and Decrement. getObject and
 * getIterator wrap the current entry and the raw position with ownership false, returning null for
 * a zero pointer. Only the iterator object itself is owned and deleted on Dispose.
 */
namespace JalnoVia.MDD;
using System;
using global::System.Runtime.InteropServices;

public class CDrillCycleItr : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CDrillCycleItr(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CDrillCycleItr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CDrillCycleItr() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_CDrillCycleItr(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Both constructors create a native iterator owned by this wrapper.
  /// </summary>
  public CDrillCycleItr(SWIGTYPE_p_p_CDrillCycle iterator) : this(APIPINVOKE.new_CDrillCycleItr__SWIG_0(SWIGTYPE_p_p_CDrillCycle.getCPtr(iterator)), true) {
  }

  public CDrillCycleItr(CDrillCycle object_) : this(APIPINVOKE.new_CDrillCycleItr__SWIG_1(CDrillCycle.getCPtr(object_)), true) {
  }

  /// <summary>
  /// Disposing the returned CDrillCycle frees nothing, since it is built with ownership false.
  /// </summary>
  public CDrillCycle getObject() {
    IntPtr cPtr = APIPINVOKE.CDrillCycleItr_getObject(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new CDrillCycle(cPtr, false);
  }

  public SWIGTYPE_p_p_CDrillCycle getIterator() {
    IntPtr cPtr = APIPINVOKE.CDrillCycleItr_getIterator(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_CDrillCycle(cPtr, false);
  }

  /// <summary>
  /// Steps the native position; bounds are left to the native side.
  /// </summary>
  public void Increment() {
    APIPINVOKE.CDrillCycleItr_Increment(swigCPtr);
  }

  public void Decrement() {
    APIPINVOKE.CDrillCycleItr_Decrement(swigCPtr);
  }

}
