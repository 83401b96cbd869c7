/*
 * Wraps native lathe, lollipop and matrix-orientation tool objects in managed classes. Each class
 * keeps a handle to a native instance and forwards every public call through APIPINVOKE with that
 * handle. Each constructor hands its base class a pointer converted to the base type, so base and
 * derived wrappers reach the same native object through separate handles. Ownership is a flag set
 * at construction: only an owning wrapper deletes its native object on Dispose. Derived Dispose
 * clears its own handle before calling the base. Calls that take strings check for a pending
 * native exception and rethrow it in managed code.
 */
namespace JalnoVia.PelveTo;

/// <summary>
/// Lathe tool wrapper over GC_LantalinTool that also implements GC_MatrixOrientedTool. It does so
/// through its own GetMatrixOrientation/SetMatrixOrientation and an explicit GetInterfaceCPtr.
/// </summary>
public class GC_LatheTool : GC_LantalinTool, GC_MatrixOrientedTool {
  /// <summary>
  /// Native pointer for this derived type, paired with this wrapper so the wrapper stays reachable
  /// while a native call that receives it runs. It is replaced with a zero handle once released,
  /// after which forwarded calls pass a zero pointer.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// cPtr is the lathe-type pointer. The base receives the upcast pointer together with the
  /// ownership flag, and this class keeps cPtr itself. Only internal code can build a wrapper
  /// around an existing native pointer this way.
  /// </summary>
  internal GC_LatheTool(nint cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_LatheTool_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers hand this object to native calls. A null object maps to a zero handle
  /// instead of throwing.
  /// </summary>
  internal static System.Runtime.InteropServices.HandleRef getCPtr(GC_LatheTool obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the wrapper, so concurrent Dispose calls on the same object are
  /// serialized.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means this level was already released, so a repeated Dispose goes straight
      // to the base.
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if(swigCMemOwn) {
          // The flag is cleared before the delete call, so a second pass can never delete the same
          // native object twice.
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_LatheTool(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so the wrapper stops
        // referring to it in both cases.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      // Called after this level is cleared and still inside the lock, so the base wrapper's handle
      // to the same object is released as well. It also runs when this level had nothing left to
      // release.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Explicit interface member hidden from editor completion. It asks the native layer to convert
  /// the lathe pointer to the interface-typed pointer instead of passing swigCPtr as is, and pairs
  /// the result with this wrapper.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  System.Runtime.InteropServices.HandleRef GC_MatrixOrientedTool.GetInterfaceCPtr() { return new System.Runtime.InteropServices.HandleRef(this, APIPINVOKE.GC_LatheTool_GC_MatrixOrientedTool_GetInterfaceCPtr(swigCPtr.Handle)); }

  public bool IsDBHolder() {
    return APIPINVOKE.GC_LatheTool_IsDBHolder(swigCPtr);
  }

  public bool CanBeObtuse() {
    return APIPINVOKE.GC_LatheTool_CanBeObtuse(swigCPtr);
  }

  public bool CanHaveMaxPlunge() {
    return APIPINVOKE.GC_LatheTool_CanHaveMaxPlunge(swigCPtr);
  }

  /// <summary>
  /// The native int is cast without a range check, so a value outside gc_teLTlOrient comes back as
  /// an unnamed enum value rather than an error.
  /// </summary>
  public gc_teLTlOrient GetOrientation() {
    return (gc_teLTlOrient)APIPINVOKE.GC_LatheTool_GetOrientation(swigCPtr);
  }

  /// <summary>
  /// The enum crosses the boundary as its underlying int, with no check that it is a defined
  /// member.
  /// </summary>
  public void SetOrientation(gc_teLTlOrient orient) {
    APIPINVOKE.GC_LatheTool_SetOrientation(swigCPtr, (int)orient);
  }

  /// <summary>
  /// Passes a zero pointer when ptr is null, per GC_LantalinTool.getCPtr.
  /// </summary>
  public override void PreserveData(GC_LantalinTool ptr) {
    APIPINVOKE.GC_LatheTool_PreserveData(swigCPtr, GC_LantalinTool.getCPtr(ptr));
  }

  public virtual bool GetITNonStdAttachment() {
    return APIPINVOKE.GC_LatheTool_GetITNonStdAttachment(swigCPtr);
  }

  public virtual void SetITNonStdAttachment(bool bNonStd) {
    APIPINVOKE.GC_LatheTool_SetITNonStdAttachment(swigCPtr, bNonStd);
  }

  /// <summary>
  /// The bool overload and the parameterless overload call separate native entry points; the
  /// parameterless one leaves the unit choice to the native side. The same pairing recurs for size,
  /// stick-out, tip offset, length, notch ramp, thickness, holder lengths, holder dimensions and
  /// cutting data.
  /// </summary>
  public virtual double GetTipRad(bool bAsPartUnits) {
    return APIPINVOKE.GC_LatheTool_GetTipRad__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual double GetTipRad() {
    return APIPINVOKE.GC_LatheTool_GetTipRad__SWIG_1(swigCPtr);
  }

  public virtual void SetTipRad(double tip_rad) {
    APIPINVOKE.GC_LatheTool_SetTipRad(swigCPtr, tip_rad);
  }

  public virtual double GetInsertAngle() {
    return APIPINVOKE.GC_LatheTool_GetInsertAngle(swigCPtr);
  }

  /// <summary>
  /// Unlike SetTipRad, this setter returns the native call's bool, which the wrapper passes back
  /// without inspecting.
  /// </summary>
  public virtual bool SetInsertAngle(double angle) {
    return APIPINVOKE.GC_LatheTool_SetInsertAngle(swigCPtr, angle);
  }

  /// <summary>
  /// Same unchecked int-to-enum cast as GetOrientation.
  /// </summary>
  public virtual gc_teLTlSize GetSizeEnum() {
    return (gc_teLTlSize)APIPINVOKE.GC_LatheTool_GetSizeEnum(swigCPtr);
  }

  public virtual double GetSize(bool bAsPartUnits) {
    return APIPINVOKE.GC_LatheTool_GetSize__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual double GetSize() {
    return APIPINVOKE.GC_LatheTool_GetSize__SWIG_1(swigCPtr);
  }

  public virtual void SetSize(double size) {
    APIPINVOKE.GC_LatheTool_SetSize(swigCPtr, size);
  }

  public double GetLegacyStickout(bool bAsPartUnits) {
    return APIPINVOKE.GC_LatheTool_GetLegacyStickout(swigCPtr, bAsPartUnits);
  }

  /// <summary>
  /// These overrides make calls through a GC_LantalinTool reference reach the lathe-specific native
  /// stick-out functions.
  /// </summary>
  public override double GetStickOutLen(bool bAsPartUnits) {
    return APIPINVOKE.GC_LatheTool_GetStickOutLen__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public override double GetStickOutLen() {
    return APIPINVOKE.GC_LatheTool_GetStickOutLen__SWIG_1(swigCPtr);
  }

  public override void SetStickOutLen(double len) {
    APIPINVOKE.GC_LatheTool_SetStickOutLen(swigCPtr, len);
  }

  public virtual double GetTipHalfAngle() {
    return APIPINVOKE.GC_LatheTool_GetTipHalfAngle(swigCPtr);
  }

  public virtual gc_LTlHolderType GetLatheHolderType() {
    return (gc_LTlHolderType)APIPINVOKE.GC_LatheTool_GetLatheHolderType(swigCPtr);
  }

  public virtual void SetLatheHolderType(gc_LTlHolderType type) {
    APIPINVOKE.GC_LatheTool_SetLatheHolderType(swigCPtr, (int)type);
  }

  public virtual gc_teToolHolderType GetCustomHolderType() {
    return (gc_teToolHolderType)APIPINVOKE.GC_LatheTool_GetCustomHolderType(swigCPtr);
  }

  public virtual int GetIndex() {
    return APIPINVOKE.GC_LatheTool_GetIndex(swigCPtr);
  }

  /// <summary>
  /// The index is passed straight through and the native int result is returned unchanged; no range
  /// check happens here.
  /// </summary>
  public virtual int SetValuesFromIndex(int index) {
    return APIPINVOKE.GC_LatheTool_SetValuesFromIndex(swigCPtr, index);
  }

  public virtual double GetTipOffset(bool bAsPartUnits) {
    return APIPINVOKE.GC_LatheTool_GetTipOffset__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual double GetTipOffset() {
    return APIPINVOKE.GC_LatheTool_GetTipOffset__SWIG_1(swigCPtr);
  }

  public virtual void SetTipOffset(double tip_offset) {
    APIPINVOKE.GC_LatheTool_SetTipOffset(swigCPtr, tip_offset);
  }

  public virtual double GetLen(bool bAsPartUnits) {
    return APIPINVOKE.GC_LatheTool_GetLen__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual double GetLen() {
    return APIPINVOKE.GC_LatheTool_GetLen__SWIG_1(swigCPtr);
  }

  public virtual void SetLen(double length) {
    APIPINVOKE.GC_LatheTool_SetLen(swigCPtr, length);
  }

  public override void GetTileString(string val) {
    APIPINVOKE.GC_LatheTool_GetTileString(swigCPtr, val);
  }

  public virtual bool UsesNotchRamp() {
    return APIPINVOKE.GC_LatheTool_UsesNotchRamp(swigCPtr);
  }

  public virtual double GetNotchRamp(bool bAsPartUnits) {
    return APIPINVOKE.GC_LatheTool_GetNotchRamp__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual double GetNotchRamp() {
    return APIPINVOKE.GC_LatheTool_GetNotchRamp__SWIG_1(swigCPtr);
  }

  public virtual void SetNotchRamp(double notch) {
    APIPINVOKE.GC_LatheTool_SetNotchRamp(swigCPtr, notch);
  }

  public virtual void SetCutXPlus(bool b_cut_xplus) {
    APIPINVOKE.GC_LatheTool_SetCutXPlus(swigCPtr, b_cut_xplus);
  }

  public virtual bool GetCutXPlus() {
    return APIPINVOKE.GC_LatheTool_GetCutXPlus(swigCPtr);
  }

  public virtual void SetThickness(double thickness) {
    APIPINVOKE.GC_LatheTool_SetThickness(swigCPtr, thickness);
  }

  public virtual double GetThickness(bool bAsPartUnits) {
    return APIPINVOKE.GC_LatheTool_GetThickness__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual double GetThickness() {
    return APIPINVOKE.GC_LatheTool_GetThickness__SWIG_1(swigCPtr);
  }

  public virtual bool SupportsOther() {
    return APIPINVOKE.GC_LatheTool_SupportsOther(swigCPtr);
  }

  public virtual void InitValuesFromDB() {
    APIPINVOKE.GC_LatheTool_InitValuesFromDB(swigCPtr);
  }

  /// <summary>
  /// The native string result is marshalled into a new managed string on each call.
  /// </summary>
  public override string GetPostTypeString() {
    return APIPINVOKE.GC_LatheTool_GetPostTypeString(swigCPtr);
  }

  public override string GetTypeString() {
    return APIPINVOKE.GC_LatheTool_GetTypeString(swigCPtr);
  }

  public virtual bool GetFaceUp() {
    return APIPINVOKE.GC_LatheTool_GetFaceUp(swigCPtr);
  }

  public virtual void SetFaceUp(bool face_up) {
    APIPINVOKE.GC_LatheTool_SetFaceUp(swigCPtr, face_up);
  }

  public virtual void MatchFromDB() {
    APIPINVOKE.GC_LatheTool_MatchFromDB(swigCPtr);
  }

  public virtual double GetMaxPlungeAngle() {
    return APIPINVOKE.GC_LatheTool_GetMaxPlungeAngle(swigCPtr);
  }

  public virtual void SetMaxPlungeAngle(double ang) {
    APIPINVOKE.GC_LatheTool_SetMaxPlungeAngle(swigCPtr, ang);
  }

  public virtual void SetRenderedHolderLen(double len) {
    APIPINVOKE.GC_LatheTool_SetRenderedHolderLen(swigCPtr, len);
  }

  public virtual double GetRenderedHolderLen(bool bAsPartUnits) {
    return APIPINVOKE.GC_LatheTool_GetRenderedHolderLen__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual double GetRenderedHolderLen() {
    return APIPINVOKE.GC_LatheTool_GetRenderedHolderLen__SWIG_1(swigCPtr);
  }

  public virtual double GetRawdHolderLen(bool bAsPartUnits) {
    return APIPINVOKE.GC_LatheTool_GetRawdHolderLen__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual double GetRawdHolderLen() {
    return APIPINVOKE.GC_LatheTool_GetRawdHolderLen__SWIG_1(swigCPtr);
  }

  public virtual void SetSetupAngle(double angle) {
    APIPINVOKE.GC_LatheTool_SetSetupAngle(swigCPtr, angle);
  }

  public virtual double GetSetupAngle() {
    return APIPINVOKE.GC_LatheTool_GetSetupAngle(swigCPtr);
  }

  public virtual double GetOrientedPlungeAngle() {
    return APIPINVOKE.GC_LatheTool_GetOrientedPlungeAngle(swigCPtr);
  }

  public virtual double GetHolderDataMaxPlungeAngle() {
    return APIPINVOKE.GC_LatheTool_GetHolderDataMaxPlungeAngle(swigCPtr);
  }

  /// <summary>
  /// The holder-data setters all return the native bool unchanged, so callers decide what a false
  /// result means.
  /// </summary>
  public virtual bool SetHolderDataMaxPlungeAngle(double angle) {
    return APIPINVOKE.GC_LatheTool_SetHolderDataMaxPlungeAngle(swigCPtr, angle);
  }

  public virtual bool GetHolderDataAllowToolBlock() {
    return APIPINVOKE.GC_LatheTool_GetHolderDataAllowToolBlock(swigCPtr);
  }

  public virtual bool SetHolderDataAllowToolBlock(bool allow) {
    return APIPINVOKE.GC_LatheTool_SetHolderDataAllowToolBlock(swigCPtr, allow);
  }

  public virtual bool GetHolderDataModifyMaxPlunge() {
    return APIPINVOKE.GC_LatheTool_GetHolderDataModifyMaxPlunge(swigCPtr);
  }

  public virtual bool SetHolderDataModifyMaxPlunge(bool modify) {
    return APIPINVOKE.GC_LatheTool_SetHolderDataModifyMaxPlunge(swigCPtr, modify);
  }

  public virtual bool SetHolderDataFDim(double fdim) {
    return APIPINVOKE.GC_LatheTool_SetHolderDataFDim(swigCPtr, fdim);
  }

  public virtual double GetHolderDataFDim(bool bAsPartUnits) {
    return APIPINVOKE.GC_LatheTool_GetHolderDataFDim__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual double GetHolderDataFDim() {
    return APIPINVOKE.GC_LatheTool_GetHolderDataFDim__SWIG_1(swigCPtr);
  }

  public virtual bool SetHolderDataLDim(double fdim) {
    return APIPINVOKE.GC_LatheTool_SetHolderDataLDim(swigCPtr, fdim);
  }

  public virtual double GetHolderDataLDim(bool bAsPartUnits) {
    return APIPINVOKE.GC_LatheTool_GetHolderDataLDim__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual double GetHolderDataLDim() {
    return APIPINVOKE.GC_LatheTool_GetHolderDataLDim__SWIG_1(swigCPtr);
  }

  public virtual bool SetHolderDataShankSize(double shank_size) {
    return APIPINVOKE.GC_LatheTool_SetHolderDataShankSize(swigCPtr, shank_size);
  }

  public virtual double GetHolderDataShankSize(bool bAsPartUnits) {
    return APIPINVOKE.GC_LatheTool_GetHolderDataShankSize__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual double GetHolderDataShankSize() {
    return APIPINVOKE.GC_LatheTool_GetHolderDataShankSize__SWIG_1(swigCPtr);
  }

  public virtual bool SetHolderDataGageTipRad(double rad) {
    return APIPINVOKE.GC_LatheTool_SetHolderDataGageTipRad(swigCPtr, rad);
  }

  public virtual double GetHolderDataGageTipRad(bool bAsPartUnits) {
    return APIPINVOKE.GC_LatheTool_GetHolderDataGageTipRad__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual double GetHolderDataGageTipRad() {
    return APIPINVOKE.GC_LatheTool_GetHolderDataGageTipRad__SWIG_1(swigCPtr);
  }

  public virtual bool SetHolderDataLeadAngle(double rad) {
    return APIPINVOKE.GC_LatheTool_SetHolderDataLeadAngle(swigCPtr, rad);
  }

  public virtual double GetHolderDataLeadAngle() {
    return APIPINVOKE.GC_LatheTool_GetHolderDataLeadAngle(swigCPtr);
  }

  /// <summary>
  /// The cutting direction crosses as an int, and the getter casts back without a range check.
  /// </summary>
  public virtual bool SetHolderDataCutDir(gc_tePrimaryCuttingDir dir) {
    return APIPINVOKE.GC_LatheTool_SetHolderDataCutDir(swigCPtr, (int)dir);
  }

  public virtual gc_tePrimaryCuttingDir GetHolderDataCutDir() {
    return (gc_tePrimaryCuttingDir)APIPINVOKE.GC_LatheTool_GetHolderDataCutDir(swigCPtr);
  }

  public virtual bool SetHolderDataDimType(gc_teHolderDimType dim_type) {
    return APIPINVOKE.GC_LatheTool_SetHolderDataDimType(swigCPtr, (int)dim_type);
  }

  public virtual gc_teHolderDimType GetHolderDataDimType() {
    return (gc_teHolderDimType)APIPINVOKE.GC_LatheTool_GetHolderDataDimType(swigCPtr);
  }

  public virtual bool SetCustomHolderAttachment(gc_teLHolderDef attachment) {
    return APIPINVOKE.GC_LatheTool_SetCustomHolderAttachment(swigCPtr, (int)attachment);
  }

  public virtual gc_teLHolderDef GetCustomHolderAttachment() {
    return (gc_teLHolderDef)APIPINVOKE.GC_LatheTool_GetCustomHolderAttachment(swigCPtr);
  }

  public virtual void SetUseStandardTouchOff(bool use_std) {
    APIPINVOKE.GC_LatheTool_SetUseStandardTouchOff(swigCPtr, use_std);
  }

  public virtual bool UseStandardTouchOff() {
    return APIPINVOKE.GC_LatheTool_UseStandardTouchOff(swigCPtr);
  }

  public virtual bool GetHolderDataUseObtuse() {
    return APIPINVOKE.GC_LatheTool_GetHolderDataUseObtuse(swigCPtr);
  }

  public virtual bool SetHolderDataUseObtuse(bool obtuse) {
    return APIPINVOKE.GC_LatheTool_SetHolderDataUseObtuse(swigCPtr, obtuse);
  }

  public virtual void SetAxialRakeAngle(double angle) {
    APIPINVOKE.GC_LatheTool_SetAxialRakeAngle(swigCPtr, angle);
  }

  public virtual double GetAxialRakeAngle() {
    return APIPINVOKE.GC_LatheTool_GetAxialRakeAngle(swigCPtr);
  }

  public virtual void SetRadialRakeAngle(double angle) {
    APIPINVOKE.GC_LatheTool_SetRadialRakeAngle(swigCPtr, angle);
  }

  public virtual double GetRadialRakeAngle() {
    return APIPINVOKE.GC_LatheTool_GetRadialRakeAngle(swigCPtr);
  }

  public override void SetHolderID(double id) {
    APIPINVOKE.GC_LatheTool_SetHolderID(swigCPtr, id);
  }

  public virtual bool GetShowBackend() {
    return APIPINVOKE.GC_LatheTool_GetShowBackend(swigCPtr);
  }

  public virtual void SetShowBackend(bool bShowBackend) {
    APIPINVOKE.GC_LatheTool_SetShowBackend(swigCPtr, bShowBackend);
  }

  /// <summary>
  /// After the native call, the pending-exception check turns anything the native side recorded
  /// into a managed exception. In that case ret is never returned.
  /// </summary>
  public virtual int AddCuttingDataEntry(string name) {
    int ret = APIPINVOKE.GC_LatheTool_AddCuttingDataEntry__SWIG_0(swigCPtr, name);
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pending-exception check as the single-name overload. This one passes surface feed and
  /// feedrate with the name and returns a bool instead of an int.
  /// </summary>
  public virtual bool AddCuttingDataEntry(string name, double surfaceFeed, double feedrate) {
    bool ret = APIPINVOKE.GC_LatheTool_AddCuttingDataEntry__SWIG_1(swigCPtr, name, surfaceFeed, feedrate);
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the string-taking entry methods, no pending-exception check follows this call.
  /// </summary>
  public virtual bool RemoveCuttingDataEntry(int entryIndex) {
    return APIPINVOKE.GC_LatheTool_RemoveCuttingDataEntry(swigCPtr, entryIndex);
  }

  /// <summary>
  /// Lookup by name goes through the same pending-exception check as AddCuttingDataEntry.
  /// </summary>
  public virtual int GetCuttingDataEntryIndex(string name) {
    int ret = APIPINVOKE.GC_LatheTool_GetCuttingDataEntryIndex(swigCPtr, name);
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The check follows a void call, so a recorded native error surfaces only as the thrown
  /// exception.
  /// </summary>
  public virtual void SetCuttingDataEntryName(int entryIndex, string name) {
    APIPINVOKE.GC_LatheTool_SetCuttingDataEntryName(swigCPtr, entryIndex, name);
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No pending-exception check here, although the native result is marshalled into a managed
  /// string.
  /// </summary>
  public virtual string GetCuttingDataEntryName(int entryIndex) {
    return APIPINVOKE.GC_LatheTool_GetCuttingDataEntryName(swigCPtr, entryIndex);
  }

  /// <summary>
  /// Entries are addressed by the same int index as the other cutting-data methods. No bounds check
  /// happens in managed code.
  /// </summary>
  public virtual void SetSurfaceFeed(int entryIndex, double surfaceFeed) {
    APIPINVOKE.GC_LatheTool_SetSurfaceFeed(swigCPtr, entryIndex, surfaceFeed);
  }

  public virtual double GetSurfaceFeed(int entryIndex, bool bAsPartUnits) {
    return APIPINVOKE.GC_LatheTool_GetSurfaceFeed__SWIG_0(swigCPtr, entryIndex, bAsPartUnits);
  }

  public virtual double GetSurfaceFeed(int entryIndex) {
    return APIPINVOKE.GC_LatheTool_GetSurfaceFeed__SWIG_1(swigCPtr, entryIndex);
  }

  public virtual void SetFeedrate(int entryIndex, double feedrate) {
    APIPINVOKE.GC_LatheTool_SetFeedrate(swigCPtr, entryIndex, feedrate);
  }

  public virtual double GetFeedrate(int entryIndex, bool bAsPartUnits) {
    return APIPINVOKE.GC_LatheTool_GetFeedrate__SWIG_0(swigCPtr, entryIndex, bAsPartUnits);
  }

  public virtual double GetFeedrate(int entryIndex) {
    return APIPINVOKE.GC_LatheTool_GetFeedrate__SWIG_1(swigCPtr, entryIndex);
  }

  public virtual void SetCutDepth(int entryIndex, double depth) {
    APIPINVOKE.GC_LatheTool_SetCutDepth(swigCPtr, entryIndex, depth);
  }

  public virtual double GetCutDepth(int entryIndex, bool bAsPartUnits) {
    return APIPINVOKE.GC_LatheTool_GetCutDepth__SWIG_0(swigCPtr, entryIndex, bAsPartUnits);
  }

  public virtual double GetCutDepth(int entryIndex) {
    return APIPINVOKE.GC_LatheTool_GetCutDepth__SWIG_1(swigCPtr, entryIndex);
  }

  /// <summary>
  /// Returns uint while the entry methods take int indices, so callers convert the count before
  /// using it as an index bound.
  /// </summary>
  public virtual uint GetNumCuttingDataEntries() {
    return APIPINVOKE.GC_LatheTool_GetNumCuttingDataEntries(swigCPtr);
  }

  /// <summary>
  /// These implement the GC_MatrixOrientedTool members through lathe-specific native functions that
  /// are separate from GetOrientation/SetOrientation.
  /// </summary>
  public virtual gc_teLTlOrient GetMatrixOrientation() {
    return (gc_teLTlOrient)APIPINVOKE.GC_LatheTool_GetMatrixOrientation(swigCPtr);
  }

  public virtual void SetMatrixOrientation(gc_teLTlOrient orient) {
    APIPINVOKE.GC_LatheTool_SetMatrixOrientation(swigCPtr, (int)orient);
  }

  /// <summary>
  /// Read once from the native side when the class is initialized, and shared by every instance.
  /// </summary>
  public readonly static gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_LatheTool_type_get();
}

/// <summary>
/// Mill tool wrapper over GC_MillTool, using the same handle, upcast and Dispose pattern as
/// GC_LatheTool. Unlike the lathe class, it has public constructors that create and own a new
/// native object.
/// </summary>
public class GC_Lollipop : GC_MillTool {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal GC_Lollipop(nint cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_Lollipop_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(GC_Lollipop obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Same release order as GC_LatheTool.Dispose: delete only if owned, zero the handle, then
  /// release the base.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_Lollipop(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a native object with its default values and passes true, so Dispose deletes it.
  /// </summary>
  public GC_Lollipop() : this(APIPINVOKE.new_GC_Lollipop__SWIG_0(), true) {
  }

  /// <summary>
  /// All five values go to the native constructor in this order, with no managed validation of the
  /// dimensions.
  /// </summary>
  public GC_Lollipop(double rad, double neck_len, double nec_rad, double shank_rad, double tool_len) : this(APIPINVOKE.new_GC_Lollipop__SWIG_1(rad, neck_len, nec_rad, shank_rad, tool_len), true) {
  }

  /// <summary>
  /// path is a raw native pointer passed through without wrapping or ownership change.
  /// </summary>
  public override void CreateProfile(nint path) {
    APIPINVOKE.GC_Lollipop_CreateProfile(swigCPtr, path);
  }

  /// <summary>
  /// Accepts any GC_LantalinTool wrapper, not only another lollipop; the pointer comes from
  /// GC_LantalinTool.getCPtr.
  /// </summary>
  public override void PreserveData(GC_LantalinTool ptr) {
    APIPINVOKE.GC_Lollipop_PreserveData(swigCPtr, GC_LantalinTool.getCPtr(ptr));
  }

  /// <summary>
  /// Like the other overrides here, this routes to the lollipop's native function even when called
  /// through a GC_MillTool reference.
  /// </summary>
  public override bool SupportOptions() {
    return APIPINVOKE.GC_Lollipop_SupportOptions(swigCPtr);
  }

  public override double GetFluteLen(bool bAsPartUnits) {
    return APIPINVOKE.GC_Lollipop_GetFluteLen__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public override double GetFluteLen() {
    return APIPINVOKE.GC_Lollipop_GetFluteLen__SWIG_1(swigCPtr);
  }

  public override void SetFluteLen(double len) {
    APIPINVOKE.GC_Lollipop_SetFluteLen(swigCPtr, len);
  }

  public override void SetRad(double rad) {
    APIPINVOKE.GC_Lollipop_SetRad(swigCPtr, rad);
  }

  public override double GetRad(bool bAsPartUnits) {
    return APIPINVOKE.GC_Lollipop_GetRad__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public override double GetRad() {
    return APIPINVOKE.GC_Lollipop_GetRad__SWIG_1(swigCPtr);
  }

  public override void SetFluteRad(double rad) {
    APIPINVOKE.GC_Lollipop_SetFluteRad(swigCPtr, rad);
  }

  public override void SetOptions(bool bEnabled) {
    APIPINVOKE.GC_Lollipop_SetOptions(swigCPtr, bEnabled);
  }

  public override double GetCornerRad(bool bAsPartUnits) {
    return APIPINVOKE.GC_Lollipop_GetCornerRad__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public override double GetCornerRad() {
    return APIPINVOKE.GC_Lollipop_GetCornerRad__SWIG_1(swigCPtr);
  }

  public override bool SyncShankNFluteRad() {
    return APIPINVOKE.GC_Lollipop_SyncShankNFluteRad(swigCPtr);
  }

  /// <summary>
  /// The native int is cast to gc_teToolTypes without a range check.
  /// </summary>
  public override gc_teToolTypes GetObjectType() {
    return (gc_teToolTypes)APIPINVOKE.GC_Lollipop_GetObjectType(swigCPtr);
  }

  /// <summary>
  /// Returns a raw native pointer that this wrapper does not wrap or take ownership of.
  /// </summary>
  public override nint GetTypePtr() {
    return APIPINVOKE.GC_Lollipop_GetTypePtr(swigCPtr);
  }

  /// <summary>
  /// Read once from the native side at class initialization and shared by all instances.
  /// </summary>
  public readonly static gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_Lollipop_type_get();
}

/// <summary>
/// Mill options wrapper with GC_MillOptions as its base. Its pointer, ownership and Dispose follow
/// the same pattern as the tool classes above.
/// </summary>
public class GC_LollipopOpts : GC_MillOptions {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal GC_LollipopOpts(nint cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_LollipopOpts_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(GC_LollipopOpts obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes only when owned, zeroes the handle, then lets GC_MillOptions release its own handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_LollipopOpts(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates and owns a native options object with its default values.
  /// </summary>
  public GC_LollipopOpts() : this(APIPINVOKE.new_GC_LollipopOpts__SWIG_0(), true) {
  }

  /// <summary>
  /// top_rad is the only value passed to the native constructor, and the new object is owned.
  /// </summary>
  public GC_LollipopOpts(double top_rad) : this(APIPINVOKE.new_GC_LollipopOpts__SWIG_1(top_rad), true) {
  }

  /// <summary>
  /// Accepts any GC_MillOptions wrapper; GC_MillOptions.getCPtr maps null to a zero pointer.
  /// </summary>
  public override void PreserveData(GC_MillOptions ptr) {
    APIPINVOKE.GC_LollipopOpts_PreserveData(swigCPtr, GC_MillOptions.getCPtr(ptr));
  }

  /// <summary>
  /// SetLen is declared virtual rather than override, so it introduces a new length accessor at
  /// this level.
  /// </summary>
  public virtual void SetLen(double len) {
    APIPINVOKE.GC_LollipopOpts_SetLen(swigCPtr, len);
  }

  public virtual double GetLen(bool bAsPartUnits) {
    return APIPINVOKE.GC_LollipopOpts_GetLen__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual double GetLen() {
    return APIPINVOKE.GC_LollipopOpts_GetLen__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Returns gc_teOptionsType rather than gc_teToolTypes, matching the options hierarchy; the cast
  /// is unchecked.
  /// </summary>
  public override gc_teOptionsType GetObjectType() {
    return (gc_teOptionsType)APIPINVOKE.GC_LollipopOpts_GetObjectType(swigCPtr);
  }

  /// <summary>
  /// Read once from the native side at class initialization.
  /// </summary>
  public readonly static gc_teOptionsType type = (gc_teOptionsType)APIPINVOKE.GC_LollipopOpts_type_get();
}

/// <summary>
/// Standalone wrapper for the GC_MatrixOrientedTool interface with no base class. It therefore
/// declares its own ownership flag, finalizer and IDisposable pattern.
/// </summary>
public class GC_MatrixOrientedToolSwigImpl : GC_MatrixOrientedTool, System.IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for deleting the native object; it is cleared on the
  /// first owned release.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Stores the ownership flag before the handle. Unlike the derived classes, there is no base to
  /// receive an upcast pointer.
  /// </summary>
  internal GC_MatrixOrientedToolSwigImpl(nint cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(GC_MatrixOrientedToolSwigImpl obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object if Dispose was never called, going through the same virtual
  /// Dispose(bool).
  /// </summary>
  ~GC_MatrixOrientedToolSwigImpl() {
    Dispose(false);
  }

  /// <summary>
  /// SuppressFinalize after the release keeps the finalizer from running the same steps again.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Both the finalizer path and explicit disposal take the lock, delete if owned and zero the
  /// handle; there is no base to call afterwards.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_MatrixOrientedToolSwigImpl(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Converts through this class's own native function, using the handle that may already be zero
  /// after Dispose.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  System.Runtime.InteropServices.HandleRef GC_MatrixOrientedTool.GetInterfaceCPtr() { return new System.Runtime.InteropServices.HandleRef(this, APIPINVOKE.GC_MatrixOrientedToolSwigImpl_GC_MatrixOrientedTool_GetInterfaceCPtr(swigCPtr.Handle)); }

  /// <summary>
  /// Virtual so subclasses can replace it; this version forwards to the native implementation with
  /// the same unchecked enum cast.
  /// </summary>
  public virtual gc_teLTlOrient GetMatrixOrientation() {
    return (gc_teLTlOrient)APIPINVOKE.GC_MatrixOrientedToolSwigImpl_GetMatrixOrientation(swigCPtr);
  }

  /// <summary>
  /// The orientation crosses the boundary as its underlying int.
  /// </summary>
  public virtual void SetMatrixOrientation(gc_teLTlOrient orient) {
    APIPINVOKE.GC_MatrixOrientedToolSwigImpl_SetMatrixOrientation(swigCPtr, (int)orient);
  }

}
