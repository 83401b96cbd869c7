/*
 * Exposes a native milling-tool object to managed code, and the tool's state lives entirely on the
 * native side. Every member forwards the stored handle to a matching APIPINVOKE entry point, and
 * this class itself holds only that pointer. The constructor gives the base class an upcast copy
 * of the pointer and keeps the original. Dispose works in the opposite order: it releases this
 * level first and then calls the base. Once Dispose has run, any further call passes a zero handle
 * to the native code.
 */
namespace JalnoVia.PelveTo {

using System;
using System.Runtime.InteropServices;

public class GC_MillToolBase : GC_LantalinTool {
  /// <summary>
  /// The HandleRef keeps this wrapper reachable while each native call runs, so the garbage
  /// collector cannot finalize it in the middle of a call.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// GC_LantalinTool receives the pointer already converted to its own type by the upcast call,
  /// while this class keeps the unconverted one. cMemoryOwn is handed to the base, and Dispose
  /// later reads the inherited swigCMemOwn flag to decide whether to delete the native object.
  /// </summary>
  internal GC_MillToolBase(IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_MillToolBase_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null object maps to a zero handle, so a native parameter receives a null pointer rather than
  /// the lookup throwing NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(GC_MillToolBase obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock stops two threads disposing at once from both deleting the native object. The
  /// ownership flag is cleared before the delete and the handle is zeroed afterwards, so a second
  /// Dispose skips both steps and only reaches base.Dispose. A wrapper that does not own its object
  /// just drops the handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_MillToolBase(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Both this method and GetShank hand the raw native pointer to a factory that chooses the
  /// concrete managed type. They pass false in the position where the constructors in this
  /// namespace take the ownership flag.
  /// </summary>
  public GC_MillOptions GetOptionsPtr() {
    return APIPINVOKE.gc_InstantiateConcreteOptionsObject(APIPINVOKE.GC_MillToolBase_GetOptionsPtr(swigCPtr), false);
  }

  /// <summary>
  /// Enum values cross the native boundary as int, and each getter casts the returned int back. A
  /// C# cast accepts any int, so a value with no named member comes back without an error.
  /// </summary>
  public virtual gc_teDirection GetSpindleDir() {
    return (gc_teDirection)APIPINVOKE.GC_MillToolBase_GetSpindleDir(swigCPtr);
  }

  public virtual void SetSpindleDir(gc_teDirection dir) {
    APIPINVOKE.GC_MillToolBase_SetSpindleDir(swigCPtr, (int)dir);
  }

  public GC_MillShank GetShank() {
    return APIPINVOKE.gc_InstantiateConcreteShankObject(APIPINVOKE.GC_MillToolBase_GetShank(swigCPtr), false);
  }

  public virtual void SetMillHolderType(gc_teMHolderOpt type) {
    APIPINVOKE.GC_MillToolBase_SetMillHolderType(swigCPtr, (int)type);
  }

  public virtual gc_teMHolderOpt GetMillHolderType() {
    return (gc_teMHolderOpt)APIPINVOKE.GC_MillToolBase_GetMillHolderType(swigCPtr);
  }

  public gc_teMHolderDesc GetFrontHolderType() {
    return (gc_teMHolderDesc)APIPINVOKE.GC_MillToolBase_GetFrontHolderType(swigCPtr);
  }

  public void SetFrontHolderType(gc_teMHolderDesc type) {
    APIPINVOKE.GC_MillToolBase_SetFrontHolderType(swigCPtr, (int)type);
  }

  public gc_teShankType GetShankType() {
    return (gc_teShankType)APIPINVOKE.GC_MillToolBase_GetShankType(swigCPtr);
  }

  public virtual void SetShankType(gc_teShankType type) {
    APIPINVOKE.GC_MillToolBase_SetShankType(swigCPtr, (int)type);
  }

  /// <summary>
  /// Most length, radius and angle getters come in two forms. With bAsPartUnits, the flag goes to
  /// one native entry point; without it, a separate entry point is called, so the default unit
  /// choice is made natively rather than here. The setters take no such flag.
  /// </summary>
  public virtual double GetShankRad(bool bAsPartUnits) {
    return APIPINVOKE.GC_MillToolBase_GetShankRad__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual double GetShankRad() {
    return APIPINVOKE.GC_MillToolBase_GetShankRad__SWIG_1(swigCPtr);
  }

  public void SetShankRad(double val) {
    APIPINVOKE.GC_MillToolBase_SetShankRad(swigCPtr, val);
  }

  public double GetShankLen(bool bAsPartUnits) {
    return APIPINVOKE.GC_MillToolBase_GetShankLen__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public double GetShankLen() {
    return APIPINVOKE.GC_MillToolBase_GetShankLen__SWIG_1(swigCPtr);
  }

  public void SetShankLen(double length) {
    APIPINVOKE.GC_MillToolBase_SetShankLen(swigCPtr, length);
  }

  /// <summary>
  /// This length has only the flagged form, so a caller must always state the unit choice.
  /// </summary>
  public double GetTopShankLen(bool bAsPartUnits) {
    return APIPINVOKE.GC_MillToolBase_GetTopShankLen(swigCPtr, bAsPartUnits);
  }

  public void SetLeadTip(double lead_tip) {
    APIPINVOKE.GC_MillToolBase_SetLeadTip(swigCPtr, lead_tip);
  }

  public double GetLeadTip(bool bAsPartUnits) {
    return APIPINVOKE.GC_MillToolBase_GetLeadTip__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public double GetLeadTip() {
    return APIPINVOKE.GC_MillToolBase_GetLeadTip__SWIG_1(swigCPtr);
  }

  public override void SetUnits(gc_teToolUnits units) {
    APIPINVOKE.GC_MillToolBase_SetUnits(swigCPtr, (int)units);
  }

  /// <summary>
  /// Any GC_LantalinTool subclass can be passed because the base type's handle is used for it, and
  /// a null argument becomes a zero pointer.
  /// </summary>
  public override void PreserveData(GC_LantalinTool ptr) {
    APIPINVOKE.GC_MillToolBase_PreserveData(swigCPtr, GC_LantalinTool.getCPtr(ptr));
  }

  public virtual double GetTopCornerRad(bool bAsPartUnits) {
    return APIPINVOKE.GC_MillToolBase_GetTopCornerRad__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual double GetTopCornerRad() {
    return APIPINVOKE.GC_MillToolBase_GetTopCornerRad__SWIG_1(swigCPtr);
  }

  public virtual void SetTopCornerRad(double rad) {
    APIPINVOKE.GC_MillToolBase_SetTopCornerRad(swigCPtr, rad);
  }

  public virtual double GetCornerRad(bool bAsPartUnits) {
    return APIPINVOKE.GC_MillToolBase_GetCornerRad__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual double GetCornerRad() {
    return APIPINVOKE.GC_MillToolBase_GetCornerRad__SWIG_1(swigCPtr);
  }

  public virtual void SetCornerRad(double rad) {
    APIPINVOKE.GC_MillToolBase_SetCornerRad(swigCPtr, rad);
  }

  public virtual double GetRad(bool bAsPartUnits) {
    return APIPINVOKE.GC_MillToolBase_GetRad__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual double GetRad() {
    return APIPINVOKE.GC_MillToolBase_GetRad__SWIG_1(swigCPtr);
  }

  public virtual void SetRad(double rad) {
    APIPINVOKE.GC_MillToolBase_SetRad(swigCPtr, rad);
  }

  public virtual void SetNumFlutes(int flutes) {
    APIPINVOKE.GC_MillToolBase_SetNumFlutes(swigCPtr, flutes);
  }

  public virtual int GetNumFlutes() {
    return APIPINVOKE.GC_MillToolBase_GetNumFlutes(swigCPtr);
  }

  public virtual double GetLen(bool bAsPartUnits) {
    return APIPINVOKE.GC_MillToolBase_GetLen__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual double GetLen() {
    return APIPINVOKE.GC_MillToolBase_GetLen__SWIG_1(swigCPtr);
  }

  public virtual void SetLen(double len) {
    APIPINVOKE.GC_MillToolBase_SetLen(swigCPtr, len);
  }

  public virtual double GetFluteLen(bool bAsPartUnits) {
    return APIPINVOKE.GC_MillToolBase_GetFluteLen__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual double GetFluteLen() {
    return APIPINVOKE.GC_MillToolBase_GetFluteLen__SWIG_1(swigCPtr);
  }

  public virtual void SetFluteLen(double len) {
    APIPINVOKE.GC_MillToolBase_SetFluteLen(swigCPtr, len);
  }

  public virtual double GetFluteRad(bool bAsPartUnits) {
    return APIPINVOKE.GC_MillToolBase_GetFluteRad__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual double GetFluteRad() {
    return APIPINVOKE.GC_MillToolBase_GetFluteRad__SWIG_1(swigCPtr);
  }

  public virtual void SetFluteRad(double rad) {
    APIPINVOKE.GC_MillToolBase_SetFluteRad(swigCPtr, rad);
  }

  /// <summary>
  /// These three calls work on a boolean enabled state, which is a separate member from the options
  /// object that GetOptionsPtr returns.
  /// </summary>
  public virtual bool SupportOptions() {
    return APIPINVOKE.GC_MillToolBase_SupportOptions(swigCPtr);
  }

  public virtual bool GetOptions() {
    return APIPINVOKE.GC_MillToolBase_GetOptions(swigCPtr);
  }

  public virtual void SetOptions(bool bEnabled) {
    APIPINVOKE.GC_MillToolBase_SetOptions(swigCPtr, bEnabled);
  }

  public virtual double GetTipRad(bool bAsPartUnits) {
    return APIPINVOKE.GC_MillToolBase_GetTipRad__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual double GetTipRad() {
    return APIPINVOKE.GC_MillToolBase_GetTipRad__SWIG_1(swigCPtr);
  }

  public virtual void SetTipRad(double rad) {
    APIPINVOKE.GC_MillToolBase_SetTipRad(swigCPtr, rad);
  }

  public virtual double GetDraftAngle() {
    return APIPINVOKE.GC_MillToolBase_GetDraftAngle(swigCPtr);
  }

  public virtual void SetDraftAngle(double angle) {
    APIPINVOKE.GC_MillToolBase_SetDraftAngle(swigCPtr, angle);
  }

  public override double GetHolderID() {
    return APIPINVOKE.GC_MillToolBase_GetHolderID(swigCPtr);
  }

  /// <summary>
  /// The path pointer is forwarded exactly as given; nothing here checks it for zero or for its
  /// type.
  /// </summary>
  public virtual void CreateShankProfile(IntPtr path) {
    APIPINVOKE.GC_MillToolBase_CreateShankProfile(swigCPtr, path);
  }

  public virtual bool SyncShankNFluteRad() {
    return APIPINVOKE.GC_MillToolBase_SyncShankNFluteRad(swigCPtr);
  }

  public override double GetStickOutLen(bool bAsPartUnits) {
    return APIPINVOKE.GC_MillToolBase_GetStickOutLen__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public override double GetStickOutLen() {
    return APIPINVOKE.GC_MillToolBase_GetStickOutLen__SWIG_1(swigCPtr);
  }

  public override void SetStickOutLen(double len) {
    APIPINVOKE.GC_MillToolBase_SetStickOutLen(swigCPtr, len);
  }

  /// <summary>
  /// GetCRCOffset and GetRawCRCOffset are separate native calls, and only the first has a setter.
  /// </summary>
  public virtual int GetCRCOffset() {
    return APIPINVOKE.GC_MillToolBase_GetCRCOffset(swigCPtr);
  }

  public virtual void SetCRCOffset(int offset) {
    APIPINVOKE.GC_MillToolBase_SetCRCOffset(swigCPtr, offset);
  }

  public virtual int GetRawCRCOffset() {
    return APIPINVOKE.GC_MillToolBase_GetRawCRCOffset(swigCPtr);
  }

  /// <summary>
  /// Pitch and TPI each have their own getter and setter. Whether setting one of them changes the
  /// other is decided natively, not in this class.
  /// </summary>
  public virtual double GetPitch(bool bAsPartUnits) {
    return APIPINVOKE.GC_MillToolBase_GetPitch__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public virtual double GetPitch() {
    return APIPINVOKE.GC_MillToolBase_GetPitch__SWIG_1(swigCPtr);
  }

  public virtual void SetPitch(double pitch) {
    APIPINVOKE.GC_MillToolBase_SetPitch(swigCPtr, pitch);
  }

  public virtual double GetTPI() {
    return APIPINVOKE.GC_MillToolBase_GetTPI(swigCPtr);
  }

  public virtual void SetTPI(double tpi) {
    APIPINVOKE.GC_MillToolBase_SetTPI(swigCPtr, tpi);
  }

  /// <summary>
  /// Methods that take a string check the pending-exception slot right after the native call,
  /// because the native layer records its errors there instead of throwing across the boundary.
  /// Without the check, the error would be dropped and ret would be returned as if it were valid.
  /// </summary>
  public virtual int AddCuttingDataEntry(string name) {
    int ret = APIPINVOKE.GC_MillToolBase_AddCuttingDataEntry__SWIG_0(swigCPtr, name);
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload returns a bool while the name-only overload returns an int, so callers handle
  /// different results. isPerTooth is the same flag that SetFeedrate and GetFeedrate accept.
  /// </summary>
  public virtual bool AddCuttingDataEntry(string name, double cuttingSpeed, double feedrate, bool isPerTooth) {
    bool ret = APIPINVOKE.GC_MillToolBase_AddCuttingDataEntry__SWIG_1(swigCPtr, name, cuttingSpeed, feedrate, isPerTooth);
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Entries are addressed by an int index, while GetNumCuttingDataEntries returns a uint. A count
  /// above int.MaxValue therefore has entries that cannot be indexed. GetCuttingDataEntryIndex
  /// turns a name into an index first.
  /// </summary>
  public virtual bool RemoveCuttingDataEntry(int entryIndex) {
    return APIPINVOKE.GC_MillToolBase_RemoveCuttingDataEntry(swigCPtr, entryIndex);
  }

  public virtual int GetCuttingDataEntryIndex(string name) {
    int ret = APIPINVOKE.GC_MillToolBase_GetCuttingDataEntryIndex(swigCPtr, name);
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetCuttingDataEntryName(int entryIndex, string name) {
    APIPINVOKE.GC_MillToolBase_SetCuttingDataEntryName(swigCPtr, entryIndex, name);
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string GetCuttingDataEntryName(int entryIndex) {
    return APIPINVOKE.GC_MillToolBase_GetCuttingDataEntryName(swigCPtr, entryIndex);
  }

  public virtual void SetCuttingSpeed(int entryIndex, double cuttingSpeed) {
    APIPINVOKE.GC_MillToolBase_SetCuttingSpeed(swigCPtr, entryIndex, cuttingSpeed);
  }

  public virtual double GetCuttingSpeed(int entryIndex, bool bAsPartUnits) {
    return APIPINVOKE.GC_MillToolBase_GetCuttingSpeed__SWIG_0(swigCPtr, entryIndex, bAsPartUnits);
  }

  public virtual double GetCuttingSpeed(int entryIndex) {
    return APIPINVOKE.GC_MillToolBase_GetCuttingSpeed__SWIG_1(swigCPtr, entryIndex);
  }

  public virtual void SetFeedrate(int entryIndex, double feedrate, bool isPerTooth) {
    APIPINVOKE.GC_MillToolBase_SetFeedrate(swigCPtr, entryIndex, feedrate, isPerTooth);
  }

  /// <summary>
  /// The feedrate getters take isPerTooth as well as the unit flag, so one entry can be read either
  /// way. The shorter overload drops only the unit flag.
  /// </summary>
  public virtual double GetFeedrate(int entryIndex, bool isPerTooth, bool bAsPartUnits) {
    return APIPINVOKE.GC_MillToolBase_GetFeedrate__SWIG_0(swigCPtr, entryIndex, isPerTooth, bAsPartUnits);
  }

  public virtual double GetFeedrate(int entryIndex, bool isPerTooth) {
    return APIPINVOKE.GC_MillToolBase_GetFeedrate__SWIG_1(swigCPtr, entryIndex, isPerTooth);
  }

  public virtual void SetCutWidth(int entryIndex, double width) {
    APIPINVOKE.GC_MillToolBase_SetCutWidth(swigCPtr, entryIndex, width);
  }

  public virtual double GetCutWidth(int entryIndex, bool bAsPartUnits) {
    return APIPINVOKE.GC_MillToolBase_GetCutWidth__SWIG_0(swigCPtr, entryIndex, bAsPartUnits);
  }

  public virtual double GetCutWidth(int entryIndex) {
    return APIPINVOKE.GC_MillToolBase_GetCutWidth__SWIG_1(swigCPtr, entryIndex);
  }

  public virtual void SetCutDepth(int entryIndex, double depth) {
    APIPINVOKE.GC_MillToolBase_SetCutDepth(swigCPtr, entryIndex, depth);
  }

  public virtual double GetCutDepth(int entryIndex, bool bAsPartUnits) {
    return APIPINVOKE.GC_MillToolBase_GetCutDepth__SWIG_0(swigCPtr, entryIndex, bAsPartUnits);
  }

  public virtual double GetCutDepth(int entryIndex) {
    return APIPINVOKE.GC_MillToolBase_GetCutDepth__SWIG_1(swigCPtr, entryIndex);
  }

  public virtual uint GetNumCuttingDataEntries() {
    return APIPINVOKE.GC_MillToolBase_GetNumCuttingDataEntries(swigCPtr);
  }

  public virtual double GetRadAtVal(double depth) {
    return APIPINVOKE.GC_MillToolBase_GetRadAtVal(swigCPtr, depth);
  }

  /// <summary>
  /// Despite its name, this method returns nothing: the string is passed in by value, and no result
  /// is handed back to the caller.
  /// </summary>
  public override void GetTileString(string val) {
    APIPINVOKE.GC_MillToolBase_GetTileString(swigCPtr, val);
  }

  public override string GetPostTypeString() {
    return APIPINVOKE.GC_MillToolBase_GetPostTypeString(swigCPtr);
  }

  public override string GetTypeString() {
    return APIPINVOKE.GC_MillToolBase_GetTypeString(swigCPtr);
  }

  public virtual gc_teToolHolderType GetCustomHolderType() {
    return (gc_teToolHolderType)APIPINVOKE.GC_MillToolBase_GetCustomHolderType(swigCPtr);
  }

  public virtual double GetEffectiveToolLen() {
    return APIPINVOKE.GC_MillToolBase_GetEffectiveToolLen(swigCPtr);
  }

}

}
