/*
 * Wraps a native cutting-data object behind a managed handle and forwards every call through
 * APIPINVOKE with the stored pointer. The constructor records the pointer and whether this wrapper
 * owns the native memory. Dispose or the finalizer releases that memory through
 * delete_GC_CuttingData, and only when the wrapper owns it. Entries are addressed by integer
 * index: AddEntry(name) returns an index, GetEntryIndex maps a name back to one, and the setters
 * and getters read or write one field of that entry. Each call that passes a string checks for a
 * pending native exception afterwards and rethrows it in managed code.
 */
namespace JalnoVia.PelveTo;

using System;
using System.Runtime.InteropServices;

public class GC_CuttingData : IDisposable {
  /// <summary>
  /// The native pointer paired with this wrapper, so the wrapper stays reachable until a P/Invoke
  /// call that uses it has returned; it is reset to a zero handle on disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; it is cleared before the delete, so a
  /// second Dispose cannot free the object again.
  /// </summary>
  protected bool swigCMemOwn;

  internal GC_CuttingData(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GC_CuttingData obj) {
    // A null wrapper maps to a zero handle, so passing null to a native call sends a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GC_CuttingData() {
    // The finalizer path releases owned native memory if Dispose was never called.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After explicit disposal the finalizer has nothing left to free, so it is suppressed.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the instance keeps an explicit Dispose and the finalizer from releasing the
    // handle at the same time.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_CuttingData(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls do nothing, whether or not the object was
        // owned.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates a new native object and takes ownership of it, so disposing this wrapper deletes it.
  /// </summary>
  public GC_CuttingData() : this(APIPINVOKE.new_GC_CuttingData(), true) {
  }

  public virtual gc_teCuttingDataType GetObjectType() {
    return (gc_teCuttingDataType)APIPINVOKE.GC_CuttingData_GetObjectType(swigCPtr);
  }

  public virtual void PreserveData(GC_CuttingData ptr) {
    APIPINVOKE.GC_CuttingData_PreserveData(swigCPtr, GC_CuttingData.getCPtr(ptr));
  }

  public virtual int AddEntry(string name) {
    int ret = APIPINVOKE.GC_CuttingData_AddEntry__SWIG_0(swigCPtr, name);
    // Native errors are stored as a pending exception rather than thrown across the boundary; this
    // check raises it before the returned index is used.
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This non-virtual overload sets the name and all four numeric fields in one native call and
  /// returns a bool, unlike the single-argument overload, which returns an index.
  /// </summary>
  public bool AddEntry(string name, double speed, double feedrate, double width, double depth) {
    bool ret = APIPINVOKE.GC_CuttingData_AddEntry__SWIG_1(swigCPtr, name, speed, feedrate, width, depth);
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool RemoveEntry(int entryIndex) {
    return APIPINVOKE.GC_CuttingData_RemoveEntry(swigCPtr, entryIndex);
  }

  public int GetEntryIndex(string name) {
    int ret = APIPINVOKE.GC_CuttingData_GetEntryIndex(swigCPtr, name);
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetName(int entryIndex, string name) {
    bool ret = APIPINVOKE.GC_CuttingData_SetName(swigCPtr, entryIndex, name);
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetName(int entryIndex) {
    return APIPINVOKE.GC_CuttingData_GetName(swigCPtr, entryIndex);
  }

  public virtual bool SetSpeed(int entryIndex, double speed) {
    return APIPINVOKE.GC_CuttingData_SetSpeed(swigCPtr, entryIndex, speed);
  }

  public virtual double GetSpeed(int entryIndex) {
    return APIPINVOKE.GC_CuttingData_GetSpeed(swigCPtr, entryIndex);
  }

  public virtual bool SetFeedrate(int entryIndex, double feedrate) {
    return APIPINVOKE.GC_CuttingData_SetFeedrate(swigCPtr, entryIndex, feedrate);
  }

  public virtual double GetFeedrate(int entryIndex) {
    return APIPINVOKE.GC_CuttingData_GetFeedrate(swigCPtr, entryIndex);
  }

  public virtual bool SetCutWidth(int entryIndex, double width) {
    return APIPINVOKE.GC_CuttingData_SetCutWidth(swigCPtr, entryIndex, width);
  }

  public virtual double GetCutWidth(int entryIndex) {
    return APIPINVOKE.GC_CuttingData_GetCutWidth(swigCPtr, entryIndex);
  }

  public virtual bool SetCutDepth(int entryIndex, double depth) {
    return APIPINVOKE.GC_CuttingData_SetCutDepth(swigCPtr, entryIndex, depth);
  }

  public virtual double GetCutDepth(int entryIndex) {
    return APIPINVOKE.GC_CuttingData_GetCutDepth(swigCPtr, entryIndex);
  }

  public uint GetNumCuttingDataEntries() {
    return APIPINVOKE.GC_CuttingData_GetNumCuttingDataEntries(swigCPtr);
  }

  /// <summary>
  /// The type tag is read once from native code when the class is first initialized.
  /// </summary>
  public readonly static gc_teCuttingDataType type = (gc_teCuttingDataType)APIPINVOKE.GC_CuttingData_type_get();
}
