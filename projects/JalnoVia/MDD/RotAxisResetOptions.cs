/*
 * Exposes the fields of a native RotAxisResetOptions record as read/write properties: three bools
 * and one double. No value is cached, so every get and set crosses to native code. The public
 * constructor creates a record this wrapper owns and frees once.
 */
namespace JalnoVia.MDD {

using System;

public class RotAxisResetOptions : IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal RotAxisResetOptions(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(RotAxisResetOptions obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RotAxisResetOptions() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes the record only when owned and then zeroes the handle, so a second call or the
  /// finalizer does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_RotAxisResetOptions(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each read goes to native code, so it reflects any change made through the same pointer.
  /// </summary>
  public bool at_op_start {
    set {
      APIPINVOKE.RotAxisResetOptions_at_op_start_set(swigCPtr, value);
    } 
    get {
      return APIPINVOKE.RotAxisResetOptions_at_op_start_get(swigCPtr);
    } 
  }

  public bool after_expanded_turning {
    set {
      APIPINVOKE.RotAxisResetOptions_after_expanded_turning_set(swigCPtr, value);
    } 
    get {
      return APIPINVOKE.RotAxisResetOptions_after_expanded_turning_get(swigCPtr);
    } 
  }

  public bool near_value {
    set {
      APIPINVOKE.RotAxisResetOptions_near_value_set(swigCPtr, value);
    } 
    get {
      return APIPINVOKE.RotAxisResetOptions_near_value_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Inside the setter, value is the C# keyword for the assigned double and hides the property
  /// name, so the native setter receives the new number.
  /// </summary>
  public double value {
    set {
      APIPINVOKE.RotAxisResetOptions_value_set(swigCPtr, value);
    } 
    get {
      return APIPINVOKE.RotAxisResetOptions_value_get(swigCPtr);
    } 
  }

  public RotAxisResetOptions() : this(APIPINVOKE.new_RotAxisResetOptions(), true) {
  }

}

}
