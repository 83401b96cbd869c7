/*
 * Wraps a native center-drill tool so managed code can read and set its pilot, shoulder, bell,
 * form-radius and draft-angle values. Each member passes the stored native handle and its
 * arguments to a matching APIPINVOKE function and returns that result unchanged; nothing is
 * computed in C#. The handle is set once by the internal constructor and zeroed by Dispose, after
 * which calls pass a zero pointer. Ownership of the native memory follows the swigCMemOwn flag
 * shared with the base classes.
 */
using System;
using System.Runtime.InteropServices;

namespace JalnoVia.PelveTo {

public class GC_CenterDrill : GC_Drill {
  /// <summary>
  /// Native pointer for this class; base classes hold their own pointer from the upcast. HandleRef
  /// keeps this wrapper alive while a native call that uses it is running.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted by GC_CenterDrill_SWIGUpcast, while this class keeps the
  /// unconverted one, so each level talks to native code through the pointer it expects.
  /// </summary>
  internal GC_CenterDrill(IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_CenterDrill_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GC_CenterDrill obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of the
    // call throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock keeps two Dispose calls on one instance from both reaching the delete; a later call
    // finds the handle zero and goes straight to base.Dispose.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Clearing the shared flag before the delete means base.Dispose sees false and does not
          // free the object a second time.
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_CenterDrill(swigCPtr);
        }
        // The handle is zeroed even when this wrapper did not own the object, so a borrowed
        // wrapper also detaches.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Sent to native code as its int value: in declared order gc_CDrill_A is 0, gc_CDrill_B is 1 and
  /// gc_CDrill_R is 2, so reordering or inserting members changes what the native side receives.
  /// </summary>
  public enum gc_teCDrillType {
    gc_CDrill_A,
    gc_CDrill_B,
    gc_CDrill_R };

  /// <summary>
  /// Creates a new native object and owns it, so Dispose deletes it.
  /// </summary>
  public GC_CenterDrill() : this(APIPINVOKE.new_GC_CenterDrill(), true) {
  }

  /// <summary>
  /// Each getter taking bAsPartUnits has a parameterless twin bound to a separate native entry
  /// point rather than a C# default, so what the short form returns is decided natively.
  /// </summary>
  public virtual double GetPilotRad(bool bAsPartUnits) {
    return APIPINVOKE.GC_CenterDrill_GetPilotRad__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual double GetPilotRad() {
    return APIPINVOKE.GC_CenterDrill_GetPilotRad__SWIG_1(swigCPtr);
  }

  public virtual void SetPilotRad(double rad) {
    APIPINVOKE.GC_CenterDrill_SetPilotRad(swigCPtr, rad);
  }

  public virtual double GetPilotLen(bool bAsPartUnits) {
    return APIPINVOKE.GC_CenterDrill_GetPilotLen__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual double GetPilotLen() {
    return APIPINVOKE.GC_CenterDrill_GetPilotLen__SWIG_1(swigCPtr);
  }

  public virtual void SetPilotLen(double len) {
    APIPINVOKE.GC_CenterDrill_SetPilotLen(swigCPtr, len);
  }

  public virtual double GetShoulderRad(bool bAsPartUnits) {
    return APIPINVOKE.GC_CenterDrill_GetShoulderRad__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual double GetShoulderRad() {
    return APIPINVOKE.GC_CenterDrill_GetShoulderRad__SWIG_1(swigCPtr);
  }

  public virtual void SetShoulderRad(double rad) {
    APIPINVOKE.GC_CenterDrill_SetShoulderRad(swigCPtr, rad);
  }

  public override void CreateProfile(IntPtr path) {
    APIPINVOKE.GC_CenterDrill_CreateProfile(swigCPtr, path);
  }

  public override void PreserveData(GC_LantalinTool ptr) {
    APIPINVOKE.GC_CenterDrill_PreserveData(swigCPtr, GC_LantalinTool.getCPtr(ptr));
  }

  public virtual double GetFormRRadH() {
    return APIPINVOKE.GC_CenterDrill_GetFormRRadH(swigCPtr);
  }

  public virtual double GetFormRRadV() {
    return APIPINVOKE.GC_CenterDrill_GetFormRRadV(swigCPtr);
  }

  public override double GetFluteLen(bool bAsPartUnits) {
    return APIPINVOKE.GC_CenterDrill_GetFluteLen__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public override double GetFluteLen() {
    return APIPINVOKE.GC_CenterDrill_GetFluteLen__SWIG_1(swigCPtr);
  }

  public override void SetFluteLen(double len) {
    APIPINVOKE.GC_CenterDrill_SetFluteLen(swigCPtr, len);
  }

  public virtual void ChangeShankType(gc_teShankType eNewType) {
    // The shank type is sent as its underlying int, so the enum must match the native values.
    APIPINVOKE.GC_CenterDrill_ChangeShankType(swigCPtr, (int)eNewType);
  }

  public override double GetRad(bool bAsPartUnits) {
    return APIPINVOKE.GC_CenterDrill_GetRad__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public override double GetRad() {
    return APIPINVOKE.GC_CenterDrill_GetRad__SWIG_1(swigCPtr);
  }

  public override void SetRad(double rad) {
    APIPINVOKE.GC_CenterDrill_SetRad(swigCPtr, rad);
  }

  public override double GetDraftAngle() {
    return APIPINVOKE.GC_CenterDrill_GetDraftAngle(swigCPtr);
  }

  public override void SetDraftAngle(double angle) {
    APIPINVOKE.GC_CenterDrill_SetDraftAngle(swigCPtr, angle);
  }

  public override double GetRadAtVal(double depth) {
    return APIPINVOKE.GC_CenterDrill_GetRadAtVal(swigCPtr, depth);
  }

  public override bool SupportOptions() {
    return APIPINVOKE.GC_CenterDrill_SupportOptions(swigCPtr);
  }

  public override gc_teToolTypes GetObjectType() {
    return (gc_teToolTypes)APIPINVOKE.GC_CenterDrill_GetObjectType(swigCPtr);
  }

  public override IntPtr GetTypePtr() {
    return APIPINVOKE.GC_CenterDrill_GetTypePtr(swigCPtr);
  }

  public override void GetTileString(string val) {
    APIPINVOKE.GC_CenterDrill_GetTileString(swigCPtr, val);
  }

  public override bool SyncShankNFluteRad() {
    return APIPINVOKE.GC_CenterDrill_SyncShankNFluteRad(swigCPtr);
  }

  public virtual double GetFormRRad(bool bAsPartUnits) {
    return APIPINVOKE.GC_CenterDrill_GetFormRRad__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual double GetFormRRad() {
    return APIPINVOKE.GC_CenterDrill_GetFormRRad__SWIG_1(swigCPtr);
  }

  public virtual void SetFormRRad(double rad) {
    APIPINVOKE.GC_CenterDrill_SetFormRRad(swigCPtr, rad);
  }

  public virtual GC_CenterDrill.gc_teCDrillType GetFormType() {
    // The native int is cast straight back; a value outside 0 to 2 gives an unnamed enum value,
    // not an error.
    return (GC_CenterDrill.gc_teCDrillType)APIPINVOKE.GC_CenterDrill_GetFormType(swigCPtr);
  }

  public virtual void SetFormType(GC_CenterDrill.gc_teCDrillType e_type) {
    APIPINVOKE.GC_CenterDrill_SetFormType(swigCPtr, (int)e_type);
  }

  public virtual double GetBSecondaryDraftAngle() {
    return APIPINVOKE.GC_CenterDrill_GetBSecondaryDraftAngle(swigCPtr);
  }

  public virtual void SetBSecondaryDraftAngle(double angle) {
    APIPINVOKE.GC_CenterDrill_SetBSecondaryDraftAngle(swigCPtr, angle);
  }

  public virtual double GetBellDiameter(bool bAsPartUnits) {
    return APIPINVOKE.GC_CenterDrill_GetBellDiameter__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual double GetBellDiameter() {
    return APIPINVOKE.GC_CenterDrill_GetBellDiameter__SWIG_1(swigCPtr);
  }

  public virtual void SetBellDiameter(double diameter) {
    APIPINVOKE.GC_CenterDrill_SetBellDiameter(swigCPtr, diameter);
  }

  public virtual double GetADraftAngle() {
    return APIPINVOKE.GC_CenterDrill_GetADraftAngle(swigCPtr);
  }

  public virtual void SetADraftAngle(double angle) {
    APIPINVOKE.GC_CenterDrill_SetADraftAngle(swigCPtr, angle);
  }

  public virtual double GetBDraftAngle() {
    return APIPINVOKE.GC_CenterDrill_GetBDraftAngle(swigCPtr);
  }

  public virtual void SetBDraftAngle(double angle) {
    APIPINVOKE.GC_CenterDrill_SetBDraftAngle(swigCPtr, angle);
  }

  public virtual double GetRTipLength(double tip_angle, bool bAsPartUnits) {
    return APIPINVOKE.GC_CenterDrill_GetRTipLength__SWIG_0(swigCPtr, tip_angle, bAsPartUnits);
  }

  public virtual double GetRTipLength(double tip_angle) {
    return APIPINVOKE.GC_CenterDrill_GetRTipLength__SWIG_1(swigCPtr, tip_angle);
  }

  /// <summary>
  /// Read from native code once at static initialization, so the native library must be loadable
  /// when the class is first touched.
  /// </summary>
  public static readonly gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_CenterDrill_type_get();
}

}
