/*
 * Wraps native lathe threading cutting data, whose entries are addressed by index and each hold
 * thread settings such as pitch, length, diameter, direction and per-pass depths. Every method
 * passes the stored native pointer and its arguments to the matching APIPINVOKE function; setters
 * report success as a bool and getters return the native value, with length getters offered both
 * with and without a bAsPartUnits flag. Entries are added either by name, returning an int, or by
 * index, returning a bool, and the index is then used with every other accessor. Only the name
 * overload of AddLatheThrdEntry checks for a pending native exception.
 */
using System;
using System.Runtime.InteropServices;

namespace JalnoVia.PelveTo{
public class GC_LatheThreadingData : GC_CuttingData {
  /// <summary>
  /// HandleRef so the wrapper stays alive while native code uses its pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer; this field keeps the original for the calls below.
  /// </summary>
  internal GC_LatheThreadingData(IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_LatheThreadingData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null yields a zero handle rather than an exception.
  /// </summary>
  internal static HandleRef getCPtr(GC_LatheThreadingData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locked; deletes only when owned and the handle is still non-zero, then zeroes the handle, and
  /// runs base disposal on every call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete so repeated disposal cannot free the object twice.
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_LatheThreadingData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

	/// <summary>
	/// The cutting-data type, read from native code once when the class initialises; GetObjectType
	/// asks the instance instead.
	/// </summary>
	public readonly static gc_teCuttingDataType type = (gc_teCuttingDataType)APIPINVOKE.GC_LatheThreadingData_type_get();
  /// <summary>
  /// Creates a new native object owned by this wrapper.
  /// </summary>
  public GC_LatheThreadingData() : this(APIPINVOKE.new_GC_LatheThreadingData(), true) {
  }

  public override gc_teCuttingDataType GetObjectType() {
    gc_teCuttingDataType ret = (gc_teCuttingDataType)APIPINVOKE.GC_LatheThreadingData_GetObjectType(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Takes any GC_CuttingData and passes its native handle; a null argument becomes a zero handle
  /// through getCPtr.
  /// </summary>
  public override void PreserveData(GC_CuttingData ptr) {
    APIPINVOKE.GC_LatheThreadingData_PreserveData(swigCPtr, GC_CuttingData.getCPtr(ptr));
  }

  /// <summary>
  /// Adds an entry by name and returns the native int result.
  /// </summary>
  public int AddLatheThrdEntry(string name) {
    int ret = APIPINVOKE.GC_LatheThreadingData_AddLatheThrdEntry__SWIG_0(swigCPtr, name);
    // If native code recorded an exception during the call, it is taken and rethrown here before
    // the int is returned, so callers of this overload may see an exception.
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Index overload: returns a bool and does not check for a pending native exception.
  /// </summary>
  public bool AddLatheThrdEntry(int entryIndex) {
    bool ret = APIPINVOKE.GC_LatheThreadingData_AddLatheThrdEntry__SWIG_1(swigCPtr, entryIndex);
    return ret;
  }

  /// <summary>
  /// RemoveLatheThrdEntry and the overriding RemoveEntry below take the same index but call
  /// separate native functions.
  /// </summary>
  public bool RemoveLatheThrdEntry(int entryIndex) {
    bool ret = APIPINVOKE.GC_LatheThreadingData_RemoveLatheThrdEntry(swigCPtr, entryIndex);
    return ret;
  }

  public override bool RemoveEntry(int entryIndex) {
    bool ret = APIPINVOKE.GC_LatheThreadingData_RemoveEntry(swigCPtr, entryIndex);
    return ret;
  }

  public bool HasLatheThreadingData(int entryIndex) {
    bool ret = APIPINVOKE.GC_LatheThreadingData_HasLatheThreadingData(swigCPtr, entryIndex);
    return ret;
  }

  /// <summary>
  /// Like the other setters taking entryIndex, the result is the native bool, which the caller
  /// should check since nothing here validates the index.
  /// </summary>
  public bool SetUseOptiThreading(int entryIndex, bool useOptiThread) {
    bool ret = APIPINVOKE.GC_LatheThreadingData_SetUseOptiThreading(swigCPtr, entryIndex, useOptiThread);
    return ret;
  }

  public bool GetUseOptiThreading(int entryIndex) {
    bool ret = APIPINVOKE.GC_LatheThreadingData_GetUseOptiThreading(swigCPtr, entryIndex);
    return ret;
  }

  public bool SetThreadPitch(int entryIndex, double pitch) {
    bool ret = APIPINVOKE.GC_LatheThreadingData_SetThreadPitch(swigCPtr, entryIndex, pitch);
    return ret;
  }

  public double GetThreadPitch(int entryIndex) {
    double ret = APIPINVOKE.GC_LatheThreadingData_GetThreadPitch(swigCPtr, entryIndex);
    return ret;
  }

  public bool SetThreadLength(int entryIndex, double pitch) {
    bool ret = APIPINVOKE.GC_LatheThreadingData_SetThreadLength(swigCPtr, entryIndex, pitch);
    return ret;
  }

  /// <summary>
  /// With bAsPartUnits the flag goes to native code; the one-argument overload calls a separate
  /// native function that takes no flag.
  /// </summary>
  public double GetThreadLength(int entryIndex, bool bAsPartUnits) {
    double ret = APIPINVOKE.GC_LatheThreadingData_GetThreadLength__SWIG_0(swigCPtr, entryIndex, bAsPartUnits);
    return ret;
  }

  public double GetThreadLength(int entryIndex) {
    double ret = APIPINVOKE.GC_LatheThreadingData_GetThreadLength__SWIG_1(swigCPtr, entryIndex);
    return ret;
  }

  public bool SetThreadDiameter(int entryIndex, double diameter) {
    bool ret = APIPINVOKE.GC_LatheThreadingData_SetThreadDiameter(swigCPtr, entryIndex, diameter);
    return ret;
  }

  public double GetThreadDiameter(int entryIndex, bool bAsPartUnits) {
    double ret = APIPINVOKE.GC_LatheThreadingData_GetThreadDiameter__SWIG_0(swigCPtr, entryIndex, bAsPartUnits);
    return ret;
  }

  public double GetThreadDiameter(int entryIndex) {
    double ret = APIPINVOKE.GC_LatheThreadingData_GetThreadDiameter__SWIG_1(swigCPtr, entryIndex);
    return ret;
  }

  /// <summary>
  /// The enum is passed as its int value and GetRotDirection casts the native int back, so both
  /// sides must agree on the numbering.
  /// </summary>
  public bool SetRotDirection(int entryIndex, gc_teDirection dir) {
    bool ret = APIPINVOKE.GC_LatheThreadingData_SetRotDirection(swigCPtr, entryIndex, (int)dir);
    return ret;
  }

  public gc_teDirection GetRotDirection(int entryIndex) {
    gc_teDirection ret = (gc_teDirection)APIPINVOKE.GC_LatheThreadingData_GetRotDirection(swigCPtr, entryIndex);
    return ret;
  }

  public bool SetThreadHandDir(int entryIndex, gc_teThreadHandDir handDir) {
    bool ret = APIPINVOKE.GC_LatheThreadingData_SetThreadHandDir(swigCPtr, entryIndex, (int)handDir);
    return ret;
  }

  public gc_teThreadHandDir GetThreadHandDir(int entryIndex) {
    gc_teThreadHandDir ret = (gc_teThreadHandDir)APIPINVOKE.GC_LatheThreadingData_GetThreadHandDir(swigCPtr, entryIndex);
    return ret;
  }

  public bool SetInfeedMethod(int entryIndex, gc_teInfeedMethod infeedMethod) {
    bool ret = APIPINVOKE.GC_LatheThreadingData_SetInfeedMethod(swigCPtr, entryIndex, (int)infeedMethod);
    return ret;
  }

  public gc_teInfeedMethod GetInfeedMethod(int entryIndex) {
    gc_teInfeedMethod ret = (gc_teInfeedMethod)APIPINVOKE.GC_LatheThreadingData_GetInfeedMethod(swigCPtr, entryIndex);
    return ret;
  }

  /// <summary>
  /// Sets how many passes the entry has; SetCutDepth and SetInfeedOffset address a single pass by
  /// entryIndex plus passNum.
  /// </summary>
  public bool SetNumberOfPasses(int entryIndex, int numPasses) {
    bool ret = APIPINVOKE.GC_LatheThreadingData_SetNumberOfPasses(swigCPtr, entryIndex, numPasses);
    return ret;
  }

  public int GetNumberOfPasses(int entryIndex) {
    int ret = APIPINVOKE.GC_LatheThreadingData_GetNumberOfPasses(swigCPtr, entryIndex);
    return ret;
  }

  /// <summary>
  /// Takes both indexes; the returned bool is the only sign of whether the entry and pass were
  /// accepted.
  /// </summary>
  public bool SetCutDepth(int entryIndex, int passNum, double depth) {
    bool ret = APIPINVOKE.GC_LatheThreadingData_SetCutDepth(swigCPtr, entryIndex, passNum, depth);
    return ret;
  }

  public double GetCutDepth(int entryIndex, int passNum, bool bAsPartUnits) {
    double ret = APIPINVOKE.GC_LatheThreadingData_GetCutDepth__SWIG_0(swigCPtr, entryIndex, passNum, bAsPartUnits);
    return ret;
  }

  public double GetCutDepth(int entryIndex, int passNum) {
    double ret = APIPINVOKE.GC_LatheThreadingData_GetCutDepth__SWIG_1(swigCPtr, entryIndex, passNum);
    return ret;
  }

  public bool SetInfeedOffset(int entryIndex, int passNum, double offset) {
    bool ret = APIPINVOKE.GC_LatheThreadingData_SetInfeedOffset(swigCPtr, entryIndex, passNum, offset);
    return ret;
  }

  public double GetInfeedOffset(int entryIndex, int passNum, bool bAsPartUnits) {
    double ret = APIPINVOKE.GC_LatheThreadingData_GetInfeedOffset__SWIG_0(swigCPtr, entryIndex, passNum, bAsPartUnits);
    return ret;
  }

  public double GetInfeedOffset(int entryIndex, int passNum) {
    double ret = APIPINVOKE.GC_LatheThreadingData_GetInfeedOffset__SWIG_1(swigCPtr, entryIndex, passNum);
    return ret;
  }

  public bool SetExtraMaterial(int entryIndex, double extraMaterial) {
    bool ret = APIPINVOKE.GC_LatheThreadingData_SetExtraMaterial(swigCPtr, entryIndex, extraMaterial);
    return ret;
  }

  public double GetExtraMaterial(int entryIndex, bool bAsPartUnits) {
    double ret = APIPINVOKE.GC_LatheThreadingData_GetExtraMaterial__SWIG_0(swigCPtr, entryIndex, bAsPartUnits);
    return ret;
  }

  public double GetExtraMaterial(int entryIndex) {
    double ret = APIPINVOKE.GC_LatheThreadingData_GetExtraMaterial__SWIG_1(swigCPtr, entryIndex);
    return ret;
  }

  public bool SetThreadProfileDepth(int entryIndex, double depth) {
    bool ret = APIPINVOKE.GC_LatheThreadingData_SetThreadProfileDepth(swigCPtr, entryIndex, depth);
    return ret;
  }

  public double GetThreadProfileDepth(int entryIndex, bool bAsPartUnits) {
    double ret = APIPINVOKE.GC_LatheThreadingData_GetThreadProfileDepth__SWIG_0(swigCPtr, entryIndex, bAsPartUnits);
    return ret;
  }

  public double GetThreadProfileDepth(int entryIndex) {
    double ret = APIPINVOKE.GC_LatheThreadingData_GetThreadProfileDepth__SWIG_1(swigCPtr, entryIndex);
    return ret;
  }

  public bool SetFeedDireCode(int entryIndex, gc_teFeedDireCode feedDireCode) {
    bool ret = APIPINVOKE.GC_LatheThreadingData_SetFeedDireCode(swigCPtr, entryIndex, (int)feedDireCode);
    return ret;
  }

  public gc_teFeedDireCode GetFeedDireCode(int entryIndex) {
    gc_teFeedDireCode ret = (gc_teFeedDireCode)APIPINVOKE.GC_LatheThreadingData_GetFeedDireCode(swigCPtr, entryIndex);
    return ret;
  }

  /// <summary>
  /// Paired with SetLastCutDepth, which takes the depth itself; this call passes only the flag.
  /// </summary>
  public bool SetDoLastCutDepth(int entryIndex, bool doLastCut) {
    bool ret = APIPINVOKE.GC_LatheThreadingData_SetDoLastCutDepth(swigCPtr, entryIndex, doLastCut);
    return ret;
  }

  public bool GetDoLastCutDepth(int entryIndex) {
    bool ret = APIPINVOKE.GC_LatheThreadingData_GetDoLastCutDepth(swigCPtr, entryIndex);
    return ret;
  }

  public bool SetLastCutDepth(int entryIndex, double depth) {
    bool ret = APIPINVOKE.GC_LatheThreadingData_SetLastCutDepth(swigCPtr, entryIndex, depth);
    return ret;
  }

  public double GetLastCutDepth(int entryIndex, bool bAsPartUnits) {
    double ret = APIPINVOKE.GC_LatheThreadingData_GetLastCutDepth__SWIG_0(swigCPtr, entryIndex, bAsPartUnits);
    return ret;
  }

  public double GetLastCutDepth(int entryIndex) {
    double ret = APIPINVOKE.GC_LatheThreadingData_GetLastCutDepth__SWIG_1(swigCPtr, entryIndex);
    return ret;
  }

  /// <summary>
  /// Passes val and the flag to native code, which returns the scaled value; it takes no entry
  /// index.
  /// </summary>
  public double ScaleValue(double val, bool bAsPartUnits) {
    double ret = APIPINVOKE.GC_LatheThreadingData_ScaleValue(swigCPtr, val, bAsPartUnits);
    return ret;
  }

  /// <summary>
  /// Returns the units as a gc_teToolUnits cast from the native result.
  /// </summary>
  public gc_teToolUnits GetUnits() {
    gc_teToolUnits ret = (gc_teToolUnits)APIPINVOKE.GC_LatheThreadingData_GetUnits(swigCPtr);
    return ret;
  }

}
}
