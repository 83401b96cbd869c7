/*
 * Wraps a native RequiredCS object that is built from either a StdCSType value or an AdditionalCS,
 * with getters and setters for both forms. The wrapper owns the native objects its public
 * constructors create and deletes each one once, through Dispose or the finalizer.
 */
namespace JalnoVia.MDD {

using System;

public class RequiredCS : IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; it is cleared on the first dispose so
  /// deletion happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal RequiredCS(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(RequiredCS obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~RequiredCS() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// lock(this) serializes concurrent calls, and the zero-handle check turns every later call into
  /// a no-op.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_RequiredCS(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The enum crosses to native code as its int value.
  /// </summary>
  public RequiredCS(StdCSType cs_type) : this(APIPINVOKE.new_RequiredCS__SWIG_0((int)cs_type), true) {
  }

  /// <summary>
  /// A null cs_def is passed as a zero pointer; any exception recorded during the native call is
  /// thrown here.
  /// </summary>
  public RequiredCS(AdditionalCS cs_def) : this(APIPINVOKE.new_RequiredCS__SWIG_1(AdditionalCS.getCPtr(cs_def)), true) {
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  public RequiredCS(RequiredCS that) : this(APIPINVOKE.new_RequiredCS__SWIG_2(RequiredCS.getCPtr(that)), true) {
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void swap(RequiredCS that) {
    APIPINVOKE.RequiredCS_swap(swigCPtr, RequiredCS.getCPtr(that));
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool is_std() {
    return APIPINVOKE.RequiredCS_is_std(swigCPtr);
  }

  public StdCSType get_std_type() {
    return (StdCSType)APIPINVOKE.RequiredCS_get_std_type(swigCPtr);
  }

  public void set_std_type(StdCSType type) {
    APIPINVOKE.RequiredCS_set_std_type(swigCPtr, (int)type);
  }

  public AdditionalCS get_custom() {
    // Ownership is false, so disposing the returned AdditionalCS never deletes the pointer it
    // wraps.
    return new AdditionalCS(APIPINVOKE.RequiredCS_get_custom(swigCPtr), false);
  }

  public void set_custom(AdditionalCS cs_def) {
    APIPINVOKE.RequiredCS_set_custom(swigCPtr, AdditionalCS.getCPtr(cs_def));
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
