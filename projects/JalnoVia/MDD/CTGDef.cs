/*
 * Exposes a native component definition, derived from CComponentDef, whose kind is one of TGType.
 * It uses paired get_ and set_ calls for flags, offsets and tool-change values. It also provides
 * indexed collections of access work positions, rotary alignment vectors and tool positions, and
 * none of their indexes is checked on the managed side. The wrapper keeps its own handle to the
 * derived pointer, while the base receives the pointer returned by CTGDef_SWIGUpcast. Each level
 * therefore calls entry points with a pointer of its own type. Dispose deletes through
 * delete_CTGDef and then lets the base dispose with ownership already cleared.
 */
namespace JalnoVia.MDD {

using System;
using System.Runtime.InteropServices;

public class CTGDef : CComponentDef {
  /// <summary>
  /// Derived-type pointer, kept apart from the upcast pointer held by the base so that CTGDef_
  /// entry points receive the type they expect.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base constructor runs first with the upcast pointer and the ownership flag, and this
  /// handle is set afterwards.
  /// </summary>
  internal CTGDef(global::System.IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.CTGDef_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(CTGDef obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        // swigCMemOwn is inherited. Clearing it before delete_CTGDef means the flag is already
        // false when base.Dispose runs below.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_CTGDef(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // This runs inside the same lock, and a C# lock is reentrant on one thread, so a base that
      // also locks this object does not block.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Both of these constructors create an owned native object, so Dispose deletes it.
  /// </summary>
  public CTGDef(int user_id) : this(APIPINVOKE.new_CTGDef__SWIG_0(user_id), true) {
  }

  public CTGDef() : this(APIPINVOKE.new_CTGDef__SWIG_1(), true) {
  }

  public CTGDef(CTGDef that) : this(APIPINVOKE.new_CTGDef__SWIG_2(CTGDef.getCPtr(that)), true) {
    // Rethrows any exception the native copy left pending. A null argument is sent as a zero
    // pointer.
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  public override CComponentDef.CompType comp_type() {
    return (CComponentDef.CompType)APIPINVOKE.CTGDef_comp_type(swigCPtr);
  }

  public override UniqueNodeID unique_id() {
    return new UniqueNodeID(APIPINVOKE.CTGDef_unique_id(swigCPtr), true);
  }

  public void swap(CTGDef that) {
    APIPINVOKE.CTGDef_swap(swigCPtr, CTGDef.getCPtr(that));
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  public override CNodeDef clone() {
    global::System.IntPtr cPtr = APIPINVOKE.CTGDef_clone(swigCPtr);
    // The copy is typed as CNodeDef but built as a CTGDef with ownership false, so disposing it
    // does not call delete_CTGDef.
    return (cPtr == global::System.IntPtr.Zero) ? null : new CTGDef(cPtr, false);
  }

  public CTGDef.TGType get_type() {
    return (CTGDef.TGType)APIPINVOKE.CTGDef_get_type(swigCPtr);
  }

  public void set_type(CTGDef.TGType type) {
    // The enum travels as its int value. For example, gang is sent as 2.
    APIPINVOKE.CTGDef_set_type(swigCPtr, (int)type);
  }

  public int get_flow() {
    return APIPINVOKE.CTGDef_get_flow(swigCPtr);
  }

  public void set_flow(int iflow) {
    APIPINVOKE.CTGDef_set_flow(swigCPtr, iflow);
  }

  public bool get_bidirectional() {
    return APIPINVOKE.CTGDef_get_bidirectional(swigCPtr);
  }

  public void set_bidirectional(bool arg0) {
    APIPINVOKE.CTGDef_set_bidirectional(swigCPtr, arg0);
  }

  public bool get_supportsTCP() {
    return APIPINVOKE.CTGDef_get_supportsTCP(swigCPtr);
  }

  public void set_supportsTCP(bool arg0) {
    APIPINVOKE.CTGDef_set_supportsTCP(swigCPtr, arg0);
  }

  public bool get_show_tl_id() {
    return APIPINVOKE.CTGDef_get_show_tl_id(swigCPtr);
  }

  public void set_show_tl_id(bool arg0) {
    APIPINVOKE.CTGDef_set_show_tl_id(swigCPtr, arg0);
  }

  public double get_shank_size() {
    return APIPINVOKE.CTGDef_get_shank_size(swigCPtr);
  }

  public void set_shank_size(double arg0) {
    APIPINVOKE.CTGDef_set_shank_size(swigCPtr, arg0);
  }

  public int get_orient_spindle_id() {
    return APIPINVOKE.CTGDef_get_orient_spindle_id(swigCPtr);
  }

  public bool get_cross_cl() {
    return APIPINVOKE.CTGDef_get_cross_cl(swigCPtr);
  }

  public void set_cross_cl(bool arg0) {
    APIPINVOKE.CTGDef_set_cross_cl(swigCPtr, arg0);
  }

  public BackHolderType get_backend() {
    // The native int is cast to BackHolderType without a range check.
    return (BackHolderType)APIPINVOKE.CTGDef_get_backend(swigCPtr);
  }

  public void set_backend(BackHolderType arg0) {
    APIPINVOKE.CTGDef_set_backend(swigCPtr, (int)arg0);
  }

  public bool get_holder_lock() {
    return APIPINVOKE.CTGDef_get_holder_lock(swigCPtr);
  }

  public void set_holder_lock(bool arg0) {
    APIPINVOKE.CTGDef_set_holder_lock(swigCPtr, arg0);
  }

  public bool get_mill_enabled() {
    return APIPINVOKE.CTGDef_get_mill_enabled(swigCPtr);
  }

  public void set_mill_enabled(bool arg0) {
    APIPINVOKE.CTGDef_set_mill_enabled(swigCPtr, arg0);
  }

  public bool get_calc_tl_offsets() {
    return APIPINVOKE.CTGDef_get_calc_tl_offsets(swigCPtr);
  }

  public void set_calc_tl_offsets(bool arg0) {
    APIPINVOKE.CTGDef_set_calc_tl_offsets(swigCPtr, arg0);
  }

  public bool get_reversed_b() {
    return APIPINVOKE.CTGDef_get_reversed_b(swigCPtr);
  }

  public void set_reversed_b(bool arg0) {
    APIPINVOKE.CTGDef_set_reversed_b(swigCPtr, arg0);
  }

  public double get_b_zero_offset() {
    return APIPINVOKE.CTGDef_get_b_zero_offset(swigCPtr);
  }

  public void set_b_zero_offset(double arg0) {
    APIPINVOKE.CTGDef_set_b_zero_offset(swigCPtr, arg0);
  }

  public double get_tool_change_lock() {
    return APIPINVOKE.CTGDef_get_tool_change_lock(swigCPtr);
  }

  public void set_tool_change_lock(double arg0) {
    APIPINVOKE.CTGDef_set_tool_change_lock(swigCPtr, arg0);
  }

  public double get_tool_change_unlock() {
    return APIPINVOKE.CTGDef_get_tool_change_unlock(swigCPtr);
  }

  public void set_tool_change_unlock(double arg0) {
    APIPINVOKE.CTGDef_set_tool_change_unlock(swigCPtr, arg0);
  }

  public double get_tool_change_per_index() {
    return APIPINVOKE.CTGDef_get_tool_change_per_index(swigCPtr);
  }

  public void set_tool_change_per_index(double arg0) {
    APIPINVOKE.CTGDef_set_tool_change_per_index(swigCPtr, arg0);
  }

  public int get_access_wps() {
    return APIPINVOKE.CTGDef_get_access_wps(swigCPtr);
  }

  /// <summary>
  /// This overload adds an entry without passing one in. The overload below copies from a CAccessWP
  /// and checks for a pending exception.
  /// </summary>
  public void add_access_wp() {
    APIPINVOKE.CTGDef_add_access_wp__SWIG_0(swigCPtr);
  }

  public void add_access_wp(CAccessWP access_wp) {
    APIPINVOKE.CTGDef_add_access_wp__SWIG_1(swigCPtr, CAccessWP.getCPtr(access_wp));
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Index-based edits reach native code unchecked, so callers must keep index within the current
  /// count from get_access_wps.
  /// </summary>
  public void delete_access_wp(int index) {
    APIPINVOKE.CTGDef_delete_access_wp(swigCPtr, index);
  }

  public void clear_access_wps() {
    APIPINVOKE.CTGDef_clear_access_wps(swigCPtr);
  }

  /// <summary>
  /// Grows or shrinks the list to n entries on the native side.
  /// </summary>
  public void resize_access_wps(int n) {
    APIPINVOKE.CTGDef_resize_access_wps(swigCPtr, n);
  }

  public CAccessWP access_wp(int index) {
    // Non-owning view into this definition's list, so disposing it leaves the entry in place.
    return new CAccessWP(APIPINVOKE.CTGDef_access_wp__SWIG_0(swigCPtr, index), false);
  }

  public int get_access_wp_unique_id(int index) {
    return APIPINVOKE.CTGDef_get_access_wp_unique_id(swigCPtr, index);
  }

  /// <summary>
  /// Per-index accessors that edit one field of an entry without fetching the whole CAccessWP.
  /// </summary>
  public void set_access_wp_unique_id(int index, int id) {
    APIPINVOKE.CTGDef_set_access_wp_unique_id(swigCPtr, index, id);
  }

  public string get_access_wp_def_axis_set(int index) {
    return APIPINVOKE.CTGDef_get_access_wp_def_axis_set(swigCPtr, index);
  }

  public void set_access_wp_def_axis_set(int index, string axis_set) {
    APIPINVOKE.CTGDef_set_access_wp_def_axis_set(swigCPtr, index, axis_set);
  }

  public string get_tc_axis() {
    return APIPINVOKE.CTGDef_get_tc_axis(swigCPtr);
  }

  public void set_tc_axis(string axis) {
    APIPINVOKE.CTGDef_set_tc_axis(swigCPtr, axis);
  }

  public bool get_vmm_overrides_active_tool_orient() {
    return APIPINVOKE.CTGDef_get_vmm_overrides_active_tool_orient(swigCPtr);
  }

  public void set_vmm_overrides_active_tool_orient(bool val) {
    APIPINVOKE.CTGDef_set_vmm_overrides_active_tool_orient(swigCPtr, val);
  }

  public string get_setup_rot_axis(int ix) {
    return APIPINVOKE.CTGDef_get_setup_rot_axis(swigCPtr, ix);
  }

  /// <summary>
  /// ix selects which setup rotary axis slot to set. Its valid range is not checked here.
  /// </summary>
  public void set_setup_rot_axis(int ix, string axis) {
    APIPINVOKE.CTGDef_set_setup_rot_axis(swigCPtr, ix, axis);
  }

  public int get_num_rot_align_vecs() {
    return APIPINVOKE.CTGDef_get_num_rot_align_vecs(swigCPtr);
  }

  public string get_rot_align_vec_name(int index) {
    return APIPINVOKE.CTGDef_get_rot_align_vec_name(swigCPtr, index);
  }

  public string get_rot_align_vec_user_name(int index) {
    return APIPINVOKE.CTGDef_get_rot_align_vec_user_name(swigCPtr, index);
  }

  public CPt3D get_rot_align_vec(int index) {
    // Returned with ownership false, so the CPt3D is a view into the stored vector rather than a
    // copy this wrapper frees.
    return new CPt3D(APIPINVOKE.CTGDef_get_rot_align_vec(swigCPtr, index), false);
  }

  public int find_rot_align_vec(string name) {
    return APIPINVOKE.CTGDef_find_rot_align_vec(swigCPtr, name);
  }

  public int add_rot_align_vec(string name, string user_name, CPt3D vec) {
    // The result is held until the pending-exception check passes, so a failed add throws instead
    // of returning ret.
    int ret = APIPINVOKE.CTGDef_add_rot_align_vec(swigCPtr, name, user_name, CPt3D.getCPtr(vec));
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void delete_rot_align_vec(int index) {
    APIPINVOKE.CTGDef_delete_rot_align_vec(swigCPtr, index);
  }

  public void clear_rot_align_vecs() {
    APIPINVOKE.CTGDef_clear_rot_align_vecs(swigCPtr);
  }

  /// <summary>
  /// This overload also passes a CToolPos for the native side to use. The overload below passes
  /// only the object.
  /// </summary>
  public bool get_auto_generate_tool_pos(CToolPos pos) {
    return APIPINVOKE.CTGDef_get_auto_generate_tool_pos__SWIG_0(swigCPtr, CToolPos.getCPtr(pos));
  }

  public bool get_auto_generate_tool_pos() {
    return APIPINVOKE.CTGDef_get_auto_generate_tool_pos__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Same pairing for setting: one overload sends gen together with a CToolPos, and the other sends
  /// gen alone.
  /// </summary>
  public void set_auto_generate_tool_pos(bool gen, CToolPos pos) {
    APIPINVOKE.CTGDef_set_auto_generate_tool_pos__SWIG_0(swigCPtr, gen, CToolPos.getCPtr(pos));
  }

  public void set_auto_generate_tool_pos(bool gen) {
    APIPINVOKE.CTGDef_set_auto_generate_tool_pos__SWIG_1(swigCPtr, gen);
  }

  public double get_tc_axis_increment() {
    return APIPINVOKE.CTGDef_get_tc_axis_increment(swigCPtr);
  }

  public void set_tc_axis_increment(double inc) {
    APIPINVOKE.CTGDef_set_tc_axis_increment(swigCPtr, inc);
  }

  /// <summary>
  /// Together with get_max_tool_pos, this holds the stored limits. Nothing on the managed side ties
  /// them to tool_pos_count.
  /// </summary>
  public int get_min_tool_pos() {
    return APIPINVOKE.CTGDef_get_min_tool_pos(swigCPtr);
  }

  public void set_min_tool_pos(int limit) {
    APIPINVOKE.CTGDef_set_min_tool_pos(swigCPtr, limit);
  }

  public int get_max_tool_pos() {
    return APIPINVOKE.CTGDef_get_max_tool_pos(swigCPtr);
  }

  public void set_max_tool_pos(int limit) {
    APIPINVOKE.CTGDef_set_max_tool_pos(swigCPtr, limit);
  }

  public int tool_pos_count() {
    return APIPINVOKE.CTGDef_tool_pos_count(swigCPtr);
  }

  public CToolPos get_tool_pos(int ix) {
    // Unlike access_wp and get_tool_receptor, this wraps the result with ownership true, so
    // disposing the CToolPos deletes it.
    return new CToolPos(APIPINVOKE.CTGDef_get_tool_pos(swigCPtr, ix), true);
  }

  public void set_tool_pos(int ix, CToolPos pos) {
    APIPINVOKE.CTGDef_set_tool_pos(swigCPtr, ix, CToolPos.getCPtr(pos));
    // Rethrows a pending native exception after writing the position at ix.
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool get_tool_pos_is_head_changer(int ix) {
    return APIPINVOKE.CTGDef_get_tool_pos_is_head_changer(swigCPtr, ix);
  }

  public ToolReceptor get_tool_receptor(int ix) {
    // Non-owning wrapper, so disposing it does not free the receptor held by this definition.
    return new ToolReceptor(APIPINVOKE.CTGDef_get_tool_receptor(swigCPtr, ix), false);
  }

  public enum TGType {
    turret = 0,
    slide = 1,
    gang = 2,
    legacy_turret = 3,
    legacy_non_turret = 4,
    /// <summary>
    /// This counts the kinds above rather than naming one. get_type casts without checking the
    /// range.
    /// </summary>
    num_types = 5
  }
}

}
