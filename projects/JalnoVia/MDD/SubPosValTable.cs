/*
 * Wraps a native table of entries, each with a string name and a double, addressed by integer
 * index. Add, update, remove and lookup calls pass straight to native code, and no index is
 * checked in C#. The int returned by add_entry and the bools from update_entry and remove_entry
 * come back unchanged from the native side. The wrapper owns the tables it creates or copies and
 * frees each one once.
 */
namespace JalnoVia.MDD {

using System;

public class SubPosValTable : IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SubPosValTable(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SubPosValTable obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SubPosValTable() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes only an owned table, then zeroes the handle so repeat calls do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_SubPosValTable(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public SubPosValTable() : this(APIPINVOKE.new_SubPosValTable__SWIG_0(), true) {
  }

  /// <summary>
  /// A null that becomes a zero pointer; any exception recorded by the interop layer during the
  /// copy is thrown here.
  /// </summary>
  public SubPosValTable(SubPosValTable that) : this(APIPINVOKE.new_SubPosValTable__SWIG_1(SubPosValTable.getCPtr(that)), true) {
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void swap(SubPosValTable that) {
    APIPINVOKE.SubPosValTable_swap(swigCPtr, SubPosValTable.getCPtr(that));
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void clear() {
    APIPINVOKE.SubPosValTable_clear(swigCPtr);
  }

  public int num_entries() {
    return APIPINVOKE.SubPosValTable_num_entries(swigCPtr);
  }

  public int add_entry(string name, double val) {
    return APIPINVOKE.SubPosValTable_add_entry(swigCPtr, name, val);
  }

  /// <summary>
  /// entry_ix is not validated in C#; the bool comes directly from native code.
  /// </summary>
  public bool update_entry(int entry_ix, string name, double val) {
    return APIPINVOKE.SubPosValTable_update_entry(swigCPtr, entry_ix, name, val);
  }

  public bool remove_entry(int entry_ix) {
    return APIPINVOKE.SubPosValTable_remove_entry(swigCPtr, entry_ix);
  }

  public bool get_entry(int entry_ix, string name, SWIGTYPE_p_double val) {
    // val is an opaque pointer wrapper, and a null val is passed as a zero pointer.
    bool ret = APIPINVOKE.SubPosValTable_get_entry(swigCPtr, entry_ix, name, SWIGTYPE_p_double.getCPtr(val));
    // The pending-exception check runs after ret is captured, so when it throws, ret is discarded.
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string get_entry_name(int entry_ix) {
    return APIPINVOKE.SubPosValTable_get_entry_name(swigCPtr, entry_ix);
  }

  public double get_entry_angle(int entry_ix) {
    return APIPINVOKE.SubPosValTable_get_entry_angle(swigCPtr, entry_ix);
  }

  public int find_best_match(double val) {
    return APIPINVOKE.SubPosValTable_find_best_match(swigCPtr, val);
  }
}

}
