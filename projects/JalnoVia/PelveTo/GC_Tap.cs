/*
 * Wraps a native tap derived from GC_Drill. It overrides pitch, threads-per-inch, feedrate and
 * cutting-data calls and adds non-cutting length and tip-radius members, each forwarded through
 * swigCPtr. The cutting-data calls check for an exception that native code left pending and
 * rethrow it in managed code. The public constructor creates an owned native object, and Dispose
 * deletes it at most once.
 */
namespace JalnoVia.PelveTo {

public class GC_Tap : GC_Drill {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  internal GC_Tap(global::System.IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_Tap_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(GC_Tap obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The flag is cleared before the delete so a second Dispose cannot free the object again.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_Tap(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public GC_Tap() : this(APIPINVOKE.new_GC_Tap(), true) {
  }

  public static readonly gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_Tap_type_get();
  public override void CreateProfile(global::System.IntPtr path) {
    APIPINVOKE.GC_Tap_CreateProfile(swigCPtr, path);
  }

  public override void PreserveData(GC_LantalinTool ptr) {
    APIPINVOKE.GC_Tap_PreserveData(swigCPtr, GC_LantalinTool.getCPtr(ptr));
  }

  /// <summary>
  /// pitch and tpi go to separate native setters. Any link between the two values is kept in native
  /// code, not here.
  /// </summary>
  public override void SetPitch(double pitch) {
    APIPINVOKE.GC_Tap_SetPitch(swigCPtr, pitch);
  }

  public override double GetPitch(bool bAsPartUnits) {
    double ret = APIPINVOKE.GC_Tap_GetPitch__SWIG_0(swigCPtr, bAsPartUnits);
    return ret;
  }

  public override double GetPitch() {
    double ret = APIPINVOKE.GC_Tap_GetPitch__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// tpi is passed unchecked.
  /// </summary>
  public override void SetTPI(double tpi) {
    APIPINVOKE.GC_Tap_SetTPI(swigCPtr, tpi);
  }

  public override double GetTPI() {
    double ret = APIPINVOKE.GC_Tap_GetTPI(swigCPtr);
    return ret;
  }

  /// <summary>
  /// These are new virtual members. The overloads with and without bAsPartUnits call different
  /// native entry points.
  /// </summary>
  public virtual double GetNonCuttingLen(bool bAsPartUnits) {
    double ret = APIPINVOKE.GC_Tap_GetNonCuttingLen__SWIG_0(swigCPtr, bAsPartUnits);
    return ret;
  }

  public virtual double GetNonCuttingLen() {
    double ret = APIPINVOKE.GC_Tap_GetNonCuttingLen__SWIG_1(swigCPtr);
    return ret;
  }

  public virtual void SetNonCuttingLen(double len) {
    APIPINVOKE.GC_Tap_SetNonCuttingLen(swigCPtr, len);
  }

  public virtual double GetNonCuttingTipRad(bool bAsPartUnits) {
    double ret = APIPINVOKE.GC_Tap_GetNonCuttingTipRad__SWIG_0(swigCPtr, bAsPartUnits);
    return ret;
  }

  public virtual double GetNonCuttingTipRad() {
    double ret = APIPINVOKE.GC_Tap_GetNonCuttingTipRad__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The name is marshalled to native code and the int result comes back unchanged. If native code
  /// recorded an error, it is rethrown here, and the result is discarded.
  /// </summary>
  public override int AddCuttingDataEntry(string name) {
    int ret = APIPINVOKE.GC_Tap_AddCuttingDataEntry__SWIG_0(swigCPtr, name);
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The bool result is returned only when no native exception is pending.
  /// </summary>
  public override bool AddCuttingDataEntry(string name, double cuttingSpeed, double feedrate, bool isPerTooth) {
    bool ret = APIPINVOKE.GC_Tap_AddCuttingDataEntry__SWIG_1(swigCPtr, name, cuttingSpeed, feedrate, isPerTooth);
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload has no feedrate or isPerTooth and is new at this class, not an override. Like
  /// the others, it rethrows a pending native error.
  /// </summary>
  public virtual bool AddCuttingDataEntry(string name, double cuttingSpeed) {
    bool ret = APIPINVOKE.GC_Tap_AddCuttingDataEntry__SWIG_2(swigCPtr, name, cuttingSpeed);
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// entryIndex is not range-checked on the managed side, and no pending-exception check follows
  /// this call.
  /// </summary>
  public override void SetFeedrate(int entryIndex, double feedrate, bool isPerTooth) {
    APIPINVOKE.GC_Tap_SetFeedrate(swigCPtr, entryIndex, feedrate, isPerTooth);
  }

  /// <summary>
  /// All three arguments are forwarded unchanged, and the native value is returned as is.
  /// </summary>
  public override double GetFeedrate(int entryIndex, bool isPerTooth, bool bAsPartUnits) {
    double ret = APIPINVOKE.GC_Tap_GetFeedrate(swigCPtr, entryIndex, isPerTooth, bAsPartUnits);
    return ret;
  }

  public override gc_teToolTypes GetObjectType() {
    return (gc_teToolTypes)APIPINVOKE.GC_Tap_GetObjectType(swigCPtr);
  }

  public override global::System.IntPtr GetTypePtr() {
    global::System.IntPtr ret = APIPINVOKE.GC_Tap_GetTypePtr(swigCPtr);
    return ret;
  }

}

}
