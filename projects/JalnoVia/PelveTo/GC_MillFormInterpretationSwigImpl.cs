/*
 * Wraps a native object that implements only the mill form interpretation: form type, virtual
 * corner radius and the alternate profile. It owns its native object when swigCMemOwn is true and
 * frees it through Dispose or, failing that, the finalizer. Each call forwards the handle in
 * swigCPtr to APIPINVOKE.
 */
namespace JalnoVia.PelveTo {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public class GC_MillFormInterpretationSwigImpl : IDisposable, GC_MillFormInterpretation {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so subclasses can read and clear it within the single-delete pattern below.
  /// </summary>
  protected bool swigCMemOwn;

  internal GC_MillFormInterpretationSwigImpl(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GC_MillFormInterpretationSwigImpl obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GC_MillFormInterpretationSwigImpl() {
    // disposing is false here, but the native delete runs the same way, since this class holds no
    // managed resources.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose the finalizer is unnecessary, so it is taken off the finalization
    // queue.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Clearing the flag and then zeroing the handle inside the lock keeps a concurrent Dispose
    // from deleting twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_MillFormInterpretationSwigImpl(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  HandleRef GC_MillFormInterpretation.GetInterfaceCPtr() {
    return new HandleRef(this, APIPINVOKE.GC_MillFormInterpretationSwigImpl_GC_MillFormInterpretation_GetInterfaceCPtr(swigCPtr.Handle));
  }

  public virtual gc_teMillFormType GetMillFormType() {
    return (gc_teMillFormType)APIPINVOKE.GC_MillFormInterpretationSwigImpl_GetMillFormType(swigCPtr);
  }

  public virtual void SetMillFormType(gc_teMillFormType val) {
    APIPINVOKE.GC_MillFormInterpretationSwigImpl_SetMillFormType(swigCPtr, (int)val);
  }

  public virtual double GetVirtualCornerRad(bool bAsPartUnits) {
    return APIPINVOKE.GC_MillFormInterpretationSwigImpl_GetVirtualCornerRad__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual double GetVirtualCornerRad() {
    return APIPINVOKE.GC_MillFormInterpretationSwigImpl_GetVirtualCornerRad__SWIG_1(swigCPtr);
  }

  public virtual void SetVirtualCornerRad(double val) {
    APIPINVOKE.GC_MillFormInterpretationSwigImpl_SetVirtualCornerRad(swigCPtr, val);
  }

  public virtual void CreateAlternateProfile(IntPtr path) {
    APIPINVOKE.GC_MillFormInterpretationSwigImpl_CreateAlternateProfile(swigCPtr, path);
  }
}

}
