/*
 * Holds an owned native object created by its default constructor, and exposes nothing beyond
 * creation and disposal. It does not derive from System.Exception, so it cannot be thrown as a
 * managed exception. Disposal through Dispose or the finalizer deletes the native object at most
 * once.
 */
namespace JalnoVia.MDD {

using System;
using System.Runtime.InteropServices;

public class InvertMatrixException : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal InvertMatrixException(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(InvertMatrixException obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~InvertMatrixException() {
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
          APIPINVOKE.delete_InvertMatrixException(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public InvertMatrixException() : this(APIPINVOKE.new_InvertMatrixException(), true) {
  }

}

}
