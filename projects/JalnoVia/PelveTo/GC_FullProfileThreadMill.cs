/*
 * Wraps a native full profile thread mill tool, forwarding profile creation, thread style, pitch,
 * TPI, draft angle and tooth count to APIPINVOKE with its stored handle. The thread style crosses
 * the native boundary as the integer position of the nested enum and is cast back on return.
 * Getters and setters for the same value go to separate native functions, so state is held only on
 * the native side. Public construction owns the native object, which Dispose frees once before
 * zeroing the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace JalnoVia.PelveTo {
  public class GC_FullProfileThreadMill : GC_MillTool {
    private HandleRef swigCPtr;

    /// <summary>
    /// The base class keeps the upcast pointer, and this field keeps cPtr for this level's calls.
    /// </summary>
    internal GC_FullProfileThreadMill(IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_FullProfileThreadMill_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(GC_FullProfileThreadMill obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Clearing the ownership flag before the delete stops a second Dispose from freeing again; the
    /// handle is zeroed and base.Dispose runs in every case.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            APIPINVOKE.delete_GC_FullProfileThreadMill(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Members take implicit values from 0 in declaration order, so gc_eUN is 0 and gc_eBSP is 5;
    /// reordering or inserting members changes the integers exchanged with native code.
    /// </summary>
    public enum gc_eFullMillThreadStyle {
      gc_eUN,
      gc_eUNJ,
      gc_eISO,
      gc_eNPT,
      gc_eWhitworth55,
      gc_eBSP
    }

    public GC_FullProfileThreadMill() : this(APIPINVOKE.new_GC_FullProfileThreadMill(), true) {
    }

    public override void CreateProfile(IntPtr path) {
      APIPINVOKE.GC_FullProfileThreadMill_CreateProfile(swigCPtr, path);
    }

    public override void PreserveData(GC_LantalinTool ptr) {
      APIPINVOKE.GC_FullProfileThreadMill_PreserveData(swigCPtr, GC_LantalinTool.getCPtr(ptr));
    }

    public override gc_teToolTypes GetObjectType() {
      gc_teToolTypes ret = (gc_teToolTypes)APIPINVOKE.GC_FullProfileThreadMill_GetObjectType(swigCPtr);
      return ret;
    }

    public override IntPtr GetTypePtr() {
      IntPtr ret = APIPINVOKE.GC_FullProfileThreadMill_GetTypePtr(swigCPtr);
      return ret;
    }

    /// <summary>
    /// The native result is cast to the enum without a range check, so a value outside 0 to 5
    /// becomes an unnamed enum value rather than an error.
    /// </summary>
    public virtual GC_FullProfileThreadMill.gc_eFullMillThreadStyle GetThreadStyle() {
      GC_FullProfileThreadMill.gc_eFullMillThreadStyle ret = (GC_FullProfileThreadMill.gc_eFullMillThreadStyle)APIPINVOKE.GC_FullProfileThreadMill_GetThreadStyle(swigCPtr);
      return ret;
    }

    /// <summary>
    /// The enum is sent as its integer, for example gc_eNPT as 3.
    /// </summary>
    public virtual void SetThreadStyle(GC_FullProfileThreadMill.gc_eFullMillThreadStyle style) {
      APIPINVOKE.GC_FullProfileThreadMill_SetThreadStyle(swigCPtr, (int)style);
    }

    public override bool SyncShankNFluteRad() {
      bool ret = APIPINVOKE.GC_FullProfileThreadMill_SyncShankNFluteRad(swigCPtr);
      return ret;
    }

    /// <summary>
    /// The flagged overload and the parameterless one call separate native functions; the default
    /// unit is set natively.
    /// </summary>
    public override double GetPitch(bool bAsPartUnits) {
      double ret = APIPINVOKE.GC_FullProfileThreadMill_GetPitch__SWIG_0(swigCPtr, bAsPartUnits);
      return ret;
    }

    public override double GetPitch() {
      double ret = APIPINVOKE.GC_FullProfileThreadMill_GetPitch__SWIG_1(swigCPtr);
      return ret;
    }

    public override void SetPitch(double pitch) {
      APIPINVOKE.GC_FullProfileThreadMill_SetPitch(swigCPtr, pitch);
    }

    /// <summary>
    /// TPI and pitch have their own native getters and setters here; any link between them is kept
    /// by native code.
    /// </summary>
    public override double GetTPI() {
      double ret = APIPINVOKE.GC_FullProfileThreadMill_GetTPI(swigCPtr);
      return ret;
    }

    public override void SetTPI(double tpi) {
      APIPINVOKE.GC_FullProfileThreadMill_SetTPI(swigCPtr, tpi);
    }

    public override double GetDraftAngle() {
      double ret = APIPINVOKE.GC_FullProfileThreadMill_GetDraftAngle(swigCPtr);
      return ret;
    }

    public override void SetDraftAngle(double angle) {
      APIPINVOKE.GC_FullProfileThreadMill_SetDraftAngle(swigCPtr, angle);
    }

    /// <summary>
    /// The tooth count goes through native code as a plain int without checks on this side.
    /// </summary>
    public virtual int GetNumTeeth() {
      int ret = APIPINVOKE.GC_FullProfileThreadMill_GetNumTeeth(swigCPtr);
      return ret;
    }

    public virtual void SetNumTeeth(int teeth) {
      APIPINVOKE.GC_FullProfileThreadMill_SetNumTeeth(swigCPtr, teeth);
    }

    public virtual bool IsTPIStyle() {
      bool ret = APIPINVOKE.GC_FullProfileThreadMill_IsTPIStyle(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Read once from native code during class initialization.
    /// </summary>
    public readonly static gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_FullProfileThreadMill_type_get();
  }
}
