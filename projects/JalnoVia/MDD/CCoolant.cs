/*
 * Wraps a native coolant description: function code, name, scope, pressure type and location. It
 * also holds two indexed lists, scope items as ints and pressure items as strings, each with
 * count, get, add and remove calls. Each property access reads or writes the native field
 * directly. CoolantValidOnTG and CoolantValidOnPS ask the native object whether the coolant
 * applies to a given number; the rule lives on the native side. Objects from public constructors
 * own and delete their native memory; ones built internally with false only borrow it.
 */
namespace JalnoVia.MDD;
using System;
using global::System.Runtime.InteropServices;

public class CCoolant : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CCoolant(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CCoolant obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CCoolant() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The flag is cleared before the delete and the handle zeroed afterwards, so repeated or
  /// finalizer calls do nothing more.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_CCoolant(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Enum-typed fields cross as int and are cast back on read.
  /// </summary>
  public teCOOLANT eFunc {
    set {
      APIPINVOKE.CCoolant_eFunc_set(swigCPtr, (int)value);
    } 
    get {
      return (teCOOLANT)APIPINVOKE.CCoolant_eFunc_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The string is marshalled on every get and set; nothing is kept on the managed side.
  /// </summary>
  public string sName {
    set {
      APIPINVOKE.CCoolant_sName_set(swigCPtr, value);
    } 
    get {
      return APIPINVOKE.CCoolant_sName_get(swigCPtr);
    } 
  }

  public teCoolantScopes eScope {
    set {
      APIPINVOKE.CCoolant_eScope_set(swigCPtr, (int)value);
    } 
    get {
      return (teCoolantScopes)APIPINVOKE.CCoolant_eScope_get(swigCPtr);
    } 
  }

  public tePressureTypes ePressureType {
    set {
      APIPINVOKE.CCoolant_ePressureType_set(swigCPtr, (int)value);
    } 
    get {
      return (tePressureTypes)APIPINVOKE.CCoolant_ePressureType_get(swigCPtr);
    } 
  }

  public teCoolantLocations eLocation {
    set {
      APIPINVOKE.CCoolant_eLocation_set(swigCPtr, (int)value);
    } 
    get {
      return (teCoolantLocations)APIPINVOKE.CCoolant_eLocation_get(swigCPtr);
    } 
  }

  public CCoolant() : this(APIPINVOKE.new_CCoolant__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds a new owned native object from src; errors raised for src are rethrown here.
  /// </summary>
  public CCoolant(CCoolant src) : this(APIPINVOKE.new_CCoolant__SWIG_1(CCoolant.getCPtr(src)), true) {
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool UsesDefaultOptions() {
    return APIPINVOKE.CCoolant_UsesDefaultOptions(swigCPtr);
  }

  /// <summary>
  /// No bounds checks happen in this wrapper for any list call; index validity is decided on the
  /// native side.
  /// </summary>
  public int GetScopeItemCount() {
    return APIPINVOKE.CCoolant_GetScopeItemCount(swigCPtr);
  }

  public int GetScopeItem(int index) {
    return APIPINVOKE.CCoolant_GetScopeItem(swigCPtr, index);
  }

  /// <summary>
  /// Returns the int that the native add call gives back.
  /// </summary>
  public int AddScopeItem(int value) {
    return APIPINVOKE.CCoolant_AddScopeItem(swigCPtr, value);
  }

  public void RemoveScopeItem(int index) {
    APIPINVOKE.CCoolant_RemoveScopeItem(swigCPtr, index);
  }

  public int GetPressureListItemCount() {
    return APIPINVOKE.CCoolant_GetPressureListItemCount(swigCPtr);
  }

  public string GetPressureListItem(int index) {
    return APIPINVOKE.CCoolant_GetPressureListItem(swigCPtr, index);
  }

  public int AddPressureListItem(string value) {
    return APIPINVOKE.CCoolant_AddPressureListItem(swigCPtr, value);
  }

  public void RemovePressureListItem(int index) {
    APIPINVOKE.CCoolant_RemovePressureListItem(swigCPtr, index);
  }

  /// <summary>
  /// The test is evaluated on the native side for the given number on every call.
  /// </summary>
  public bool CoolantValidOnTG(int tg) {
    return APIPINVOKE.CCoolant_CoolantValidOnTG(swigCPtr, tg);
  }

  public bool CoolantValidOnPS(int ps) {
    return APIPINVOKE.CCoolant_CoolantValidOnPS(swigCPtr, ps);
  }

}
