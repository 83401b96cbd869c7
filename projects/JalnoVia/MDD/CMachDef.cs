/*
 * Wraps a native machine-definition object so managed code can read and change it through P/Invoke
 * calls in APIPINVOKE. Each member sends the stored handle, swigCPtr, and its arguments to one
 * native entry point, then converts the result. Enums cross as int. Nested objects come back as
 * non-owning wrappers, or null for a zero pointer. A few methods return owned copies. Many calls
 * check APIPINVOKE.SWIGPendingException afterwards and rethrow any recorded native error in
 * managed code. Build the object with a public constructor and Dispose it when done: only owning
 * instances free native memory, and calls made after Dispose send a zero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace JalnoVia.MDD {

public class CMachDef : IDisposable {
  /// <summary>
  /// Native pointer held together with this wrapper as its managed owner, so the garbage collector
  /// keeps this object alive while a P/Invoke call that receives the handle is still running.
  /// Dispose replaces it with a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. Dispose clears it before deleting,
  /// inside the lock, so a second Dispose or a later finalizer run cannot delete the same pointer
  /// again.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer without copying it. The public constructors pass true for
  /// cMemoryOwn. Property getters and the accessor methods of other wrappers pass false, so those
  /// wrappers never delete what they point at.
  /// </summary>
  internal CMachDef(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Unwraps a wrapper for a native call. A null wrapper becomes a zero handle instead of throwing,
  /// so every setter and method that uses getCPtr forwards a null argument as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(CMachDef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization. It passes
  /// false, but Dispose(bool) does the same work for both values.
  /// </summary>
  ~CMachDef() {
    Dispose(false);
  }

  /// <summary>
  /// Frees native memory now and removes the object from the finalization queue, so the delete
  /// cannot run a second time from the finalizer thread.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Called from both Dispose and the finalizer, and the lock serializes them. A zero handle is
  /// skipped. An owned handle is deleted once, and the handle is then set to zero whether or not it
  /// was owned. For example, disposing an owning object twice deletes once: the second call finds
  /// IntPtr.Zero and returns.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_CMachDef(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Every property reads or writes the native field on each access, and nothing is cached here.
  /// Two reads can therefore differ if native code changed the field in between.
  /// </summary>
  public string sName {
    set {
      APIPINVOKE.CMachDef_sName_set(swigCPtr, value);
    } 
    get {
      string ret = APIPINVOKE.CMachDef_sName_get(swigCPtr);
      return ret;
    } 
  }

  public string sVMMName {
    set {
      APIPINVOKE.CMachDef_sVMMName_set(swigCPtr, value);
    } 
    get {
      string ret = APIPINVOKE.CMachDef_sVMMName_get(swigCPtr);
      return ret;
    } 
  }

  public string sKey {
    set {
      APIPINVOKE.CMachDef_sKey_set(swigCPtr, value);
    } 
    get {
      string ret = APIPINVOKE.CMachDef_sKey_get(swigCPtr);
      return ret;
    } 
  }

  public string sSimModel {
    set {
      APIPINVOKE.CMachDef_sSimModel_set(swigCPtr, value);
    } 
    get {
      string ret = APIPINVOKE.CMachDef_sSimModel_get(swigCPtr);
      return ret;
    } 
  }

  public string sPost {
    set {
      APIPINVOKE.CMachDef_sPost_set(swigCPtr, value);
    } 
    get {
      string ret = APIPINVOKE.CMachDef_sPost_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Passed through as a plain int in both directions, with no range check in the wrapper.
  /// </summary>
  public int revision {
    set {
      APIPINVOKE.CMachDef_revision_set(swigCPtr, value);
    } 
    get {
      int ret = APIPINVOKE.CMachDef_revision_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Each boolean option below follows this pattern: the setter writes the native field at once and
  /// the getter reads it back, with no validation in managed code.
  /// </summary>
  public bool vertical {
    set {
      APIPINVOKE.CMachDef_vertical_set(swigCPtr, value);
    } 
    get {
      bool ret = APIPINVOKE.CMachDef_vertical_get(swigCPtr);
      return ret;
    } 
  }

  public bool extended {
    set {
      APIPINVOKE.CMachDef_extended_set(swigCPtr, value);
    } 
    get {
      bool ret = APIPINVOKE.CMachDef_extended_get(swigCPtr);
      return ret;
    } 
  }

  public bool locked {
    set {
      APIPINVOKE.CMachDef_locked_set(swigCPtr, value);
    } 
    get {
      bool ret = APIPINVOKE.CMachDef_locked_get(swigCPtr);
      return ret;
    } 
  }

  public bool is_generic {
    set {
      APIPINVOKE.CMachDef_is_generic_set(swigCPtr, value);
    } 
    get {
      bool ret = APIPINVOKE.CMachDef_is_generic_get(swigCPtr);
      return ret;
    } 
  }

  public bool wire_edm {
    set {
      APIPINVOKE.CMachDef_wire_edm_set(swigCPtr, value);
    } 
    get {
      bool ret = APIPINVOKE.CMachDef_wire_edm_get(swigCPtr);
      return ret;
    } 
  }

  public bool enable_rot_limits {
    set {
      APIPINVOKE.CMachDef_enable_rot_limits_set(swigCPtr, value);
    } 
    get {
      bool ret = APIPINVOKE.CMachDef_enable_rot_limits_get(swigCPtr);
      return ret;
    } 
  }

  public bool smart_interop_clr {
    set {
      APIPINVOKE.CMachDef_smart_interop_clr_set(swigCPtr, value);
    } 
    get {
      bool ret = APIPINVOKE.CMachDef_smart_interop_clr_get(swigCPtr);
      return ret;
    } 
  }

  public bool pref_same_side_soln {
    set {
      APIPINVOKE.CMachDef_pref_same_side_soln_set(swigCPtr, value);
    } 
    get {
      bool ret = APIPINVOKE.CMachDef_pref_same_side_soln_get(swigCPtr);
      return ret;
    } 
  }

  public bool reuse_rot_solns {
    set {
      APIPINVOKE.CMachDef_reuse_rot_solns_set(swigCPtr, value);
    } 
    get {
      bool ret = APIPINVOKE.CMachDef_reuse_rot_solns_get(swigCPtr);
      return ret;
    } 
  }

  public bool unwind_at_op_start {
    set {
      APIPINVOKE.CMachDef_unwind_at_op_start_set(swigCPtr, value);
    } 
    get {
      bool ret = APIPINVOKE.CMachDef_unwind_at_op_start_get(swigCPtr);
      return ret;
    } 
  }

  public bool load_first_tool {
    set {
      APIPINVOKE.CMachDef_load_first_tool_set(swigCPtr, value);
    } 
    get {
      bool ret = APIPINVOKE.CMachDef_load_first_tool_get(swigCPtr);
      return ret;
    } 
  }

  public bool requires_mtm {
    set {
      APIPINVOKE.CMachDef_requires_mtm_set(swigCPtr, value);
    } 
    get {
      bool ret = APIPINVOKE.CMachDef_requires_mtm_get(swigCPtr);
      return ret;
    } 
  }

  public bool allow_neg_side_turn {
    set {
      APIPINVOKE.CMachDef_allow_neg_side_turn_set(swigCPtr, value);
    } 
    get {
      bool ret = APIPINVOKE.CMachDef_allow_neg_side_turn_get(swigCPtr);
      return ret;
    } 
  }

  public bool allow_back_side_turn {
    set {
      APIPINVOKE.CMachDef_allow_back_side_turn_set(swigCPtr, value);
    } 
    get {
      bool ret = APIPINVOKE.CMachDef_allow_back_side_turn_get(swigCPtr);
      return ret;
    } 
  }

  public bool per_tool_offset_lists {
    set {
      APIPINVOKE.CMachDef_per_tool_offset_lists_set(swigCPtr, value);
    } 
    get {
      bool ret = APIPINVOKE.CMachDef_per_tool_offset_lists_get(swigCPtr);
      return ret;
    } 
  }

  public bool alt_diff_angle_logic {
    set {
      APIPINVOKE.CMachDef_alt_diff_angle_logic_set(swigCPtr, value);
    } 
    get {
      bool ret = APIPINVOKE.CMachDef_alt_diff_angle_logic_get(swigCPtr);
      return ret;
    } 
  }

  public bool old_initial_tg_logic {
    set {
      APIPINVOKE.CMachDef_old_initial_tg_logic_set(swigCPtr, value);
    } 
    get {
      bool ret = APIPINVOKE.CMachDef_old_initial_tg_logic_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Enum properties cross as int. The setter casts value to int, and the getter casts the native
  /// int back without checking it against the defined members. An int the enum does not name is
  /// returned as an unnamed enum value.
  /// </summary>
  public AngMinPref ang_min_pref {
    set {
      APIPINVOKE.CMachDef_ang_min_pref_set(swigCPtr, (int)value);
    } 
    get {
      AngMinPref ret = (AngMinPref)APIPINVOKE.CMachDef_ang_min_pref_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Uses the nested ClearanceType declared at the end of the class. The setter forwards any value
  /// cast to int, num_clear_types included.
  /// </summary>
  public CMachDef.ClearanceType clear_type {
    set {
      APIPINVOKE.CMachDef_clear_type_set(swigCPtr, (int)value);
    } 
    get {
      CMachDef.ClearanceType ret = (CMachDef.ClearanceType)APIPINVOKE.CMachDef_clear_type_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Double passed straight through, with no unit conversion or range check on the managed side.
  /// </summary>
  public double fast_feed {
    set {
      APIPINVOKE.CMachDef_fast_feed_set(swigCPtr, value);
    } 
    get {
      double ret = APIPINVOKE.CMachDef_fast_feed_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Object-valued property. Each read builds a new wrapper with cMemoryOwn false around the
  /// returned pointer, so disposing it never frees that memory, and a zero pointer gives null. The
  /// setter sends the value's handle, or a zero handle for null.
  /// </summary>
  public trRotTblRotInfo rot_tbl_rot_info {
    set {
      APIPINVOKE.CMachDef_rot_tbl_rot_info_set(swigCPtr, trRotTblRotInfo.getCPtr(value));
    } 
    get {
      IntPtr cPtr = APIPINVOKE.CMachDef_rot_tbl_rot_info_get(swigCPtr);
      // A new wrapper is created on every read, so two reads are not reference-equal even when
      // they wrap the same native address.
      trRotTblRotInfo ret = (cPtr == IntPtr.Zero) ? null : new trRotTblRotInfo(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Same non-owning, null-on-zero read and handle-based write as rot_tbl_rot_info.
  /// </summary>
  public teRotHeadRotInfo rot_head_rot_info {
    set {
      APIPINVOKE.CMachDef_rot_head_rot_info_set(swigCPtr, teRotHeadRotInfo.getCPtr(value));
    } 
    get {
      IntPtr cPtr = APIPINVOKE.CMachDef_rot_head_rot_info_get(swigCPtr);
      teRotHeadRotInfo ret = (cPtr == IntPtr.Zero) ? null : new teRotHeadRotInfo(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Enum property: the value crosses as int and is cast back unchecked.
  /// </summary>
  public teMillTurnRetract mill_turn_retract {
    set {
      APIPINVOKE.CMachDef_mill_turn_retract_set(swigCPtr, (int)value);
    } 
    get {
      teMillTurnRetract ret = (teMillTurnRetract)APIPINVOKE.CMachDef_mill_turn_retract_get(swigCPtr);
      return ret;
    } 
  }

  public bool lathe_embed_multi_axis_rapids {
    set {
      APIPINVOKE.CMachDef_lathe_embed_multi_axis_rapids_set(swigCPtr, value);
    } 
    get {
      bool ret = APIPINVOKE.CMachDef_lathe_embed_multi_axis_rapids_get(swigCPtr);
      return ret;
    } 
  }

  public bool lathe_force_can_z {
    set {
      APIPINVOKE.CMachDef_lathe_force_can_z_set(swigCPtr, value);
    } 
    get {
      bool ret = APIPINVOKE.CMachDef_lathe_force_can_z_get(swigCPtr);
      return ret;
    } 
  }

  public bool lathe_force_can_x {
    set {
      APIPINVOKE.CMachDef_lathe_force_can_x_set(swigCPtr, value);
    } 
    get {
      bool ret = APIPINVOKE.CMachDef_lathe_force_can_x_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Enum property: the value crosses as int and is cast back unchecked.
  /// </summary>
  public teRotTblOrder inter_rot_order {
    set {
      APIPINVOKE.CMachDef_inter_rot_order_set(swigCPtr, (int)value);
    } 
    get {
      teRotTblOrder ret = (teRotTblOrder)APIPINVOKE.CMachDef_inter_rot_order_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Non-owning like the other object properties. get_mach_sim_views and set_mach_sim_views further
  /// down also use the CViewDef type, through methods instead of a property.
  /// </summary>
  public CViewDef view_def {
    set {
      APIPINVOKE.CMachDef_view_def_set(swigCPtr, CViewDef.getCPtr(value));
    } 
    get {
      IntPtr cPtr = APIPINVOKE.CMachDef_view_def_get(swigCPtr);
      CViewDef ret = (cPtr == IntPtr.Zero) ? null : new CViewDef(cPtr, false);
      return ret;
    } 
  }

  public bool inter_op_rapid_to_feed {
    set {
      APIPINVOKE.CMachDef_inter_op_rapid_to_feed_set(swigCPtr, value);
    } 
    get {
      bool ret = APIPINVOKE.CMachDef_inter_op_rapid_to_feed_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Non-owning wrapper around native flag data. get_rapid_to_feed_flag and set_rapid_to_feed_flag
  /// reach single flags by two int keys instead.
  /// </summary>
  public RapidToFeedFlags rapid_to_feed {
    set {
      APIPINVOKE.CMachDef_rapid_to_feed_set(swigCPtr, RapidToFeedFlags.getCPtr(value));
    } 
    get {
      IntPtr cPtr = APIPINVOKE.CMachDef_rapid_to_feed_get(swigCPtr);
      RapidToFeedFlags ret = (cPtr == IntPtr.Zero) ? null : new RapidToFeedFlags(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Same null-on-zero, non-owning read pattern. Assigning null sends a zero handle.
  /// </summary>
  public MTGConfig mtg_config {
    set {
      APIPINVOKE.CMachDef_mtg_config_set(swigCPtr, MTGConfig.getCPtr(value));
    } 
    get {
      IntPtr cPtr = APIPINVOKE.CMachDef_mtg_config_get(swigCPtr);
      MTGConfig ret = (cPtr == IntPtr.Zero) ? null : new MTGConfig(cPtr, false);
      return ret;
    } 
  }

  public ClearVolParams clear_vol_params {
    set {
      APIPINVOKE.CMachDef_clear_vol_params_set(swigCPtr, ClearVolParams.getCPtr(value));
    } 
    get {
      IntPtr cPtr = APIPINVOKE.CMachDef_clear_vol_params_get(swigCPtr);
      ClearVolParams ret = (cPtr == IntPtr.Zero) ? null : new ClearVolParams(cPtr, false);
      return ret;
    } 
  }

  public SpindleStateOptions spindle_state_options {
    set {
      APIPINVOKE.CMachDef_spindle_state_options_set(swigCPtr, SpindleStateOptions.getCPtr(value));
    } 
    get {
      IntPtr cPtr = APIPINVOKE.CMachDef_spindle_state_options_get(swigCPtr);
      SpindleStateOptions ret = (cPtr == IntPtr.Zero) ? null : new SpindleStateOptions(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Enum property: the value crosses as int and is cast back unchecked.
  /// </summary>
  public GimbalLockBehavior gimbal_lock_pref {
    set {
      APIPINVOKE.CMachDef_gimbal_lock_pref_set(swigCPtr, (int)value);
    } 
    get {
      GimbalLockBehavior ret = (GimbalLockBehavior)APIPINVOKE.CMachDef_gimbal_lock_pref_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Enum property: the value crosses as int and is cast back unchecked.
  /// </summary>
  public AmbiguityBehavior pos_side_ambig_behavior {
    set {
      APIPINVOKE.CMachDef_pos_side_ambig_behavior_set(swigCPtr, (int)value);
    } 
    get {
      AmbiguityBehavior ret = (AmbiguityBehavior)APIPINVOKE.CMachDef_pos_side_ambig_behavior_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Returns a non-owning wrapper, or null when the native pointer is zero.
  /// </summary>
  public RotAxisResetOptions rot_axis_reset_options {
    set {
      APIPINVOKE.CMachDef_rot_axis_reset_options_set(swigCPtr, RotAxisResetOptions.getCPtr(value));
    } 
    get {
      IntPtr cPtr = APIPINVOKE.CMachDef_rot_axis_reset_options_get(swigCPtr);
      RotAxisResetOptions ret = (cPtr == IntPtr.Zero) ? null : new RotAxisResetOptions(cPtr, false);
      return ret;
    } 
  }

  public TurnODClearDirs turn_od_clear_dirs {
    set {
      APIPINVOKE.CMachDef_turn_od_clear_dirs_set(swigCPtr, TurnODClearDirs.getCPtr(value));
    } 
    get {
      IntPtr cPtr = APIPINVOKE.CMachDef_turn_od_clear_dirs_get(swigCPtr);
      TurnODClearDirs ret = (cPtr == IntPtr.Zero) ? null : new TurnODClearDirs(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Returned as a non-owning SWIGTYPE_p_CMachDef__impl. It follows the same null and ownership
  /// rules as the other pointer-valued properties.
  /// </summary>
  public SWIGTYPE_p_CMachDef__impl _pimpl {
    set {
      APIPINVOKE.CMachDef__pimpl_set(swigCPtr, SWIGTYPE_p_CMachDef__impl.getCPtr(value));
    } 
    get {
      IntPtr cPtr = APIPINVOKE.CMachDef__pimpl_get(swigCPtr);
      SWIGTYPE_p_CMachDef__impl ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_CMachDef__impl(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns, so Dispose or the finalizer deletes it.
  /// </summary>
  public CMachDef() : this(APIPINVOKE.new_CMachDef__SWIG_0(), true) {
  }

  /// <summary>
  /// Copy constructor: native code builds a new object from src, and this wrapper owns the result.
  /// A null src is sent as a zero handle. The chained constructor has already stored the returned
  /// pointer before the pending-error check can throw.
  /// </summary>
  public CMachDef(CMachDef src) : this(APIPINVOKE.new_CMachDef__SWIG_1(CMachDef.getCPtr(src)), true) {
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  public int get_vers() {
    int ret = APIPINVOKE.CMachDef_get_vers(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Resets the native object in one call. Wrappers obtained earlier from getters are not tracked
  /// by this class, so nothing here updates them.
  /// </summary>
  public void clear() {
    APIPINVOKE.CMachDef_clear(swigCPtr);
  }

  public int flows() {
    int ret = APIPINVOKE.CMachDef_flows(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Writes the int straight through. The wrapper does no range check against other state.
  /// </summary>
  public void set_flows(int n) {
    APIPINVOKE.CMachDef_set_flows(swigCPtr, n);
  }

  /// <summary>
  /// Count for use with node, node_type and comp_type. Those methods pass ix to native code without
  /// checking it against this count.
  /// </summary>
  public int node_count() {
    int ret = APIPINVOKE.CMachDef_node_count(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Unlike the pointer-valued getters, this wraps the returned pointer without testing for zero.
  /// The result is never null, even if the pointer is zero, and it is non-owning.
  /// </summary>
  public CNodeDef node(int ix) {
    CNodeDef ret = new CNodeDef(APIPINVOKE.CMachDef_node__SWIG_0(swigCPtr, ix), false);
    return ret;
  }

  /// <summary>
  /// Looks up by index and casts the native int to CNodeDef.NodeType with no check that the value
  /// is defined.
  /// </summary>
  public CNodeDef.NodeType node_type(int ix) {
    CNodeDef.NodeType ret = (CNodeDef.NodeType)APIPINVOKE.CMachDef_node_type(swigCPtr, ix);
    return ret;
  }

  /// <summary>
  /// Same index-based lookup as node_type, cast to CComponentDef.CompType.
  /// </summary>
  public CComponentDef.CompType comp_type(int ix) {
    CComponentDef.CompType ret = (CComponentDef.CompType)APIPINVOKE.CMachDef_comp_type(swigCPtr, ix);
    return ret;
  }

  /// <summary>
  /// Deletes by index. CNodeDef wrappers already handed out are not tracked here, so they are left
  /// as they are.
  /// </summary>
  public void delete_node(int ix) {
    APIPINVOKE.CMachDef_delete_node(swigCPtr, ix);
  }

  /// <summary>
  /// Adds a child definition tagged with user_id and returns a non-owning wrapper. No zero test is
  /// made, so the wrapper exists even if native code returned a null pointer. add_wp and
  /// add_util_comp below work the same way.
  /// </summary>
  public CTGDef add_tg(int user_id) {
    CTGDef ret = new CTGDef(APIPINVOKE.CMachDef_add_tg(swigCPtr, user_id), false);
    return ret;
  }

  public CWPDef add_wp(int user_id) {
    CWPDef ret = new CWPDef(APIPINVOKE.CMachDef_add_wp(swigCPtr, user_id), false);
    return ret;
  }

  public CUtilCompDef add_util_comp(int user_id) {
    CUtilCompDef ret = new CUtilCompDef(APIPINVOKE.CMachDef_add_util_comp(swigCPtr, user_id), false);
    return ret;
  }

  /// <summary>
  /// Axis type crosses as int. The returned CAxisDef is non-owning and is built without a zero
  /// test.
  /// </summary>
  public CAxisDef add_axis(string sName, CAxisDef.AxisType type, int axis) {
    CAxisDef ret = new CAxisDef(APIPINVOKE.CMachDef_add_axis(swigCPtr, sName, (int)type, axis), false);
    return ret;
  }

  /// <summary>
  /// Name-keyed adders return non-owning wrappers without a null check, like the user_id adders
  /// above.
  /// </summary>
  public HeadDef add_head(string name) {
    HeadDef ret = new HeadDef(APIPINVOKE.CMachDef_add_head(swigCPtr, name), false);
    return ret;
  }

  public ReceptorDef add_receptor(string name) {
    ReceptorDef ret = new ReceptorDef(APIPINVOKE.CMachDef_add_receptor(swigCPtr, name), false);
    return ret;
  }

  public ConfigDef add_config(string name) {
    ConfigDef ret = new ConfigDef(APIPINVOKE.CMachDef_add_config(swigCPtr, name), false);
    return ret;
  }

  public ConfigGroupDef add_config_group(string name) {
    ConfigGroupDef ret = new ConfigGroupDef(APIPINVOKE.CMachDef_add_config_group(swigCPtr, name), false);
    return ret;
  }

  /// <summary>
  /// wal_count, wal_resize, wal_begin and wal_end expose this collection in the same way as the
  /// drill, coolant and additive-tool collections further down.
  /// </summary>
  public int wal_count() {
    int ret = APIPINVOKE.CMachDef_wal_count(swigCPtr);
    return ret;
  }

  public void wal_resize(int n) {
    APIPINVOKE.CMachDef_wal_resize(swigCPtr, n);
  }

  /// <summary>
  /// Returns a non-owning wrapper, or null for a zero pointer. wal_end follows the same rule.
  /// </summary>
  public CWALDef wal_begin() {
    IntPtr cPtr = APIPINVOKE.CMachDef_wal_begin__SWIG_0(swigCPtr);
    CWALDef ret = (cPtr == IntPtr.Zero) ? null : new CWALDef(cPtr, false);
    return ret;
  }

  public CWALDef wal_end() {
    IntPtr cPtr = APIPINVOKE.CMachDef_wal_end__SWIG_0(swigCPtr);
    CWALDef ret = (cPtr == IntPtr.Zero) ? null : new CWALDef(cPtr, false);
    return ret;
  }

  /// <summary>
  /// This overload also passes a pointer-to-pointer wrapper. A null wal_itr is sent as a zero
  /// pointer, and the bool is the native result.
  /// </summary>
  public bool add_wal(int id, SWIGTYPE_p_p_CWALDef wal_itr) {
    bool ret = APIPINVOKE.CMachDef_add_wal__SWIG_0(swigCPtr, id, SWIGTYPE_p_p_CWALDef.getCPtr(wal_itr));
    return ret;
  }

  /// <summary>
  /// Same add without the pointer-to-pointer argument.
  /// </summary>
  public bool add_wal(int id) {
    bool ret = APIPINVOKE.CMachDef_add_wal__SWIG_1(swigCPtr, id);
    return ret;
  }

  public bool delete_wal(int id) {
    bool ret = APIPINVOKE.CMachDef_delete_wal(swigCPtr, id);
    return ret;
  }

  /// <summary>
  /// Searches by id and returns the native bool. wal_itr is passed as a pointer-to-pointer handle.
  /// </summary>
  public bool find_wal(int id, SWIGTYPE_p_p_CWALDef wal_itr) {
    bool ret = APIPINVOKE.CMachDef_find_wal(swigCPtr, id, SWIGTYPE_p_p_CWALDef.getCPtr(wal_itr));
    return ret;
  }

  public int axis_set_count() {
    int ret = APIPINVOKE.CMachDef_axis_set_count(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Index-based access with no zero test, so the result is never null. It is non-owning.
  /// </summary>
  public CFlowAxisSet axis_set(int ix) {
    CFlowAxisSet ret = new CFlowAxisSet(APIPINVOKE.CMachDef_axis_set__SWIG_0(swigCPtr, ix), false);
    return ret;
  }

  /// <summary>
  /// Returns an int from native code. A recorded native error is rethrown before that value reaches
  /// the caller.
  /// </summary>
  public int add_axis_set(CFlowAxisSet the_set) {
    int ret = APIPINVOKE.CMachDef_add_axis_set(swigCPtr, CFlowAxisSet.getCPtr(the_set));
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool delete_axis_set(int ix) {
    bool ret = APIPINVOKE.CMachDef_delete_axis_set(swigCPtr, ix);
    return ret;
  }

  /// <summary>
  /// Two overloads: one also passes an out-style pointer-to-pointer handle, one passes only the id.
  /// Both rethrow a recorded native error before returning the int.
  /// </summary>
  public int find_axis_set(FlowAxisSetID id, SWIGTYPE_p_p_CFlowAxisSet axis_set) {
    int ret = APIPINVOKE.CMachDef_find_axis_set__SWIG_0(swigCPtr, FlowAxisSetID.getCPtr(id), SWIGTYPE_p_p_CFlowAxisSet.getCPtr(axis_set));
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int find_axis_set(FlowAxisSetID id) {
    int ret = APIPINVOKE.CMachDef_find_axis_set__SWIG_1(swigCPtr, FlowAxisSetID.getCPtr(id));
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int park_loc_count() {
    int ret = APIPINVOKE.CMachDef_park_loc_count(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Never null and non-owning, like axis_set.
  /// </summary>
  public CParkLoc park_loc(int ix) {
    CParkLoc ret = new CParkLoc(APIPINVOKE.CMachDef_park_loc__SWIG_0(swigCPtr, ix), false);
    return ret;
  }

  /// <summary>
  /// Same shape as add_axis_set: int result, with a pending-error check first.
  /// </summary>
  public int add_park_loc(CParkLoc the_loc) {
    int ret = APIPINVOKE.CMachDef_add_park_loc(swigCPtr, CParkLoc.getCPtr(the_loc));
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool delete_park_loc(int ix) {
    bool ret = APIPINVOKE.CMachDef_delete_park_loc(swigCPtr, ix);
    return ret;
  }

  /// <summary>
  /// Mirrors find_axis_set, keyed by ParkLocID and optionally given a pointer-to-pointer handle.
  /// </summary>
  public int find_park_loc(ParkLocID id, SWIGTYPE_p_p_CParkLoc the_loc) {
    int ret = APIPINVOKE.CMachDef_find_park_loc__SWIG_0(swigCPtr, ParkLocID.getCPtr(id), SWIGTYPE_p_p_CParkLoc.getCPtr(the_loc));
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int find_park_loc(ParkLocID id) {
    int ret = APIPINVOKE.CMachDef_find_park_loc__SWIG_1(swigCPtr, ParkLocID.getCPtr(id));
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Three overloads clear automatic park locations with no filter, by flow number, or by axis-set
  /// id. Only the FlowAxisSetID overload checks for a recorded native error.
  /// </summary>
  public void clear_auto_park_locs() {
    APIPINVOKE.CMachDef_clear_auto_park_locs__SWIG_0(swigCPtr);
  }

  public void clear_auto_park_locs(int flow) {
    APIPINVOKE.CMachDef_clear_auto_park_locs__SWIG_1(swigCPtr, flow);
  }

  public void clear_auto_park_locs(FlowAxisSetID id) {
    APIPINVOKE.CMachDef_clear_auto_park_locs__SWIG_2(swigCPtr, FlowAxisSetID.getCPtr(id));
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void erase_auto_park_loc(CAutoParkID id) {
    APIPINVOKE.CMachDef_erase_auto_park_loc(swigCPtr, CAutoParkID.getCPtr(id));
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the non-owning result before the pending-error check, so when an error is rethrown that
  /// wrapper is simply dropped.
  /// </summary>
  public CAutoParkInfo auto_park_loc(CAutoParkID id) {
    IntPtr cPtr = APIPINVOKE.CMachDef_auto_park_loc(swigCPtr, CAutoParkID.getCPtr(id));
    CAutoParkInfo ret = (cPtr == IntPtr.Zero) ? null : new CAutoParkInfo(cPtr, false);
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both id and info are passed by handle, and null for either becomes a zero pointer.
  /// </summary>
  public void set_auto_park_loc(CAutoParkID id, CAutoParkInfo info) {
    APIPINVOKE.CMachDef_set_auto_park_loc(swigCPtr, CAutoParkID.getCPtr(id), CAutoParkInfo.getCPtr(info));
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void clear_op_change_info() {
    APIPINVOKE.CMachDef_clear_op_change_info(swigCPtr);
  }

  public OpChangeInfo get_op_change_info(FlowAxisSetID id) {
    // Unlike the property getters, this wrapper owns its native memory (true), so disposing it
    // frees that memory. It is constructed before the pending-error check.
    OpChangeInfo ret = new OpChangeInfo(APIPINVOKE.CMachDef_get_op_change_info(swigCPtr, FlowAxisSetID.getCPtr(id)), true);
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void set_op_change_info(FlowAxisSetID id, OpChangeInfo info) {
    APIPINVOKE.CMachDef_set_op_change_info(swigCPtr, FlowAxisSetID.getCPtr(id), OpChangeInfo.getCPtr(info));
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Drill cycles use the count, resize, begin, end, add and delete pattern that the coolant and
  /// additive-tool collections below repeat.
  /// </summary>
  public int drill_count() {
    int ret = APIPINVOKE.CMachDef_drill_count(swigCPtr);
    return ret;
  }

  public void drill_resize(int n) {
    APIPINVOKE.CMachDef_drill_resize(swigCPtr, n);
  }

  /// <summary>
  /// Returns a non-owning wrapper, or null for a zero pointer, for this and drill_end.
  /// </summary>
  public CDrillCycle drill_begin() {
    IntPtr cPtr = APIPINVOKE.CMachDef_drill_begin__SWIG_0(swigCPtr);
    CDrillCycle ret = (cPtr == IntPtr.Zero) ? null : new CDrillCycle(cPtr, false);
    return ret;
  }

  public CDrillCycle drill_end() {
    IntPtr cPtr = APIPINVOKE.CMachDef_drill_end__SWIG_0(swigCPtr);
    CDrillCycle ret = (cPtr == IntPtr.Zero) ? null : new CDrillCycle(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns a non-owning wrapper around whatever pointer native code gives back for the added
  /// entry, or null. A recorded native error is rethrown after the wrapper is built.
  /// </summary>
  public CDrillCycle add_drill(CDrillCycle drill_cycle) {
    IntPtr cPtr = APIPINVOKE.CMachDef_add_drill(swigCPtr, CDrillCycle.getCPtr(drill_cycle));
    CDrillCycle ret = (cPtr == IntPtr.Zero) ? null : new CDrillCycle(cPtr, false);
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Removal takes a CDrillCycle handle rather than an index. A null argument is sent as a zero
  /// pointer, and no pending-error check follows.
  /// </summary>
  public void delete_drill(CDrillCycle drill_itr) {
    APIPINVOKE.CMachDef_delete_drill(swigCPtr, CDrillCycle.getCPtr(drill_itr));
  }

  public int coolant_count() {
    int ret = APIPINVOKE.CMachDef_coolant_count(swigCPtr);
    return ret;
  }

  public void coolant_resize(int n) {
    APIPINVOKE.CMachDef_coolant_resize(swigCPtr, n);
  }

  /// <summary>
  /// Same begin/end rule as drills: non-owning, and null on a zero pointer.
  /// </summary>
  public CCoolant coolant_begin() {
    IntPtr cPtr = APIPINVOKE.CMachDef_coolant_begin__SWIG_0(swigCPtr);
    CCoolant ret = (cPtr == IntPtr.Zero) ? null : new CCoolant(cPtr, false);
    return ret;
  }

  public CCoolant coolant_end() {
    IntPtr cPtr = APIPINVOKE.CMachDef_coolant_end__SWIG_0(swigCPtr);
    CCoolant ret = (cPtr == IntPtr.Zero) ? null : new CCoolant(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Same as add_drill: a non-owning result or null, then the pending-error check.
  /// </summary>
  public CCoolant add_coolant(CCoolant coolant) {
    IntPtr cPtr = APIPINVOKE.CMachDef_add_coolant(swigCPtr, CCoolant.getCPtr(coolant));
    CCoolant ret = (cPtr == IntPtr.Zero) ? null : new CCoolant(cPtr, false);
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Removes by handle, like delete_drill.
  /// </summary>
  public void delete_coolant(CCoolant coolant_itr) {
    APIPINVOKE.CMachDef_delete_coolant(swigCPtr, CCoolant.getCPtr(coolant_itr));
  }

  public int additive_tool_version() {
    int ret = APIPINVOKE.CMachDef_additive_tool_version(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Writes the int straight through with no validation in the wrapper.
  /// </summary>
  public void set_additive_tool_version(int n) {
    APIPINVOKE.CMachDef_set_additive_tool_version(swigCPtr, n);
  }

  public int additive_tool_model_count() {
    int ret = APIPINVOKE.CMachDef_additive_tool_model_count(swigCPtr);
    return ret;
  }

  public void additive_tool_model_resize(int n) {
    APIPINVOKE.CMachDef_additive_tool_model_resize(swigCPtr, n);
  }

  /// <summary>
  /// Same begin/end rule as drills and coolants.
  /// </summary>
  public CAdditiveToolModel additive_tool_model_begin() {
    IntPtr cPtr = APIPINVOKE.CMachDef_additive_tool_model_begin__SWIG_0(swigCPtr);
    CAdditiveToolModel ret = (cPtr == IntPtr.Zero) ? null : new CAdditiveToolModel(cPtr, false);
    return ret;
  }

  public CAdditiveToolModel additive_tool_model_end() {
    IntPtr cPtr = APIPINVOKE.CMachDef_additive_tool_model_end__SWIG_0(swigCPtr);
    CAdditiveToolModel ret = (cPtr == IntPtr.Zero) ? null : new CAdditiveToolModel(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Same as add_drill and add_coolant: a non-owning result or null, then the pending-error check.
  /// </summary>
  public CAdditiveToolModel add_additive_tool_model(CAdditiveToolModel additive_tool_model) {
    IntPtr cPtr = APIPINVOKE.CMachDef_add_additive_tool_model(swigCPtr, CAdditiveToolModel.getCPtr(additive_tool_model));
    CAdditiveToolModel ret = (cPtr == IntPtr.Zero) ? null : new CAdditiveToolModel(cPtr, false);
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void delete_additive_tool_model(CAdditiveToolModel additive_tool_model_itr) {
    APIPINVOKE.CMachDef_delete_additive_tool_model(swigCPtr, CAdditiveToolModel.getCPtr(additive_tool_model_itr));
  }

  public string get_comments() {
    string ret = APIPINVOKE.CMachDef_get_comments(swigCPtr);
    return ret;
  }

  public void set_comments(string sComments) {
    APIPINVOKE.CMachDef_set_comments(swigCPtr, sComments);
  }

  /// <summary>
  /// Default axis-set name per flow number. The flow is passed unchecked, and the string is
  /// returned as native code gives it.
  /// </summary>
  public string get_default_axis_set(int flow) {
    string ret = APIPINVOKE.CMachDef_get_default_axis_set(swigCPtr, flow);
    return ret;
  }

  public void set_default_axis_set(int flow, string axis_set) {
    APIPINVOKE.CMachDef_set_default_axis_set(swigCPtr, flow, axis_set);
  }

  public CPt3D get_pos_side_vec() {
    // Returns an owned CPt3D (true), so disposing the result frees its native memory.
    CPt3D ret = new CPt3D(APIPINVOKE.CMachDef_get_pos_side_vec(swigCPtr), true);
    return ret;
  }

  public void set_pos_side_vec(CPt3D vec) {
    APIPINVOKE.CMachDef_set_pos_side_vec(swigCPtr, CPt3D.getCPtr(vec));
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// vec is passed by handle next to the key. The bool is the native result, and a recorded native
  /// error is rethrown before it is returned.
  /// </summary>
  public bool get_pos_side_override(PosSideOverrideKey key, CPt3D vec) {
    bool ret = APIPINVOKE.CMachDef_get_pos_side_override(swigCPtr, PosSideOverrideKey.getCPtr(key), CPt3D.getCPtr(vec));
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void set_pos_side_override(PosSideOverrideKey key, CPt3D vec) {
    APIPINVOKE.CMachDef_set_pos_side_override(swigCPtr, PosSideOverrideKey.getCPtr(key), CPt3D.getCPtr(vec));
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void clear_pos_side_overrides() {
    APIPINVOKE.CMachDef_clear_pos_side_overrides(swigCPtr);
  }

  public void clear_pos_side_override(PosSideOverrideKey key) {
    APIPINVOKE.CMachDef_clear_pos_side_override(swigCPtr, PosSideOverrideKey.getCPtr(key));
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  public int pos_side_override_count() {
    int ret = APIPINVOKE.CMachDef_pos_side_override_count(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns nothing, so results can come back only through key and vec, which are passed by
  /// handle. Unlike the keyed overloads, no pending-error check follows.
  /// </summary>
  public void pos_side_override(int ix, PosSideOverrideKey key, CPt3D vec) {
    APIPINVOKE.CMachDef_pos_side_override(swigCPtr, ix, PosSideOverrideKey.getCPtr(key), CPt3D.getCPtr(vec));
  }

  /// <summary>
  /// Non-owning wrapper, or null for a zero pointer.
  /// </summary>
  public CViewDef get_mach_sim_views() {
    IntPtr cPtr = APIPINVOKE.CMachDef_get_mach_sim_views(swigCPtr);
    CViewDef ret = (cPtr == IntPtr.Zero) ? null : new CViewDef(cPtr, false);
    return ret;
  }

  public void set_mach_sim_views(CViewDef views) {
    APIPINVOKE.CMachDef_set_mach_sim_views(swigCPtr, CViewDef.getCPtr(views));
  }

  /// <summary>
  /// Five named stores follow: ints, int arrays, doubles, double arrays and strings. Each offers
  /// clear-all, clear-one, set, get by name, count, name by index and get by index, and each calls
  /// the matching native function.
  /// </summary>
  public void clear_custom_ints() {
    APIPINVOKE.CMachDef_clear_custom_ints(swigCPtr);
  }

  public void clear_custom_int(string name) {
    APIPINVOKE.CMachDef_clear_custom_int(swigCPtr, name);
  }

  public void set_custom_int(string name, int val) {
    APIPINVOKE.CMachDef_set_custom_int(swigCPtr, name, val);
  }

  /// <summary>
  /// val is marshalled as an out int directly, and the bool is the native result.
  /// </summary>
  public bool get_custom_int(string name, out int val) {
    bool ret = APIPINVOKE.CMachDef_get_custom_int__SWIG_0(swigCPtr, name, out val);
    return ret;
  }

  public int custom_int_count() {
    int ret = APIPINVOKE.CMachDef_custom_int_count(swigCPtr);
    return ret;
  }

  public string custom_int_name(int ix) {
    string ret = APIPINVOKE.CMachDef_custom_int_name(swigCPtr, ix);
    return ret;
  }

  /// <summary>
  /// The index-based get returns the value alone, with no found flag.
  /// </summary>
  public int get_custom_int(int ix) {
    int ret = APIPINVOKE.CMachDef_get_custom_int__SWIG_1(swigCPtr, ix);
    return ret;
  }

  public void clear_custom_int_arrays() {
    APIPINVOKE.CMachDef_clear_custom_int_arrays(swigCPtr);
  }

  public void clear_custom_int_array(string name) {
    APIPINVOKE.CMachDef_clear_custom_int_array(swigCPtr, name);
  }

  /// <summary>
  /// The array is passed as a raw int pointer together with len. The wrapper does not relate len to
  /// the pointed-to data.
  /// </summary>
  public void set_custom_int_array(string name, int len, SWIGTYPE_p_int vals) {
    APIPINVOKE.CMachDef_set_custom_int_array(swigCPtr, name, len, SWIGTYPE_p_int.getCPtr(vals));
  }

  /// <summary>
  /// len is passed as a SWIGTYPE_p_int handle, not as an out int like get_custom_int. The returned
  /// pointer is non-owning, or null when zero.
  /// </summary>
  public SWIGTYPE_p_int get_custom_int_array(string name, SWIGTYPE_p_int len) {
    IntPtr cPtr = APIPINVOKE.CMachDef_get_custom_int_array__SWIG_0(swigCPtr, name, SWIGTYPE_p_int.getCPtr(len));
    SWIGTYPE_p_int ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_int(cPtr, false);
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int custom_int_array_count() {
    int ret = APIPINVOKE.CMachDef_custom_int_array_count(swigCPtr);
    return ret;
  }

  public string custom_int_array_name(int ix) {
    string ret = APIPINVOKE.CMachDef_custom_int_array_name(swigCPtr, ix);
    return ret;
  }

  /// <summary>
  /// Index-based version of the array read, with the same non-owning, null-on-zero result and
  /// pending-error check.
  /// </summary>
  public SWIGTYPE_p_int get_custom_int_array(int ix, SWIGTYPE_p_int len) {
    IntPtr cPtr = APIPINVOKE.CMachDef_get_custom_int_array__SWIG_1(swigCPtr, ix, SWIGTYPE_p_int.getCPtr(len));
    SWIGTYPE_p_int ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_int(cPtr, false);
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void clear_custom_doubles() {
    APIPINVOKE.CMachDef_clear_custom_doubles(swigCPtr);
  }

  public void clear_custom_double(string name) {
    APIPINVOKE.CMachDef_clear_custom_double(swigCPtr, name);
  }

  public void set_custom_double(string name, double val) {
    APIPINVOKE.CMachDef_set_custom_double(swigCPtr, name, val);
  }

  /// <summary>
  /// Unlike get_custom_int, the value slot is a SWIGTYPE_p_double handle rather than an out
  /// parameter, and a pending-error check follows.
  /// </summary>
  public bool get_custom_double(string name, SWIGTYPE_p_double val) {
    bool ret = APIPINVOKE.CMachDef_get_custom_double__SWIG_0(swigCPtr, name, SWIGTYPE_p_double.getCPtr(val));
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int custom_double_count() {
    int ret = APIPINVOKE.CMachDef_custom_double_count(swigCPtr);
    return ret;
  }

  public string custom_double_name(int ix) {
    string ret = APIPINVOKE.CMachDef_custom_double_name(swigCPtr, ix);
    return ret;
  }

  /// <summary>
  /// The index-based get returns the double alone, with no found flag.
  /// </summary>
  public double get_custom_double(int ix) {
    double ret = APIPINVOKE.CMachDef_get_custom_double__SWIG_1(swigCPtr, ix);
    return ret;
  }

  public void clear_custom_double_arrays() {
    APIPINVOKE.CMachDef_clear_custom_double_arrays(swigCPtr);
  }

  public void clear_custom_double_array(string name) {
    APIPINVOKE.CMachDef_clear_custom_double_array(swigCPtr, name);
  }

  /// <summary>
  /// Same raw-pointer-plus-length shape as set_custom_int_array.
  /// </summary>
  public void set_custom_double_array(string name, int len, SWIGTYPE_p_double vals) {
    APIPINVOKE.CMachDef_set_custom_double_array(swigCPtr, name, len, SWIGTYPE_p_double.getCPtr(vals));
  }

  /// <summary>
  /// Returns a non-owning SWIGTYPE_p_double, or null, with len passed by handle.
  /// </summary>
  public SWIGTYPE_p_double get_custom_double_array(string name, SWIGTYPE_p_int len) {
    IntPtr cPtr = APIPINVOKE.CMachDef_get_custom_double_array__SWIG_0(swigCPtr, name, SWIGTYPE_p_int.getCPtr(len));
    SWIGTYPE_p_double ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int custom_double_array_count() {
    int ret = APIPINVOKE.CMachDef_custom_double_array_count(swigCPtr);
    return ret;
  }

  public string custom_double_array_name(int ix) {
    string ret = APIPINVOKE.CMachDef_custom_double_array_name(swigCPtr, ix);
    return ret;
  }

  /// <summary>
  /// Index-based array read with the same null and ownership rules.
  /// </summary>
  public SWIGTYPE_p_double get_custom_double_array(int ix, SWIGTYPE_p_int len) {
    IntPtr cPtr = APIPINVOKE.CMachDef_get_custom_double_array__SWIG_1(swigCPtr, ix, SWIGTYPE_p_int.getCPtr(len));
    SWIGTYPE_p_double ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void clear_custom_strings() {
    APIPINVOKE.CMachDef_clear_custom_strings(swigCPtr);
  }

  public void clear_custom_str(string name) {
    APIPINVOKE.CMachDef_clear_custom_str(swigCPtr, name);
  }

  public void set_custom_str(string name, string s) {
    APIPINVOKE.CMachDef_set_custom_str(swigCPtr, name, s);
  }

  /// <summary>
  /// The string getters return only the string, with no found flag.
  /// </summary>
  public string get_custom_str(string name) {
    string ret = APIPINVOKE.CMachDef_get_custom_str__SWIG_0(swigCPtr, name);
    return ret;
  }

  public int custom_str_count() {
    int ret = APIPINVOKE.CMachDef_custom_str_count(swigCPtr);
    return ret;
  }

  public string custom_str_name(int ix) {
    string ret = APIPINVOKE.CMachDef_custom_str_name(swigCPtr, ix);
    return ret;
  }

  public string get_custom_str(int ix) {
    string ret = APIPINVOKE.CMachDef_get_custom_str__SWIG_1(swigCPtr, ix);
    return ret;
  }

  /// <summary>
  /// Returns the native bool result. No exception is raised here for a failed write.
  /// </summary>
  public bool write_to_file(string sFileName) {
    bool ret = APIPINVOKE.CMachDef_write_to_file(swigCPtr, sFileName);
    return ret;
  }

  /// <summary>
  /// Returns the native bool result, and no pending-error check follows.
  /// </summary>
  public bool read_from_file(string sFileName) {
    bool ret = APIPINVOKE.CMachDef_read_from_file(swigCPtr, sFileName);
    return ret;
  }

  /// <summary>
  /// Text and length are sent separately. The wrapper does not compare bufsize with buffer.Length.
  /// </summary>
  public bool read_from_buffer(string buffer, int bufsize) {
    bool ret = APIPINVOKE.CMachDef_read_from_buffer(swigCPtr, buffer, bufsize);
    return ret;
  }

  /// <summary>
  /// Reads one flag keyed by two ints, both passed unchecked.
  /// </summary>
  public bool get_rapid_to_feed_flag(int optype, int location) {
    bool ret = APIPINVOKE.CMachDef_get_rapid_to_feed_flag(swigCPtr, optype, location);
    return ret;
  }

  /// <summary>
  /// Writes one flag keyed by the same two ints, with no validation in the wrapper.
  /// </summary>
  public void set_rapid_to_feed_flag(int optype, int location, bool val) {
    APIPINVOKE.CMachDef_set_rapid_to_feed_flag(swigCPtr, optype, location, val);
  }

  /// <summary>
  /// Values run from 0 to 3 in declaration order. num_clear_types is 3, the number of members
  /// declared before it.
  /// </summary>
  public enum ClearanceType {
    mach_type_clear,
    trav_on_clear_vol,
    trav_on_bound_cube,
    num_clear_types
  }

}

}
