/*
 * Wraps a native configuration holding an MTG_Type, an ExtendedMTGInfo and three boolean switches.
 * Each is read and written through a property that calls the native side on every access. The
 * constructors create an owned native object, either default or of a given type. set_type and
 * clear then change that object in place.
 */
namespace JalnoVia.MDD {

using System;
using System.Runtime.InteropServices;

public class MTGConfig : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal MTGConfig(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MTGConfig obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MTGConfig() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_MTGConfig(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public MTG_Type mtg_type {
    set {
      // The enum crosses to the native side as its int value; the getter casts the int back
      // without range checking.
      APIPINVOKE.MTGConfig_mtg_type_set(swigCPtr, (int)value);
    } 
    get {
      return (MTG_Type)APIPINVOKE.MTGConfig_mtg_type_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The setter passes value's handle, or a zero handle for null. The getter builds a fresh
  /// non-owning wrapper on each call, so disposing it frees nothing; it returns null when the
  /// pointer is zero.
  /// </summary>
  public ExtendedMTGInfo extended_info {
    set {
      APIPINVOKE.MTGConfig_extended_info_set(swigCPtr, ExtendedMTGInfo.getCPtr(value));
    } 
    get {
      IntPtr cPtr = APIPINVOKE.MTGConfig_extended_info_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new ExtendedMTGInfo(cPtr, false);
    } 
  }

  public bool set_node_pos_enabled {
    set {
      APIPINVOKE.MTGConfig_set_node_pos_enabled_set(swigCPtr, value);
    } 
    get {
      return APIPINVOKE.MTGConfig_set_node_pos_enabled_get(swigCPtr);
    } 
  }

  public bool set_axis_pos_enabled {
    set {
      APIPINVOKE.MTGConfig_set_axis_pos_enabled_set(swigCPtr, value);
    } 
    get {
      return APIPINVOKE.MTGConfig_set_axis_pos_enabled_get(swigCPtr);
    } 
  }

  public bool axis_sync_enabled {
    set {
      APIPINVOKE.MTGConfig_axis_sync_enabled_set(swigCPtr, value);
    } 
    get {
      return APIPINVOKE.MTGConfig_axis_sync_enabled_get(swigCPtr);
    } 
  }

  public MTGConfig() : this(APIPINVOKE.new_MTGConfig__SWIG_0(), true) {
  }

  public MTGConfig(MTG_Type type) : this(APIPINVOKE.new_MTGConfig__SWIG_1((int)type), true) {
  }

  public void clear() {
    APIPINVOKE.MTGConfig_clear(swigCPtr);
  }

  public void set_type(MTG_Type type) {
    APIPINVOKE.MTGConfig_set_type(swigCPtr, (int)type);
  }

}

}
