/*
 * Wraps a native collection of RequiredCS entries. It can be filled one entry at a time with
 * add_cs or set from a StdCSSetType value, then read back by index with get. The wrapper owns the
 * collections its public constructors create and frees each one once, through Dispose or the
 * finalizer.
 */
namespace JalnoVia.MDD {

using System;

public class RequiredCSSet : IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal RequiredCSSet(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(RequiredCSSet obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RequiredCSSet() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes only an owned pointer and then zeroes the handle, so repeat calls and a later
  /// finalizer do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_RequiredCSSet(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public RequiredCSSet() : this(APIPINVOKE.new_RequiredCSSet__SWIG_0(), true) {
  }

  public RequiredCSSet(StdCSSetType cs_set) : this(APIPINVOKE.new_RequiredCSSet__SWIG_1((int)cs_set), true) {
  }

  /// <summary>
  /// Copies the native set; a pending native exception surfaces as a managed throw after
  /// construction.
  /// </summary>
  public RequiredCSSet(RequiredCSSet that) : this(APIPINVOKE.new_RequiredCSSet__SWIG_2(RequiredCSSet.getCPtr(that)), true) {
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void swap(RequiredCSSet that) {
    APIPINVOKE.RequiredCSSet_swap(swigCPtr, RequiredCSSet.getCPtr(that));
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool empty() {
    return APIPINVOKE.RequiredCSSet_empty(swigCPtr);
  }

  public void clear() {
    APIPINVOKE.RequiredCSSet_clear(swigCPtr);
  }

  public int cs_count() {
    return APIPINVOKE.RequiredCSSet_cs_count(swigCPtr);
  }

  public void add_cs(RequiredCS cs_def) {
    // A null cs_def becomes a zero pointer, and any exception recorded by the interop layer during
    // the add is thrown here.
    APIPINVOKE.RequiredCSSet_add_cs(swigCPtr, RequiredCS.getCPtr(cs_def));
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  public RequiredCS get(int ix) {
    // ix is handed to native code without a check in C#, and the returned RequiredCS does not own
    // its pointer, so disposing it never deletes the entry.
    return new RequiredCS(APIPINVOKE.RequiredCSSet_get(swigCPtr, ix), false);
  }

  public void set_std(StdCSSetType cs_set) {
    APIPINVOKE.RequiredCSSet_set_std(swigCPtr, (int)cs_set);
  }

  /// <summary>
  /// Takes the standard set to compare against, unlike RequiredCS.is_std, which takes no argument.
  /// </summary>
  public bool is_std(StdCSSetType cs_set) {
    return APIPINVOKE.RequiredCSSet_is_std(swigCPtr, (int)cs_set);
  }

}

}
