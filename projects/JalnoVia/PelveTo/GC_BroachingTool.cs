/*
 * Wraps a native broaching tool and exposes its shape, dimensions, setup angle, duplication
 * settings and per-entry cutting data to managed code. The constructor keeps the native pointer
 * and passes GC_MillTool the upcast one; every other public method hands that pointer and its
 * arguments to a GC_BroachingTool_ function on APIPINVOKE and returns the result as is, with
 * nothing cached here. Getters and setters are independent calls, and nothing in this class links
 * one value to another. Only the AddCuttingDataEntry overloads look for an exception left pending
 * by the native call and rethrow it.
 */
namespace JalnoVia.PelveTo {
using System;
using System.Runtime.InteropServices;

public class GC_BroachingTool : GC_MillTool {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer from GC_BroachingTool_SWIGUpcast while swigCPtr keeps
  /// cPtr, so calls made here and calls made through GC_MillTool each use the pointer meant for
  /// their own type.
  /// </summary>
  internal GC_BroachingTool(IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_BroachingTool_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GC_BroachingTool obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Under lock(this), ownership is dropped before delete_GC_BroachingTool and the handle is zeroed
  /// after, so repeated or concurrent Dispose calls delete the native object at most once;
  /// base.Dispose runs whether or not anything was deleted here.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_BroachingTool(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// These three string methods pass val to the native function and return nothing, so no text
  /// comes back through the return value.
  /// </summary>
  public override void GetTileString(string val) {
    APIPINVOKE.GC_BroachingTool_GetTileString(swigCPtr, val);
  }

  public virtual void GetShortSizeString(string val) {
    APIPINVOKE.GC_BroachingTool_GetShortSizeString(swigCPtr, val);
  }

  public virtual void GetLongSizeString(string val) {
    APIPINVOKE.GC_BroachingTool_GetLongSizeString(swigCPtr, val);
  }

  public override void CreateProfile(IntPtr path) {
    APIPINVOKE.GC_BroachingTool_CreateProfile(swigCPtr, path);
  }

  /// <summary>
  /// CreateProfile takes a plain IntPtr, while CreateEndProfile and CreateShankProfile take a
  /// SWIGTYPE_p_p_void that is turned into its handle first, and they report the native bool
  /// result.
  /// </summary>
  public virtual bool CreateEndProfile(SWIGTYPE_p_p_void path) {
    bool ret = APIPINVOKE.GC_BroachingTool_CreateEndProfile(swigCPtr, SWIGTYPE_p_p_void.getCPtr(path));
    return ret;
  }

  public virtual bool CreateShankProfile(SWIGTYPE_p_p_void path) {
    bool ret = APIPINVOKE.GC_BroachingTool_CreateShankProfile(swigCPtr, SWIGTYPE_p_p_void.getCPtr(path));
    return ret;
  }

  public virtual int GetNumEndProfileShapes() {
    int ret = APIPINVOKE.GC_BroachingTool_GetNumEndProfileShapes(swigCPtr);
    return ret;
  }

  /// <summary>
  /// iShape is passed on unchecked; GetNumEndProfileShapes is a separate native call, and nothing
  /// here keeps the index below that count.
  /// </summary>
  public virtual bool GetEndProfileShape(int iShape, SWIGTYPE_p_p_void path) {
    bool ret = APIPINVOKE.GC_BroachingTool_GetEndProfileShape(swigCPtr, iShape, SWIGTYPE_p_p_void.getCPtr(path));
    return ret;
  }

  public override void PreserveData(GC_LantalinTool ptr) {
    APIPINVOKE.GC_BroachingTool_PreserveData(swigCPtr, GC_LantalinTool.getCPtr(ptr));
  }

  /// <summary>
  /// IsLinear comes straight from the native object; nothing in this class uses it to decide which
  /// dimensions apply.
  /// </summary>
  public virtual bool IsLinear() {
    bool ret = APIPINVOKE.GC_BroachingTool_IsLinear(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each dimension below pairs a getter taking bAsPartUnits (the __SWIG_0 entry) with a
  /// parameterless one (__SWIG_1); the setter takes a bare value with no units flag, and this class
  /// does no unit conversion either way.
  /// </summary>
  public virtual double GetTotalLen(bool bAsPartUnits) {
    double ret = APIPINVOKE.GC_BroachingTool_GetTotalLen__SWIG_0(swigCPtr, bAsPartUnits);
    return ret;
  }

  public virtual double GetTotalLen() {
    double ret = APIPINVOKE.GC_BroachingTool_GetTotalLen__SWIG_1(swigCPtr);
    return ret;
  }

  public virtual void SetTotalLen(double totalLen) {
    APIPINVOKE.GC_BroachingTool_SetTotalLen(swigCPtr, totalLen);
  }

  public virtual double GetCutLen(bool bAsPartUnits) {
    double ret = APIPINVOKE.GC_BroachingTool_GetCutLen__SWIG_0(swigCPtr, bAsPartUnits);
    return ret;
  }

  public virtual double GetCutLen() {
    double ret = APIPINVOKE.GC_BroachingTool_GetCutLen__SWIG_1(swigCPtr);
    return ret;
  }

  public virtual void SetCutLen(double cutLen) {
    APIPINVOKE.GC_BroachingTool_SetCutLen(swigCPtr, cutLen);
  }

  public virtual double GetShankDia(bool bAsPartUnits) {
    double ret = APIPINVOKE.GC_BroachingTool_GetShankDia__SWIG_0(swigCPtr, bAsPartUnits);
    return ret;
  }

  public virtual double GetShankDia() {
    double ret = APIPINVOKE.GC_BroachingTool_GetShankDia__SWIG_1(swigCPtr);
    return ret;
  }

  public virtual void SetShankDia(double shankDia) {
    APIPINVOKE.GC_BroachingTool_SetShankDia(swigCPtr, shankDia);
  }

  public virtual double GetHeight(bool bAsPartUnits) {
    double ret = APIPINVOKE.GC_BroachingTool_GetHeight__SWIG_0(swigCPtr, bAsPartUnits);
    return ret;
  }

  public virtual double GetHeight() {
    double ret = APIPINVOKE.GC_BroachingTool_GetHeight__SWIG_1(swigCPtr);
    return ret;
  }

  public virtual void SetHeight(double height) {
    APIPINVOKE.GC_BroachingTool_SetHeight(swigCPtr, height);
  }

  public virtual double GetWidth(bool bAsPartUnits) {
    double ret = APIPINVOKE.GC_BroachingTool_GetWidth__SWIG_0(swigCPtr, bAsPartUnits);
    return ret;
  }

  public virtual double GetWidth() {
    double ret = APIPINVOKE.GC_BroachingTool_GetWidth__SWIG_1(swigCPtr);
    return ret;
  }

  public virtual void SetWidth(double width) {
    APIPINVOKE.GC_BroachingTool_SetWidth(swigCPtr, width);
  }

  public virtual double GetDiameter(bool bAsPartUnits) {
    double ret = APIPINVOKE.GC_BroachingTool_GetDiameter__SWIG_0(swigCPtr, bAsPartUnits);
    return ret;
  }

  public virtual double GetDiameter() {
    double ret = APIPINVOKE.GC_BroachingTool_GetDiameter__SWIG_1(swigCPtr);
    return ret;
  }

  public virtual void SetDiameter(double diameter) {
    APIPINVOKE.GC_BroachingTool_SetDiameter(swigCPtr, diameter);
  }

  /// <summary>
  /// GetTipOffset, like GetMaxDia below, has no setter in this class, so both can only be read from
  /// here.
  /// </summary>
  public virtual double GetTipOffset(bool bAsPartUnits) {
    double ret = APIPINVOKE.GC_BroachingTool_GetTipOffset__SWIG_0(swigCPtr, bAsPartUnits);
    return ret;
  }

  public virtual double GetTipOffset() {
    double ret = APIPINVOKE.GC_BroachingTool_GetTipOffset__SWIG_1(swigCPtr);
    return ret;
  }

  public virtual double GetMaxDia(bool bAsPartUnits) {
    double ret = APIPINVOKE.GC_BroachingTool_GetMaxDia__SWIG_0(swigCPtr, bAsPartUnits);
    return ret;
  }

  public virtual double GetMaxDia() {
    double ret = APIPINVOKE.GC_BroachingTool_GetMaxDia__SWIG_1(swigCPtr);
    return ret;
  }

  public virtual double GetChamferSize(bool bAsPartUnits) {
    double ret = APIPINVOKE.GC_BroachingTool_GetChamferSize__SWIG_0(swigCPtr, bAsPartUnits);
    return ret;
  }

  public virtual double GetChamferSize() {
    double ret = APIPINVOKE.GC_BroachingTool_GetChamferSize__SWIG_1(swigCPtr);
    return ret;
  }

  public virtual void SetChamferSize(double chamferSize) {
    APIPINVOKE.GC_BroachingTool_SetChamferSize(swigCPtr, chamferSize);
  }

  /// <summary>
  /// Across flats, across corners and side length are each set by their own call; no value is
  /// derived from another in this class.
  /// </summary>
  public virtual double GetAcrossFlats(bool bAsPartUnits) {
    double ret = APIPINVOKE.GC_BroachingTool_GetAcrossFlats__SWIG_0(swigCPtr, bAsPartUnits);
    return ret;
  }

  public virtual double GetAcrossFlats() {
    double ret = APIPINVOKE.GC_BroachingTool_GetAcrossFlats__SWIG_1(swigCPtr);
    return ret;
  }

  public virtual void SetAcrossFlats(double acrossFlats) {
    APIPINVOKE.GC_BroachingTool_SetAcrossFlats(swigCPtr, acrossFlats);
  }

  public virtual double GetAcrossCorners(bool bAsPartUnits) {
    double ret = APIPINVOKE.GC_BroachingTool_GetAcrossCorners__SWIG_0(swigCPtr, bAsPartUnits);
    return ret;
  }

  public virtual double GetAcrossCorners() {
    double ret = APIPINVOKE.GC_BroachingTool_GetAcrossCorners__SWIG_1(swigCPtr);
    return ret;
  }

  public virtual void SetAcrossCorners(double acrossCorners) {
    APIPINVOKE.GC_BroachingTool_SetAcrossCorners(swigCPtr, acrossCorners);
  }

  public virtual double GetSideLen(bool bAsPartUnits) {
    double ret = APIPINVOKE.GC_BroachingTool_GetSideLen__SWIG_0(swigCPtr, bAsPartUnits);
    return ret;
  }

  public virtual double GetSideLen() {
    double ret = APIPINVOKE.GC_BroachingTool_GetSideLen__SWIG_1(swigCPtr);
    return ret;
  }

  public virtual void SetSideLen(double sideLen) {
    APIPINVOKE.GC_BroachingTool_SetSideLen(swigCPtr, sideLen);
  }

  public virtual double GetIncAng(bool bAsPartUnits) {
    double ret = APIPINVOKE.GC_BroachingTool_GetIncAng__SWIG_0(swigCPtr, bAsPartUnits);
    return ret;
  }

  public virtual double GetIncAng() {
    double ret = APIPINVOKE.GC_BroachingTool_GetIncAng__SWIG_1(swigCPtr);
    return ret;
  }

  public virtual void SetIncAng(double incAng) {
    APIPINVOKE.GC_BroachingTool_SetIncAng(swigCPtr, incAng);
  }

  public virtual double GetTipDist(bool bAsPartUnits) {
    double ret = APIPINVOKE.GC_BroachingTool_GetTipDist__SWIG_0(swigCPtr, bAsPartUnits);
    return ret;
  }

  public virtual double GetTipDist() {
    double ret = APIPINVOKE.GC_BroachingTool_GetTipDist__SWIG_1(swigCPtr);
    return ret;
  }

  public virtual void SetTipDist(double tipDist) {
    APIPINVOKE.GC_BroachingTool_SetTipDist(swigCPtr, tipDist);
  }

  /// <summary>
  /// The setup angle has two getters, GetSetupAngle and GetSetupAngleDeg, but is written only in
  /// degrees through SetSetupAngleDeg; its direction is kept apart as the bCW flag.
  /// </summary>
  public virtual double GetSetupAngle() {
    double ret = APIPINVOKE.GC_BroachingTool_GetSetupAngle(swigCPtr);
    return ret;
  }

  public virtual double GetSetupAngleDeg() {
    double ret = APIPINVOKE.GC_BroachingTool_GetSetupAngleDeg(swigCPtr);
    return ret;
  }

  public virtual void SetSetupAngleDeg(double setupAngle) {
    APIPINVOKE.GC_BroachingTool_SetSetupAngleDeg(swigCPtr, setupAngle);
  }

  public virtual bool GetSetupAngleCW() {
    bool ret = APIPINVOKE.GC_BroachingTool_GetSetupAngleCW(swigCPtr);
    return ret;
  }

  public virtual void SetSetupAngleCW(bool bCW) {
    APIPINVOKE.GC_BroachingTool_SetSetupAngleCW(swigCPtr, bCW);
  }

  /// <summary>
  /// The corner radius value and whether it is used are stored separately, and GetUseCornerRadius
  /// returns an int rather than a bool; SetUseCornerRadius passes any int on unchanged.
  /// </summary>
  public virtual double GetCornerRadiusVal(bool bAsPartUnits) {
    double ret = APIPINVOKE.GC_BroachingTool_GetCornerRadiusVal__SWIG_0(swigCPtr, bAsPartUnits);
    return ret;
  }

  public virtual double GetCornerRadiusVal() {
    double ret = APIPINVOKE.GC_BroachingTool_GetCornerRadiusVal__SWIG_1(swigCPtr);
    return ret;
  }

  public virtual void SetCornerRadiusVal(double cornerRadius) {
    APIPINVOKE.GC_BroachingTool_SetCornerRadiusVal(swigCPtr, cornerRadius);
  }

  public virtual int GetUseCornerRadius() {
    int ret = APIPINVOKE.GC_BroachingTool_GetUseCornerRadius(swigCPtr);
    return ret;
  }

  public virtual void SetUseCornerRadius(int useCornerRadius) {
    APIPINVOKE.GC_BroachingTool_SetUseCornerRadius(swigCPtr, useCornerRadius);
  }

  /// <summary>
  /// GetSize and SetSize trade a plain int with no range check here.
  /// </summary>
  public virtual int GetSize() {
    int ret = APIPINVOKE.GC_BroachingTool_GetSize(swigCPtr);
    return ret;
  }

  public virtual void SetSize(int size) {
    APIPINVOKE.GC_BroachingTool_SetSize(swigCPtr, size);
  }

  public virtual int GetSolidRef() {
    int ret = APIPINVOKE.GC_BroachingTool_GetSolidRef(swigCPtr);
    return ret;
  }

  public virtual void SetSolidRef(int soldRef) {
    APIPINVOKE.GC_BroachingTool_SetSolidRef(swigCPtr, soldRef);
  }

  /// <summary>
  /// GetSolidTopZ and SetSolidTopZ have no bAsPartUnits form, unlike the dimension getters above.
  /// </summary>
  public virtual double GetSolidTopZ() {
    double ret = APIPINVOKE.GC_BroachingTool_GetSolidTopZ(swigCPtr);
    return ret;
  }

  public virtual void SetSolidTopZ(double solidTopz) {
    APIPINVOKE.GC_BroachingTool_SetSolidTopZ(swigCPtr, solidTopz);
  }

  /// <summary>
  /// After the native call returns, SWIGPendingException.Pending is tested and any stored exception
  /// is thrown here, so a failure raised inside the native call reaches the caller as a managed
  /// exception, and ret is returned only when nothing is pending.
  /// </summary>
  public override int AddCuttingDataEntry(string name) {
    int ret = APIPINVOKE.GC_BroachingTool_AddCuttingDataEntry__SWIG_0(swigCPtr, name);
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The overloads differ by which rates they record: cutting speed, feedrate and a per-tooth flag;
  /// feedrate alone; or spindle speed with feedrate. The name-only form returns an int and the rest
  /// a bool, each from its own native entry point.
  /// </summary>
  public override bool AddCuttingDataEntry(string name, double cuttingSpeed, double feedrate, bool isPerTooth) {
    bool ret = APIPINVOKE.GC_BroachingTool_AddCuttingDataEntry__SWIG_1(swigCPtr, name, cuttingSpeed, feedrate, isPerTooth);
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool AddCuttingDataEntry(string name, double feedrate) {
    bool ret = APIPINVOKE.GC_BroachingTool_AddCuttingDataEntry__SWIG_2(swigCPtr, name, feedrate);
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool AddCuttingDataEntry(string name, double spindleSpeed, double feedrate) {
    bool ret = APIPINVOKE.GC_BroachingTool_AddCuttingDataEntry__SWIG_3(swigCPtr, name, spindleSpeed, feedrate);
    if (APIPINVOKE.SWIGPendingException.Pending) throw APIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// entryIndex goes to the native function unchecked, and unlike AddCuttingDataEntry, the
  /// per-entry getters and setters do not look for a pending exception after the call.
  /// </summary>
  public override double GetCuttingSpeed(int entryIndex, bool bAsPartUnits) {
    double ret = APIPINVOKE.GC_BroachingTool_GetCuttingSpeed(swigCPtr, entryIndex, bAsPartUnits);
    return ret;
  }

  public override void SetCuttingSpeed(int entryIndex, double cuttingSpeed) {
    APIPINVOKE.GC_BroachingTool_SetCuttingSpeed(swigCPtr, entryIndex, cuttingSpeed);
  }

  public virtual double GetSpindleSpeed(int entryIndex) {
    double ret = APIPINVOKE.GC_BroachingTool_GetSpindleSpeed(swigCPtr, entryIndex);
    return ret;
  }

  public virtual void SetSpindleSpeed(int entryIndex, double spindleSpeed) {
    APIPINVOKE.GC_BroachingTool_SetSpindleSpeed(swigCPtr, entryIndex, spindleSpeed);
  }

  /// <summary>
  /// Overload choice matters here: GetFeedrate(2, true) binds to the (entryIndex, bAsPartUnits)
  /// form, so true means part units rather than per tooth; to ask for a per-tooth value in part
  /// units, call GetFeedrate(2, true, true).
  /// </summary>
  public override double GetFeedrate(int entryIndex, bool isPerTooth, bool bAsPartUnits) {
    double ret = APIPINVOKE.GC_BroachingTool_GetFeedrate__SWIG_0(swigCPtr, entryIndex, isPerTooth, bAsPartUnits);
    return ret;
  }

  public override void SetFeedrate(int entryIndex, double feedrate, bool isPerTooth) {
    APIPINVOKE.GC_BroachingTool_SetFeedrate__SWIG_0(swigCPtr, entryIndex, feedrate, isPerTooth);
  }

  public override double GetFeedrate(int entryIndex, bool bAsPartUnits) {
    double ret = APIPINVOKE.GC_BroachingTool_GetFeedrate__SWIG_1(swigCPtr, entryIndex, bAsPartUnits);
    return ret;
  }

  public virtual double GetFeedrate(int entryIndex) {
    double ret = APIPINVOKE.GC_BroachingTool_GetFeedrate__SWIG_2(swigCPtr, entryIndex);
    return ret;
  }

  /// <summary>
  /// SetFeedrate(entryIndex, feedrate) sends no per-tooth flag and reaches a different native entry
  /// point than the three-argument form.
  /// </summary>
  public virtual void SetFeedrate(int entryIndex, double feedrate) {
    APIPINVOKE.GC_BroachingTool_SetFeedrate__SWIG_1(swigCPtr, entryIndex, feedrate);
  }

  /// <summary>
  /// GetCutDepth has a units-flag form and an index-only form, both overriding base members, while
  /// SetCutDepth takes the depth without a flag.
  /// </summary>
  public override double GetCutDepth(int entryIndex, bool bAsPartUnits) {
    double ret = APIPINVOKE.GC_BroachingTool_GetCutDepth__SWIG_0(swigCPtr, entryIndex, bAsPartUnits);
    return ret;
  }

  public override double GetCutDepth(int entryIndex) {
    double ret = APIPINVOKE.GC_BroachingTool_GetCutDepth__SWIG_1(swigCPtr, entryIndex);
    return ret;
  }

  public override void SetCutDepth(int entryIndex, double depth) {
    APIPINVOKE.GC_BroachingTool_SetCutDepth(swigCPtr, entryIndex, depth);
  }

  /// <summary>
  /// GetToolShapeDefined has no setter here, while the valid flag is written directly by
  /// SetToolShapeValid; no dimension setter in this class touches either flag.
  /// </summary>
  public virtual bool GetToolShapeDefined() {
    bool ret = APIPINVOKE.GC_BroachingTool_GetToolShapeDefined(swigCPtr);
    return ret;
  }

  public virtual bool GetToolShapeValid() {
    bool ret = APIPINVOKE.GC_BroachingTool_GetToolShapeValid(swigCPtr);
    return ret;
  }

  public virtual void SetToolShapeValid(bool bValid) {
    APIPINVOKE.GC_BroachingTool_SetToolShapeValid(swigCPtr, bValid);
  }

  /// <summary>
  /// No duplicate setter checks SupportsDuplication first; type, count, angle and direction are
  /// each sent on their own.
  /// </summary>
  public virtual bool SupportsDuplication() {
    bool ret = APIPINVOKE.GC_BroachingTool_SupportsDuplication(swigCPtr);
    return ret;
  }

  public virtual int GetDuplicateType() {
    int ret = APIPINVOKE.GC_BroachingTool_GetDuplicateType(swigCPtr);
    return ret;
  }

  public virtual void SetDuplicateType(int iType) {
    APIPINVOKE.GC_BroachingTool_SetDuplicateType(swigCPtr, iType);
  }

  public virtual int GetDuplicateCount() {
    int ret = APIPINVOKE.GC_BroachingTool_GetDuplicateCount(swigCPtr);
    return ret;
  }

  public virtual void SetDuplicateCount(int iCount) {
    APIPINVOKE.GC_BroachingTool_SetDuplicateCount(swigCPtr, iCount);
  }

  public virtual double GetDuplicateAngle() {
    double ret = APIPINVOKE.GC_BroachingTool_GetDuplicateAngle(swigCPtr);
    return ret;
  }

  /// <summary>
  /// As with the setup angle, the duplicate angle has a plain getter and a Deg getter but is
  /// written only in degrees, with direction held in a separate bCW flag.
  /// </summary>
  public virtual double GetDuplicateAngleDeg() {
    double ret = APIPINVOKE.GC_BroachingTool_GetDuplicateAngleDeg(swigCPtr);
    return ret;
  }

  public virtual void SetDuplicateAngleDeg(double dAngle) {
    APIPINVOKE.GC_BroachingTool_SetDuplicateAngleDeg(swigCPtr, dAngle);
  }

  public virtual bool GetDuplicateAngleCW() {
    bool ret = APIPINVOKE.GC_BroachingTool_GetDuplicateAngleCW(swigCPtr);
    return ret;
  }

  public virtual void SetDuplicateAngleCW(bool bCW) {
    APIPINVOKE.GC_BroachingTool_SetDuplicateAngleCW(swigCPtr, bCW);
  }

  /// <summary>
  /// Both type strings come back from the native object as returned, with no local formatting.
  /// </summary>
  public override string GetPostTypeString() {
    string ret = APIPINVOKE.GC_BroachingTool_GetPostTypeString(swigCPtr);
    return ret;
  }

  public override string GetTypeString() {
    string ret = APIPINVOKE.GC_BroachingTool_GetTypeString(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Read once from GC_BroachingTool_type_get when the class is first initialised; the cast to
  /// gc_teToolTypes does not check that the value is a defined member.
  /// </summary>
  public readonly static gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_BroachingTool_type_get();
}

}
