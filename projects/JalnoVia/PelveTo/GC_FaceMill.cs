/*
 * Represents a face mill tool held as a native object. Each method passes the stored native handle
 * and its arguments to a matching APIPINVOKE entry point and returns that call's result unchanged.
 * The class keeps its own handle, while its base class is built from an upcast pointer, so both
 * levels refer to the same native object. Objects made through the public constructors own the
 * native memory and free it in Dispose, which leaves this class's handle zero afterwards.
 */
using System;
using System.Runtime.InteropServices;

namespace JalnoVia.PelveTo {
  public class GC_FaceMill : GC_EndMill {
    /// <summary>
    /// Native pointer for this level of the hierarchy; it is the first argument of every forwarding
    /// call below and is reset to zero in Dispose.
    /// </summary>
    private HandleRef swigCPtr;

    /// <summary>
    /// The base class receives the pointer returned by the upcast call, while this field keeps cPtr
    /// itself; cMemoryOwn decides whether Dispose deletes the native object.
    /// </summary>
    internal GC_FaceMill(IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_FaceMill_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Lets other wrappers pass this object to native calls; a null object yields a zero pointer
    /// instead of throwing.
    /// </summary>
    internal static HandleRef getCPtr(GC_FaceMill obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Under a lock on this instance, the inherited ownership flag is cleared before the delete
    /// call, so a second Dispose finds it false and does not delete again. The handle is zeroed
    /// whether or not this wrapper owned the memory, and base.Dispose runs in every case, even when
    /// the handle was already zero.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            APIPINVOKE.delete_GC_FaceMill(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Passing true makes this wrapper the owner, so Dispose frees the native tool.
    /// </summary>
    public GC_FaceMill() : this(APIPINVOKE.new_GC_FaceMill__SWIG_0(), true) {
    }

    /// <summary>
    /// The five values go to the native constructor in the order given, and the resulting object is
    /// owned by this wrapper.
    /// </summary>
    public GC_FaceMill(double rad, double len, double shank_rad, double tool_len, double btm_crn_rad) : this(APIPINVOKE.new_GC_FaceMill__SWIG_1(rad, len, shank_rad, tool_len, btm_crn_rad), true) {
    }

    public override void CreateProfile(IntPtr path) {
      APIPINVOKE.GC_FaceMill_CreateProfile(swigCPtr, path);
    }

    public override bool SupportOptions() {
      bool ret = APIPINVOKE.GC_FaceMill_SupportOptions(swigCPtr);
      return ret;
    }

    public override void CreateShankProfile(IntPtr path) {
      APIPINVOKE.GC_FaceMill_CreateShankProfile(swigCPtr, path);
    }

    public virtual void SetLeadAngle(double angle) {
      APIPINVOKE.GC_FaceMill_SetLeadAngle(swigCPtr, angle);
    }

    public virtual double GetLeadAngle() {
      double ret = APIPINVOKE.GC_FaceMill_GetLeadAngle(swigCPtr);
      return ret;
    }

    /// <summary>
    /// The bAsPartUnits overload and the parameterless one below call separate native entry points,
    /// so the unit choice of the parameterless form is decided on the native side.
    /// </summary>
    public virtual double GetNoseRad(bool bAsPartUnits) {
      double ret = APIPINVOKE.GC_FaceMill_GetNoseRad__SWIG_0(swigCPtr, bAsPartUnits);
      return ret;
    }

    public virtual double GetNoseRad() {
      double ret = APIPINVOKE.GC_FaceMill_GetNoseRad__SWIG_1(swigCPtr);
      return ret;
    }

    public virtual void SetNoseRad(double rad) {
      APIPINVOKE.GC_FaceMill_SetNoseRad(swigCPtr, rad);
    }

    public virtual void SetHeadRad(double rad) {
      APIPINVOKE.GC_FaceMill_SetHeadRad(swigCPtr, rad);
    }

    public virtual double GetHeadRad(bool bAsPartUnits) {
      double ret = APIPINVOKE.GC_FaceMill_GetHeadRad__SWIG_0(swigCPtr, bAsPartUnits);
      return ret;
    }

    public virtual double GetHeadRad() {
      double ret = APIPINVOKE.GC_FaceMill_GetHeadRad__SWIG_1(swigCPtr);
      return ret;
    }

    public override void SetRad(double rad) {
      APIPINVOKE.GC_FaceMill_SetRad(swigCPtr, rad);
    }

    public override double GetRad(bool bAsPartUnits) {
      double ret = APIPINVOKE.GC_FaceMill_GetRad__SWIG_0(swigCPtr, bAsPartUnits);
      return ret;
    }

    public override double GetRad() {
      double ret = APIPINVOKE.GC_FaceMill_GetRad__SWIG_1(swigCPtr);
      return ret;
    }

    public override void SetFluteLen(double len) {
      APIPINVOKE.GC_FaceMill_SetFluteLen(swigCPtr, len);
    }

    public override void SetCornerRad(double btm_corner_rad) {
      APIPINVOKE.GC_FaceMill_SetCornerRad(swigCPtr, btm_corner_rad);
    }

    public override double GetTipRad(bool bAsPartUnits) {
      double ret = APIPINVOKE.GC_FaceMill_GetTipRad__SWIG_0(swigCPtr, bAsPartUnits);
      return ret;
    }

    public override double GetTipRad() {
      double ret = APIPINVOKE.GC_FaceMill_GetTipRad__SWIG_1(swigCPtr);
      return ret;
    }

    public override void SetTipRad(double rad) {
      APIPINVOKE.GC_FaceMill_SetTipRad(swigCPtr, rad);
    }

    public virtual void SetHeadLen(double len) {
      APIPINVOKE.GC_FaceMill_SetHeadLen(swigCPtr, len);
    }

    public virtual double GetHeadLen(bool bAsPartUnits) {
      double ret = APIPINVOKE.GC_FaceMill_GetHeadLen__SWIG_0(swigCPtr, bAsPartUnits);
      return ret;
    }

    public virtual double GetHeadLen() {
      double ret = APIPINVOKE.GC_FaceMill_GetHeadLen__SWIG_1(swigCPtr);
      return ret;
    }

    public override gc_teToolTypes GetObjectType() {
      gc_teToolTypes ret = (gc_teToolTypes)APIPINVOKE.GC_FaceMill_GetObjectType(swigCPtr);
      return ret;
    }

    public override IntPtr GetTypePtr() {
      IntPtr ret = APIPINVOKE.GC_FaceMill_GetTypePtr(swigCPtr);
      return ret;
    }

    public override bool SyncShankNFluteRad() {
      bool ret = APIPINVOKE.GC_FaceMill_SyncShankNFluteRad(swigCPtr);
      return ret;
    }

    /// <summary>
    /// A null ptr reaches the native call as a zero pointer through GC_LantalinTool.getCPtr.
    /// </summary>
    public override void PreserveData(GC_LantalinTool ptr) {
      APIPINVOKE.GC_FaceMill_PreserveData(swigCPtr, GC_LantalinTool.getCPtr(ptr));
    }

    public override double GetRadAtVal(double depth) {
      double ret = APIPINVOKE.GC_FaceMill_GetRadAtVal(swigCPtr, depth);
      return ret;
    }

    /// <summary>
    /// Read once from the native side when the class is initialized and fixed afterwards, so it can
    /// be compared with GetObjectType results without further native calls.
    /// </summary>
    public readonly static gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_FaceMill_type_get();
  }
}
