/*
 * Wraps a native record holding an event order, a precedence and a park location string, each read
 * and written through APIPINVOKE on every access. Unlike the integer properties, the string
 * property and the three-argument constructor check for an exception recorded by the native call
 * and rethrow it in managed code.
 */
namespace JalnoVia.MDD {

using System;
using System.Runtime.InteropServices;

public class CAutoParkInfo : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CAutoParkInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CAutoParkInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CAutoParkInfo() {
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
          APIPINVOKE.delete_CAutoParkInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public int evt_order {
    set {
      APIPINVOKE.CAutoParkInfo_evt_order_set(swigCPtr, value);
    } 
    get {
      return APIPINVOKE.CAutoParkInfo_evt_order_get(swigCPtr);
    } 
  }

  public int precedence {
    set {
      APIPINVOKE.CAutoParkInfo_precedence_set(swigCPtr, value);
    } 
    get {
      return APIPINVOKE.CAutoParkInfo_precedence_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Both accessors check for a pending native exception right after the call. One recorded while
  /// storing or reading the string is thrown here before the setter returns or the getter hands
  /// back ret.
  /// </summary>
  public string park_loc {
    set {
      APIPINVOKE.CAutoParkInfo_park_loc_set(swigCPtr, value);
if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = APIPINVOKE.CAutoParkInfo_park_loc_get(swigCPtr);
if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public CAutoParkInfo() : this(APIPINVOKE.new_CAutoParkInfo__SWIG_0(), true) {
  }

  public CAutoParkInfo(string name, int the_order, int the_precedence) : this(APIPINVOKE.new_CAutoParkInfo__SWIG_1(name, the_order, the_precedence), true) {
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
