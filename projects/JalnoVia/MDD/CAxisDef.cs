/*
 * Wraps a native axis definition so managed code can read and set its type and index, rapid and
 * feed rates, travel limits, reset behaviour, direction vector, position and zero reference. Each
 * accessor hands the stored pointer to APIPINVOKE, so nothing is cached here and every read
 * reflects the native object's current state. A wrapper made by a public constructor owns its
 * native object and deletes it on Dispose. One made with cMemoryOwn false, such as the result of
 * clone, only borrows it.
 */
namespace JalnoVia.MDD;
using System;
using global::System.Runtime.InteropServices;

public class CAxisDef : CNodeDef {
  /// <summary>
  /// Pointer typed as this class; the base class keeps its own pointer, converted by
  /// CAxisDef_SWIGUpcast, for the calls it makes.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The ownership flag is stored by CNodeDef, and Dispose here reads and clears that inherited
  /// swigCMemOwn.
  /// </summary>
  internal CAxisDef(global::System.IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.CAxisDef_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument becomes a zero pointer, so native calls receive zero instead of this method
  /// throwing.
  /// </summary>
  internal static HandleRef getCPtr(CAxisDef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Under a lock on the instance, deletes the native object only if this wrapper owns it. The flag
  /// is cleared before the delete so a later Dispose or finalizer call cannot delete it again. The
  /// handle is then zeroed and the base class clears its own pointer, even when this handle was
  /// already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_CAxisDef(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Each public constructor makes a new native object and passes true, so this wrapper owns it.
  /// </summary>
  public CAxisDef(string sName, CAxisDef.AxisType typ, int axs) : this(APIPINVOKE.new_CAxisDef__SWIG_0(sName, (int)typ, axs), true) {
  }

  public CAxisDef(string sName, CAxisDef.AxisType typ) : this(APIPINVOKE.new_CAxisDef__SWIG_1(sName, (int)typ), true) {
  }

  public CAxisDef(string sName) : this(APIPINVOKE.new_CAxisDef__SWIG_2(sName), true) {
  }

  public CAxisDef() : this(APIPINVOKE.new_CAxisDef__SWIG_3(), true) {
  }

  /// <summary>
  /// Errors the native copy call raises are held as a pending exception and rethrown here.
  /// </summary>
  public CAxisDef(CAxisDef that) : this(APIPINVOKE.new_CAxisDef__SWIG_4(CAxisDef.getCPtr(that)), true) {
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  public override CNodeDef.NodeType node_type() {
    return (CNodeDef.NodeType)APIPINVOKE.CAxisDef_node_type(swigCPtr);
  }

  /// <summary>
  /// The UniqueNodeID is built with ownership true, so disposing it deletes its native object.
  /// </summary>
  public override UniqueNodeID unique_id() {
    return new UniqueNodeID(APIPINVOKE.CAxisDef_unique_id(swigCPtr), true);
  }

  /// <summary>
  /// Exchanges contents with that on the native side; any error raised for the argument is rethrown
  /// here.
  /// </summary>
  public void swap(CAxisDef that) {
    APIPINVOKE.CAxisDef_swap(swigCPtr, CAxisDef.getCPtr(that));
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is wrapped with ownership false, so disposing it does not delete the native clone.
  /// A zero pointer gives null.
  /// </summary>
  public override CNodeDef clone() {
    IntPtr cPtr = APIPINVOKE.CAxisDef_clone(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new CAxisDef(cPtr, false);
  }

  public void set_name(string s) {
    APIPINVOKE.CAxisDef_set_name(swigCPtr, s);
  }

  public CAxisDef.AxisType axis_type() {
    return (CAxisDef.AxisType)APIPINVOKE.CAxisDef_axis_type(swigCPtr);
  }

  public void set_axis_type(CAxisDef.AxisType typ) {
    APIPINVOKE.CAxisDef_set_axis_type(swigCPtr, (int)typ);
  }

  public int axis() {
    return APIPINVOKE.CAxisDef_axis(swigCPtr);
  }

  public void set_axis(int axs) {
    APIPINVOKE.CAxisDef_set_axis(swigCPtr, axs);
  }

  public double get_max_rapid() {
    return APIPINVOKE.CAxisDef_get_max_rapid(swigCPtr);
  }

  public void set_max_rapid(double max_rapid) {
    APIPINVOKE.CAxisDef_set_max_rapid(swigCPtr, max_rapid);
  }

  public double get_rapid_acc() {
    return APIPINVOKE.CAxisDef_get_rapid_acc(swigCPtr);
  }

  public void set_rapid_acc(double rapid_acc) {
    APIPINVOKE.CAxisDef_set_rapid_acc(swigCPtr, rapid_acc);
  }

  public double get_max_feed() {
    return APIPINVOKE.CAxisDef_get_max_feed(swigCPtr);
  }

  public void set_max_feed(double max_feed) {
    APIPINVOKE.CAxisDef_set_max_feed(swigCPtr, max_feed);
  }

  public bool get_limited() {
    return APIPINVOKE.CAxisDef_get_limited(swigCPtr);
  }

  public void set_limited(bool limited) {
    APIPINVOKE.CAxisDef_set_limited(swigCPtr, limited);
  }

  public double get_min_limit() {
    return APIPINVOKE.CAxisDef_get_min_limit(swigCPtr);
  }

  public void set_min_limit(double limit) {
    APIPINVOKE.CAxisDef_set_min_limit(swigCPtr, limit);
  }

  public double get_max_limit() {
    return APIPINVOKE.CAxisDef_get_max_limit(swigCPtr);
  }

  public void set_max_limit(double limit) {
    APIPINVOKE.CAxisDef_set_max_limit(swigCPtr, limit);
  }

  public bool get_auto_reset() {
    return APIPINVOKE.CAxisDef_get_auto_reset(swigCPtr);
  }

  public void set_auto_reset(bool reset) {
    APIPINVOKE.CAxisDef_set_auto_reset(swigCPtr, reset);
  }

  public double get_reset_limit() {
    return APIPINVOKE.CAxisDef_get_reset_limit(swigCPtr);
  }

  public void set_reset_limit(double limit) {
    APIPINVOKE.CAxisDef_set_reset_limit(swigCPtr, limit);
  }

  /// <summary>
  /// Marked as owning its native object, so disposing the returned CPt3D deletes that object and
  /// not the axis; store a change with set_axis_vec.
  /// </summary>
  public CPt3D get_axis_vec() {
    return new CPt3D(APIPINVOKE.CAxisDef_get_axis_vec(swigCPtr), true);
  }

  /// <summary>
  /// A null vec passes a zero pointer; a native error for it is rethrown here.
  /// </summary>
  public void set_axis_vec(CPt3D vec) {
    APIPINVOKE.CAxisDef_set_axis_vec(swigCPtr, CPt3D.getCPtr(vec));
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CPt3D get_pos() {
    return new CPt3D(APIPINVOKE.CAxisDef_get_pos(swigCPtr), true);
  }

  public void set_pos(CPt3D pos) {
    APIPINVOKE.CAxisDef_set_pos(swigCPtr, CPt3D.getCPtr(pos));
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  public double get_zero() {
    return APIPINVOKE.CAxisDef_get_zero(swigCPtr);
  }

  public void set_zero(double angle) {
    APIPINVOKE.CAxisDef_set_zero(swigCPtr, angle);
  }

  public CPt3D get_zero_vec() {
    return new CPt3D(APIPINVOKE.CAxisDef_get_zero_vec(swigCPtr), true);
  }

  public void set_zero_vec(CPt3D vec) {
    APIPINVOKE.CAxisDef_set_zero_vec(swigCPtr, CPt3D.getCPtr(vec));
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Crosses to native code as int: linear is 0 and rotary is 1. num_axis_types comes last and
  /// equals the count of real types, 2.
  /// </summary>
  public enum AxisType {
    linear,
    rotary,
    num_axis_types
  }

}
