/*
 * Wraps a native drill cycle entry holding an entry function code, a display name and a cycle id
 * string. Each one is read or written on the native object at every property access. The
 * parameterless constructor makes a new owned object, and the copy constructor builds a new owned
 * object from src. Dispose deletes only owned objects and zeroes the handle, so later calls do
 * nothing.
 */
namespace JalnoVia.MDD;
using System;
using global::System.Runtime.InteropServices;

public class CDrillCycle : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CDrillCycle(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CDrillCycle obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CDrillCycle() {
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
          APIPINVOKE.delete_CDrillCycle(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Crosses as int and is cast back to teDrillEntry on read.
  /// </summary>
  public teDrillEntry eFunc {
    set {
      APIPINVOKE.CDrillCycle_eFunc_set(swigCPtr, (int)value);
    } 
    get {
      return (teDrillEntry)APIPINVOKE.CDrillCycle_eFunc_get(swigCPtr);
    } 
  }

  public string sName {
    set {
      APIPINVOKE.CDrillCycle_sName_set(swigCPtr, value);
    } 
    get {
      return APIPINVOKE.CDrillCycle_sName_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Marshalled on every access; no copy is held in the wrapper.
  /// </summary>
  public string sCycleID {
    set {
      APIPINVOKE.CDrillCycle_sCycleID_set(swigCPtr, value);
    } 
    get {
      return APIPINVOKE.CDrillCycle_sCycleID_get(swigCPtr);
    } 
  }

  public CDrillCycle() : this(APIPINVOKE.new_CDrillCycle__SWIG_0(), true) {
  }

  /// <summary>
  /// A native error raised for src, including a zero pointer from null, is rethrown here.
  /// </summary>
  public CDrillCycle(CDrillCycle src) : this(APIPINVOKE.new_CDrillCycle__SWIG_1(CDrillCycle.getCPtr(src)), true) {
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

}
