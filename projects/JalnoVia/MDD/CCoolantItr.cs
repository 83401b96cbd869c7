/*
 * Wraps a native iterator over CCoolant entries. It is built from an opaque pointer-to-pointer
 * position or from one CCoolant, then moved with Increment and Decrement. getObject returns the
 * current entry and getIterator the raw position, each wrapped with ownership false, or null when
 * native code returns zero.
 */
namespace JalnoVia.MDD;
using System;
using global::System.Runtime.InteropServices;

public class CCoolantItr : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CCoolantItr(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CCoolantItr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CCoolantItr() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes the native iterator only when owned; the handle is zeroed so later calls do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_CCoolantItr(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Both constructors create a native iterator that this wrapper owns and deletes on Dispose.
  /// </summary>
  public CCoolantItr(SWIGTYPE_p_p_CCoolant iterator) : this(APIPINVOKE.new_CCoolantItr__SWIG_0(SWIGTYPE_p_p_CCoolant.getCPtr(iterator)), true) {
  }

  public CCoolantItr(CCoolant object_) : this(APIPINVOKE.new_CCoolantItr__SWIG_1(CCoolant.getCPtr(object_)), true) {
  }

  /// <summary>
  /// The CCoolant is built with ownership false, so disposing it leaves the entry alone. Call this
  /// again after moving to get a wrapper for the new position.
  /// </summary>
  public CCoolant getObject() {
    IntPtr cPtr = APIPINVOKE.CCoolantItr_getObject(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new CCoolant(cPtr, false);
  }

  public SWIGTYPE_p_p_CCoolant getIterator() {
    IntPtr cPtr = APIPINVOKE.CCoolantItr_getIterator(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_CCoolant(cPtr, false);
  }

  /// <summary>
  /// Moves the native position; no end check is made in this wrapper.
  /// </summary>
  public void Increment() {
    APIPINVOKE.CCoolantItr_Increment(swigCPtr);
  }

  public void Decrement() {
    APIPINVOKE.CCoolantItr_Decrement(swigCPtr);
  }

}
