/*
 * Wraps a native key made of a Type selector and three ints: tg, tool_pos and wp. Each field is a
 * property that reaches the native object on every access. The four-argument constructor sets all
 * four fields at once in an owned native object, which disposal deletes at most once.
 */
namespace JalnoVia.MDD {

using System;
using System.Runtime.InteropServices;

public class PosSideOverrideKey : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal PosSideOverrideKey(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PosSideOverrideKey obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PosSideOverrideKey() {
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
          APIPINVOKE.delete_PosSideOverrideKey(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The enum is cast to int for the native setter and cast back by the getter without range
  /// checking.
  /// </summary>
  public Type type {
    set {
      APIPINVOKE.PosSideOverrideKey_type_set(swigCPtr, (int)value);
    } 
    get {
      return (Type)APIPINVOKE.PosSideOverrideKey_type_get(swigCPtr);
    } 
  }

  public int tg {
    set {
      APIPINVOKE.PosSideOverrideKey_tg_set(swigCPtr, value);
    } 
    get {
      return APIPINVOKE.PosSideOverrideKey_tg_get(swigCPtr);
    } 
  }

  public int tool_pos {
    set {
      APIPINVOKE.PosSideOverrideKey_tool_pos_set(swigCPtr, value);
    } 
    get {
      return APIPINVOKE.PosSideOverrideKey_tool_pos_get(swigCPtr);
    } 
  }

  public int wp {
    set {
      APIPINVOKE.PosSideOverrideKey_wp_set(swigCPtr, value);
    } 
    get {
      return APIPINVOKE.PosSideOverrideKey_wp_get(swigCPtr);
    } 
  }

  public PosSideOverrideKey() : this(APIPINVOKE.new_PosSideOverrideKey__SWIG_0(), true) {
  }

  /// <summary>
  /// the_type is cast to int and passed together with the three ints in parameter order.
  /// </summary>
  public PosSideOverrideKey(Type the_type, int the_tg, int the_tool_pos, int the_wp) : this(APIPINVOKE.new_PosSideOverrideKey__SWIG_1((int)the_type, the_tg, the_tool_pos, the_wp), true) {
  }

  /// <summary>
  /// tg_wp = 0 and toolpos_wp = 1 are the ints sent to the native side; adding a member before them
  /// would renumber them.
  /// </summary>
  public enum Type {
    tg_wp, 
    toolpos_wp
  }

}

}
