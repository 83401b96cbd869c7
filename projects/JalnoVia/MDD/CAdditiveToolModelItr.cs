/*
 * Wraps a native cursor over CAdditiveToolModel items, built either from a raw pointer-to-pointer
 * position or from a single model. Increment and Decrement move the cursor natively. getObject and
 * getIterator return non-owning wrappers for the current item and position, so disposing those
 * results never frees native memory.
 */
namespace JalnoVia.MDD {

using System;
using System.Runtime.InteropServices;

public class CAdditiveToolModelItr : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CAdditiveToolModelItr(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CAdditiveToolModelItr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CAdditiveToolModelItr() {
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
          APIPINVOKE.delete_CAdditiveToolModelItr(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CAdditiveToolModelItr(SWIGTYPE_p_p_CAdditiveToolModel iterator) : this(APIPINVOKE.new_CAdditiveToolModelItr__SWIG_0(SWIGTYPE_p_p_CAdditiveToolModel.getCPtr(iterator)), true) {
  }

  public CAdditiveToolModelItr(CAdditiveToolModel object_) : this(APIPINVOKE.new_CAdditiveToolModelItr__SWIG_1(CAdditiveToolModel.getCPtr(object_)), true) {
  }

  public CAdditiveToolModel getObject() {
    IntPtr cPtr = APIPINVOKE.CAdditiveToolModelItr_getObject(swigCPtr);
    // Each call makes a new wrapper, so two calls give distinct C# objects over the same native
    // item; a zero pointer gives null.
    return (cPtr == IntPtr.Zero) ? null : new CAdditiveToolModel(cPtr, false);
  }

  public SWIGTYPE_p_p_CAdditiveToolModel getIterator() {
    IntPtr cPtr = APIPINVOKE.CAdditiveToolModelItr_getIterator(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_CAdditiveToolModel(cPtr, false);
  }

  /// <summary>
  /// The wrapper does no range check before moving the cursor.
  /// </summary>
  public void Increment() {
    APIPINVOKE.CAdditiveToolModelItr_Increment(swigCPtr);
  }

  public void Decrement() {
    APIPINVOKE.CAdditiveToolModelItr_Decrement(swigCPtr);
  }

}

}
