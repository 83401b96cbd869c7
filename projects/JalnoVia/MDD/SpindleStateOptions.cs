/*
 * Exposes six native spindle preference fields as enum properties. Three use
 * teSpindleOnStatePreferences, two use teTGSpindleOffStatePreferences and one uses
 * tePSSpindleOffStatePreferences. Every access crosses to native code and converts the enum to or
 * from int. The public constructor creates a record this wrapper owns and frees once.
 */
namespace JalnoVia.MDD {

using System;

public class SpindleStateOptions : IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SpindleStateOptions(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SpindleStateOptions obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SpindleStateOptions() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes an owned record once and then zeroes the handle, so any later Dispose or the finalizer
  /// does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_SpindleStateOptions(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The enum is cast to int on set and back on get. An int from native code that matches no named
  /// member still casts without error and yields an unnamed enum value.
  /// </summary>
  public teSpindleOnStatePreferences eTGSpindleOnPrefs {
    set {
      APIPINVOKE.SpindleStateOptions_eTGSpindleOnPrefs_set(swigCPtr, (int)value);
    } 
    get {
      return (teSpindleOnStatePreferences)APIPINVOKE.SpindleStateOptions_eTGSpindleOnPrefs_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Uses the same enum as eTGSpindleOnPrefs but reads and writes through its own pair of native
  /// accessors.
  /// </summary>
  public teSpindleOnStatePreferences eTGSpinOnUAxis {
    set {
      APIPINVOKE.SpindleStateOptions_eTGSpinOnUAxis_set(swigCPtr, (int)value);
    } 
    get {
      return (teSpindleOnStatePreferences)APIPINVOKE.SpindleStateOptions_eTGSpinOnUAxis_get(swigCPtr);
    } 
  }

  public teSpindleOnStatePreferences ePSSpindleOnPrefs {
    set {
      APIPINVOKE.SpindleStateOptions_ePSSpindleOnPrefs_set(swigCPtr, (int)value);
    } 
    get {
      return (teSpindleOnStatePreferences)APIPINVOKE.SpindleStateOptions_ePSSpindleOnPrefs_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Its type is teTGSpindleOffStatePreferences, not the PS off enum, so values from
  /// ePSSpindleOffPrefs need an explicit cast to be assigned here.
  /// </summary>
  public teTGSpindleOffStatePreferences eTGSpindleOffPrefs {
    set {
      APIPINVOKE.SpindleStateOptions_eTGSpindleOffPrefs_set(swigCPtr, (int)value);
    } 
    get {
      return (teTGSpindleOffStatePreferences)APIPINVOKE.SpindleStateOptions_eTGSpindleOffPrefs_get(swigCPtr);
    } 
  }

  public teTGSpindleOffStatePreferences eTGSpinOffUAxis {
    set {
      APIPINVOKE.SpindleStateOptions_eTGSpinOffUAxis_set(swigCPtr, (int)value);
    } 
    get {
      return (teTGSpindleOffStatePreferences)APIPINVOKE.SpindleStateOptions_eTGSpinOffUAxis_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Uses tePSSpindleOffStatePreferences, which differs from the off-state type of both TG
  /// properties.
  /// </summary>
  public tePSSpindleOffStatePreferences ePSSpindleOffPrefs {
    set {
      APIPINVOKE.SpindleStateOptions_ePSSpindleOffPrefs_set(swigCPtr, (int)value);
    } 
    get {
      return (tePSSpindleOffStatePreferences)APIPINVOKE.SpindleStateOptions_ePSSpindleOffPrefs_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The native record is created here and owned by the wrapper.
  /// </summary>
  public SpindleStateOptions() : this(APIPINVOKE.new_SpindleStateOptions(), true) {
  }

}

}
