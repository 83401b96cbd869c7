/*
 * Wraps a native lathe threading tool base that adds TPI, pitch, thickness and cutting-data
 * handling to GC_LatheTool, and forwards each member to APIPINVOKE on a stored handle. The
 * cutting-data and threading-data adders taking a name check for a native exception recorded
 * during the call and rethrow it before returning. GetLatheThreadingData wraps the native result
 * without taking ownership. There is no public constructor, so instances come from a subclass or
 * from the internal pointer constructor. Dispose frees the native object once when owned.
 */
namespace JalnoVia.PelveTo {
using System;
using System.Runtime.InteropServices;

public class GC_ThreadLT : GC_LatheTool {
  /// <summary>
  /// This class's native pointer. The base wrapper keeps its own upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  internal GC_ThreadLT(IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_ThreadLT_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GC_ThreadLT obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The owner flag is cleared before the delete and the handle is zeroed after it, so a second
  /// call frees nothing. base.Dispose always runs at the end.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_ThreadLT(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Virtual, and overridden by GC_ThreadLLT, so the native entry that runs depends on the object's
  /// runtime type.
  /// </summary>
  public virtual double GetTPI() {
    return APIPINVOKE.GC_ThreadLT_GetTPI(swigCPtr);
  }

  public virtual void SetTPI(double tpi) {
    APIPINVOKE.GC_ThreadLT_SetTPI(swigCPtr, tpi);
  }

  public virtual void SetPitch(double pitch) {
    APIPINVOKE.GC_ThreadLT_SetPitch(swigCPtr, pitch);
  }

  public virtual double GetPitch() {
    return APIPINVOKE.GC_ThreadLT_GetPitch(swigCPtr);
  }

  public virtual bool IsTPIStyle() {
    return APIPINVOKE.GC_ThreadLT_IsTPIStyle(swigCPtr);
  }

  public override double GetThickness(bool bAsPartUnits) {
    return APIPINVOKE.GC_ThreadLT_GetThickness__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public override double GetThickness() {
    return APIPINVOKE.GC_ThreadLT_GetThickness__SWIG_1(swigCPtr);
  }

  public override void SetThickness(double thickness) {
    APIPINVOKE.GC_ThreadLT_SetThickness(swigCPtr, thickness);
  }

  /// <summary>
  /// The string is an input argument. Nothing is returned to the caller.
  /// </summary>
  public virtual void GetThreadStyleString(string type) {
    APIPINVOKE.GC_ThreadLT_GetThreadStyleString(swigCPtr, type);
  }

  public virtual double GetHalfTipAngle() {
    return APIPINVOKE.GC_ThreadLT_GetHalfTipAngle(swigCPtr);
  }

  public override int AddCuttingDataEntry(string name) {
    // The pending-exception check after the call turns an error recorded by native code into a
    // managed exception, which is thrown instead of returning ret.
    int ret = APIPINVOKE.GC_ThreadLT_AddCuttingDataEntry__SWIG_0(swigCPtr, name);
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool AddCuttingDataEntry(string name, double surfaceFeed, double feedrate) {
    // Same pattern: the native result is held until the pending-exception check passes.
    bool ret = APIPINVOKE.GC_ThreadLT_AddCuttingDataEntry__SWIG_1(swigCPtr, name, surfaceFeed, feedrate);
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool AddCuttingDataEntry(string name, double surfaceFeed) {
    // This overload adds no feedrate, and otherwise mirrors the three-argument version, including
    // the exception check.
    bool ret = APIPINVOKE.GC_ThreadLT_AddCuttingDataEntry__SWIG_2(swigCPtr, name, surfaceFeed);
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void SetSurfaceFeed(int entryIndex, double surfaceFeed) {
    // entryIndex is forwarded unchecked, so its validity is left to native code.
    APIPINVOKE.GC_ThreadLT_SetSurfaceFeed(swigCPtr, entryIndex, surfaceFeed);
  }

  public override void SetFeedrate(int entryIndex, double feedrate) {
    APIPINVOKE.GC_ThreadLT_SetFeedrate(swigCPtr, entryIndex, feedrate);
  }

  public override double GetFeedrate(int entryIndex, bool bAsPartUnits) {
    return APIPINVOKE.GC_ThreadLT_GetFeedrate__SWIG_0(swigCPtr, entryIndex, bAsPartUnits);
  }

  public override double GetFeedrate(int entryIndex) {
    return APIPINVOKE.GC_ThreadLT_GetFeedrate__SWIG_1(swigCPtr, entryIndex);
  }

  public virtual void SetCuttingDataType(gc_teCuttingDataType type) {
    // The enum goes across as its underlying integer.
    APIPINVOKE.GC_ThreadLT_SetCuttingDataType(swigCPtr, (int)type);
  }

  public virtual int AddLatheThreadingDataEntry(string name) {
    // The index returned by native code is handed back only if no native exception is pending.
    int ret = APIPINVOKE.GC_ThreadLT_AddLatheThreadingDataEntry__SWIG_0(swigCPtr, name);
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int AddLatheThreadingDataEntry(int entryIndex) {
    return APIPINVOKE.GC_ThreadLT_AddLatheThreadingDataEntry__SWIG_1(swigCPtr, entryIndex);
  }

  public virtual bool HasLatheThreadingData(int entryIndex) {
    // Whether the entry exists is answered entirely by native code.
    return APIPINVOKE.GC_ThreadLT_HasLatheThreadingData(swigCPtr, entryIndex);
  }

  public virtual GC_LatheThreadingData GetLatheThreadingData() {
    IntPtr cPtr = APIPINVOKE.GC_ThreadLT_GetLatheThreadingData(swigCPtr);
    // A zero pointer becomes null. Otherwise the wrapper is created with ownership false, so
    // disposing it never deletes the native threading data.
    return (cPtr == IntPtr.Zero) ? null : new GC_LatheThreadingData(cPtr, false);
  }
}

}
