/*
 * Wraps a native head definition that the CNodeDef base also wraps: the constructor hands an
 * upcast pointer to the base and keeps its own pointer for HeadDef calls. Besides the name and the
 * load and unload times, it manages an indexed list of access entries. Each entry pairs a wp
 * unique id with an axis-set name. Disposal deletes the HeadDef and then runs the base disposal.
 */
namespace JalnoVia.MDD {

using System;
using System.Runtime.InteropServices;

public class HeadDef : CNodeDef {
  /// <summary>
  /// This is the pointer to the HeadDef itself; the base holds the upcast pointer separately.
  /// Dispose zeroes this one.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// HeadDef_SWIGUpcast converts the pointer to the base type before the base constructor receives
  /// it, together with cMemoryOwn.
  /// </summary>
  internal HeadDef(IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.HeadDef_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(HeadDef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// swigCMemOwn is inherited. It is cleared before delete_HeadDef runs, so it is already false
  /// when base.Dispose runs. base.Dispose is called on every path, even when this handle was
  /// already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_HeadDef(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public HeadDef(string name) : this(APIPINVOKE.new_HeadDef__SWIG_0(name), true) {
  }

  public HeadDef() : this(APIPINVOKE.new_HeadDef__SWIG_1(), true) {
  }

  /// <summary>
  /// A null argument is sent as a zero handle. Any exception the copy leaves pending is thrown
  /// after this wrapper has been built.
  /// </summary>
  public HeadDef(HeadDef that) : this(APIPINVOKE.new_HeadDef__SWIG_2(HeadDef.getCPtr(that)), true) {
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  public override NodeType node_type() {
    return (NodeType)APIPINVOKE.HeadDef_node_type(swigCPtr);
  }

  public override UniqueNodeID unique_id() {
    // The UniqueNodeID wrapper is created with ownership true, so each call yields a separate
    // owned native result.
    return new UniqueNodeID(APIPINVOKE.HeadDef_unique_id(swigCPtr), true);
  }

  public void swap(HeadDef that) {
    APIPINVOKE.HeadDef_swap(swigCPtr, HeadDef.getCPtr(that));
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  public override CNodeDef clone() {
    IntPtr cPtr = APIPINVOKE.HeadDef_clone(swigCPtr);
    // A zero pointer yields null; any other pointer is wrapped as a new HeadDef.
    return (cPtr == IntPtr.Zero) ? null : new HeadDef(cPtr, false);
  }

  public void set_name(string s) {
    APIPINVOKE.HeadDef_set_name(swigCPtr, s);
  }

  public double load_time() {
    return APIPINVOKE.HeadDef_load_time(swigCPtr);
  }

  public void set_load_time(double time) {
    APIPINVOKE.HeadDef_set_load_time(swigCPtr, time);
  }

  public double unload_time() {
    return APIPINVOKE.HeadDef_unload_time(swigCPtr);
  }

  public void set_unload_time(double time) {
    APIPINVOKE.HeadDef_set_unload_time(swigCPtr, time);
  }

  public int get_access_wps() {
    return APIPINVOKE.HeadDef_get_access_wps(swigCPtr);
  }

  public bool add_access_wp(int wp_unique_id, string axis_set) {
    return APIPINVOKE.HeadDef_add_access_wp(swigCPtr, wp_unique_id, axis_set);
  }

  public bool delete_access_wp(int index) {
    return APIPINVOKE.HeadDef_delete_access_wp(swigCPtr, index);
  }

  public void clear_access_wps() {
    APIPINVOKE.HeadDef_clear_access_wps(swigCPtr);
  }

  public int get_access_wp_unique_id(int index) {
    return APIPINVOKE.HeadDef_get_access_wp_unique_id(swigCPtr, index);
  }

  public string get_access_wp_def_axis_set(int index) {
    return APIPINVOKE.HeadDef_get_access_wp_def_axis_set(swigCPtr, index);
  }

  public void set_access_wp_def_axis_set(int index, string axis_set) {
    APIPINVOKE.HeadDef_set_access_wp_def_axis_set(swigCPtr, index, axis_set);
  }

}

}
