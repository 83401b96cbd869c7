/*
 * Wraps a native round-over milling tool so managed code can read and set its dimensions, build
 * its profiles and copy data between tools. Every member forwards to a matching APIPINVOKE entry
 * point using the handle in swigCPtr, and nothing is computed or cached on the managed side. The
 * base part of the wrapper is built on an upcast pointer, while this class keeps the underived
 * pointer for its own calls. Dispose deletes the native object only while this wrapper still owns
 * it.
 */
namespace JalnoVia.PelveTo {

public class GC_RoundOver : GC_MillTool {
  /// <summary>
  /// Handle to the native object as this derived type. Because the HandleRef names this wrapper as
  /// its owner, the wrapper cannot be collected while a native call that uses the handle is still
  /// running. Dispose resets it to a zero handle.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether disposing this wrapper deletes the native object. The base
  /// constructor receives the pointer after GC_RoundOver_SWIGUpcast converts it, so base calls and
  /// the calls in this class each get the pointer form they expect.
  /// </summary>
  internal GC_RoundOver(global::System.IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_RoundOver_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps a null wrapper to a zero handle instead of throwing, so callers can pass null through to
  /// native code.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(GC_RoundOver obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock serializes disposal on this instance. The ownership flag is cleared before the native
  /// delete, so a second call cannot delete the same object twice. The handle is zeroed even when
  /// the object is not owned, and base.Dispose runs in every case.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_RoundOver(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native object and passes true, so this wrapper owns it and disposing it deletes
  /// the object.
  /// </summary>
  public GC_RoundOver() : this(APIPINVOKE.new_GC_RoundOver(), true) {
  }

  /// <summary>
  /// Read once from native code when the class is initialized. The int is cast to gc_teToolTypes
  /// without a range check.
  /// </summary>
  public static readonly gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_RoundOver_type_get();
  public override bool SupportOptions() {
    return APIPINVOKE.GC_RoundOver_SupportOptions(swigCPtr);
  }

  /// <summary>
  /// path is an unmanaged pointer passed through unchanged. This side neither checks it for zero
  /// nor takes ownership of it.
  /// </summary>
  public override void CreateProfile(global::System.IntPtr path) {
    APIPINVOKE.GC_RoundOver_CreateProfile(swigCPtr, path);
  }

  /// <summary>
  /// getCPtr turns a null ptr into a zero handle, so null reaches native code rather than failing
  /// here.
  /// </summary>
  public override void PreserveData(GC_LantalinTool ptr) {
    APIPINVOKE.GC_RoundOver_PreserveData(swigCPtr, GC_LantalinTool.getCPtr(ptr));
  }

  /// <summary>
  /// The overloads with and without bAsPartUnits call separate native entry points, and no unit
  /// conversion is done in managed code. The same pairing holds for every getter below.
  /// </summary>
  public override double GetFluteRad(bool bAsPartUnits) {
    return APIPINVOKE.GC_RoundOver_GetFluteRad__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public override double GetFluteRad() {
    return APIPINVOKE.GC_RoundOver_GetFluteRad__SWIG_1(swigCPtr);
  }

  public override double GetFluteLen(bool bAsPartUnits) {
    return APIPINVOKE.GC_RoundOver_GetFluteLen__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public override double GetFluteLen() {
    return APIPINVOKE.GC_RoundOver_GetFluteLen__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// The value goes to native code exactly as given; no range check is made here, and the same
  /// holds for the other setters.
  /// </summary>
  public override void SetFluteRad(double rad) {
    APIPINVOKE.GC_RoundOver_SetFluteRad(swigCPtr, rad);
  }

  public override void SetFluteLen(double len) {
    APIPINVOKE.GC_RoundOver_SetFluteLen(swigCPtr, len);
  }

  /// <summary>
  /// Declared virtual rather than override, so the inner corner, tip-to-corner, pilot and body
  /// members start new virtual slots at this class.
  /// </summary>
  public virtual double GetInnerCornerRad(bool bAsPartUnits) {
    double ret = APIPINVOKE.GC_RoundOver_GetInnerCornerRad__SWIG_0(swigCPtr, bAsPartUnits);
    return ret;
  }

  public virtual double GetInnerCornerRad() {
    double ret = APIPINVOKE.GC_RoundOver_GetInnerCornerRad__SWIG_1(swigCPtr);
    return ret;
  }

  public virtual void SetInnerCornerRad(double rad) {
    APIPINVOKE.GC_RoundOver_SetInnerCornerRad(swigCPtr, rad);
  }

  public override double GetLen(bool bAsPartUnits) {
    return APIPINVOKE.GC_RoundOver_GetLen__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public override double GetLen() {
    return APIPINVOKE.GC_RoundOver_GetLen__SWIG_1(swigCPtr);
  }

  public override void SetLen(double len) {
    APIPINVOKE.GC_RoundOver_SetLen(swigCPtr, len);
  }

  public virtual double GetTipToCornerRadLen(bool bAsPartUnits) {
    return APIPINVOKE.GC_RoundOver_GetTipToCornerRadLen__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual double GetTipToCornerRadLen() {
    return APIPINVOKE.GC_RoundOver_GetTipToCornerRadLen__SWIG_1(swigCPtr);
  }

  public virtual void SetTipToCornerRadLen(double len) {
    APIPINVOKE.GC_RoundOver_SetTipToCornerRadLen(swigCPtr, len);
  }

  public virtual double GetPilotRad(bool bAsPartUnits) {
    double ret = APIPINVOKE.GC_RoundOver_GetPilotRad__SWIG_0(swigCPtr, bAsPartUnits);
    return ret;
  }

  public virtual double GetPilotRad() {
    double ret = APIPINVOKE.GC_RoundOver_GetPilotRad__SWIG_1(swigCPtr);
    return ret;
  }

  public virtual void SetPilotRad(double rad) {
    APIPINVOKE.GC_RoundOver_SetPilotRad(swigCPtr, rad);
  }

  public virtual void SetBodyLen(double len) {
    APIPINVOKE.GC_RoundOver_SetBodyLen(swigCPtr, len);
  }

  public virtual double GetBodyLen(bool bAsPartUnits) {
    return APIPINVOKE.GC_RoundOver_GetBodyLen__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual double GetBodyLen() {
    return APIPINVOKE.GC_RoundOver_GetBodyLen__SWIG_1(swigCPtr);
  }

  public virtual void SetBodyRad(double rad) {
    APIPINVOKE.GC_RoundOver_SetBodyRad(swigCPtr, rad);
  }

  public virtual double GetBodyRad(bool bAsPartUnits) {
    double ret = APIPINVOKE.GC_RoundOver_GetBodyRad__SWIG_0(swigCPtr, bAsPartUnits);
    return ret;
  }

  public virtual double GetBodyRad() {
    double ret = APIPINVOKE.GC_RoundOver_GetBodyRad__SWIG_1(swigCPtr);
    return ret;
  }

  public override double GetTopCornerRad(bool bAsPartUnits) {
    double ret = APIPINVOKE.GC_RoundOver_GetTopCornerRad__SWIG_0(swigCPtr, bAsPartUnits);
    return ret;
  }

  public override double GetTopCornerRad() {
    double ret = APIPINVOKE.GC_RoundOver_GetTopCornerRad__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The native type code is cast to the enum unchecked.
  /// </summary>
  public override gc_teToolTypes GetObjectType() {
    return (gc_teToolTypes)APIPINVOKE.GC_RoundOver_GetObjectType(swigCPtr);
  }

  public override global::System.IntPtr GetTypePtr() {
    global::System.IntPtr ret = APIPINVOKE.GC_RoundOver_GetTypePtr(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns the native result unchanged.
  /// </summary>
  public override bool SyncShankNFluteRad() {
    return APIPINVOKE.GC_RoundOver_SyncShankNFluteRad(swigCPtr);
  }

  public override void CreateShankProfile(global::System.IntPtr path) {
    APIPINVOKE.GC_RoundOver_CreateShankProfile(swigCPtr, path);
  }

  /// <summary>
  /// val is marshalled to native code as an input string, and nothing is returned to the caller.
  /// </summary>
  public override void GetTileString(string val) {
    APIPINVOKE.GC_RoundOver_GetTileString(swigCPtr, val);
  }

}

}
