/*
 * Wraps a native record with a version number, a model kind, a name with a flag beside it, laser
 * power, hopper count and three option integers. Every property reads or writes the native field
 * through APIPINVOKE on each access. Values are never cached, so native changes show up on the
 * next read. Two constructors create an owned native object, either default or copied from another
 * instance.
 */
namespace JalnoVia.MDD {

using System;
using System.Runtime.InteropServices;

public class CAdditiveToolModel : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CAdditiveToolModel(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls; a null object becomes a zero handle
  /// instead of throwing.
  /// </summary>
  internal static HandleRef getCPtr(CAdditiveToolModel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CAdditiveToolModel() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_CAdditiveToolModel(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public int iVersion {
    set {
      APIPINVOKE.CAdditiveToolModel_iVersion_set(swigCPtr, value);
    } 
    get {
      return APIPINVOKE.CAdditiveToolModel_iVersion_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The enum crosses the native boundary as an int. A native value outside teAdditiveToolModel's
  /// named members still comes back as that unnamed enum value instead of failing.
  /// </summary>
  public teAdditiveToolModel eModel {
    set {
      APIPINVOKE.CAdditiveToolModel_eModel_set(swigCPtr, (int)value);
    } 
    get {
      return (teAdditiveToolModel)APIPINVOKE.CAdditiveToolModel_eModel_get(swigCPtr);
    } 
  }

  public bool bName {
    set {
      APIPINVOKE.CAdditiveToolModel_bName_set(swigCPtr, value);
    } 
    get {
      return APIPINVOKE.CAdditiveToolModel_bName_get(swigCPtr);
    } 
  }

  public string szName {
    set {
      APIPINVOKE.CAdditiveToolModel_szName_set(swigCPtr, value);
    } 
    get {
      string ret = APIPINVOKE.CAdditiveToolModel_szName_get(swigCPtr);
      return ret;
    } 
  }

  public int iLaserPower {
    set {
      APIPINVOKE.CAdditiveToolModel_iLaserPower_set(swigCPtr, value);
    } 
    get {
      return APIPINVOKE.CAdditiveToolModel_iLaserPower_get(swigCPtr);
    } 
  }

  public int iNumHoppers {
    set {
      APIPINVOKE.CAdditiveToolModel_iNumHoppers_set(swigCPtr, value);
    } 
    get {
      return APIPINVOKE.CAdditiveToolModel_iNumHoppers_get(swigCPtr);
    } 
  }

  public int iOption1 {
    set {
      APIPINVOKE.CAdditiveToolModel_iOption1_set(swigCPtr, value);
    } 
    get {
      return APIPINVOKE.CAdditiveToolModel_iOption1_get(swigCPtr);
    } 
  }

  public int iOption2 {
    set {
      APIPINVOKE.CAdditiveToolModel_iOption2_set(swigCPtr, value);
    } 
    get {
      return APIPINVOKE.CAdditiveToolModel_iOption2_get(swigCPtr);
    } 
  }

  public int iOption3 {
    set {
      APIPINVOKE.CAdditiveToolModel_iOption3_set(swigCPtr, value);
    } 
    get {
      return APIPINVOKE.CAdditiveToolModel_iOption3_get(swigCPtr);
    } 
  }

  public CAdditiveToolModel() : this(APIPINVOKE.new_CAdditiveToolModel__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds an owned native copy of src. A null src is sent as a zero handle, and an exception
  /// recorded by the native copy is rethrown once the wrapper exists.
  /// </summary>
  public CAdditiveToolModel(CAdditiveToolModel src) : this(APIPINVOKE.new_CAdditiveToolModel__SWIG_1(CAdditiveToolModel.getCPtr(src)), true) {
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
