/*
 * Wraps a native lathe threading tool that adds a thread style, a thread edge array, root and
 * crest radii and a base angle to GC_ThreadLT. It overrides that class's pitch, TPI, thickness and
 * style-string members, so a GC_ThreadLT reference to this object reaches this tool's native
 * entries. Every member forwards to APIPINVOKE on a stored handle. Enum values cross the boundary
 * as plain integers. The public constructor creates and owns a fresh native tool, and Dispose
 * frees it once.
 */
namespace JalnoVia.PelveTo {
using System;
using System.Runtime.InteropServices;

public class GC_ThreadLLT : GC_ThreadLT {
  /// <summary>
  /// Pointer typed as this class. The base wrapper was given its own upcast pointer in the
  /// constructor.
  /// </summary>
  private HandleRef swigCPtr;

  internal GC_ThreadLLT(IntPtr cPtr, bool cMemoryOwn) : base(APIPINVOKE.GC_ThreadLLT_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GC_ThreadLLT obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clearing the owner flag before the delete and zeroing the handle after it means only the first
  /// Dispose frees native memory. The base class is disposed afterwards.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          APIPINVOKE.delete_GC_ThreadLLT(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The members carry implicit values from 0 upward in declaration order, and those integers are
  /// what native code receives. Inserting or reordering members changes the values that are sent.
  /// </summary>
  public enum gc_eThreadLStyle {
    gc_eUN,
    gc_eUNJ,
    gc_eISO,
    gc_eNPT,
    gc_eAcme,
    gc_eStub_Acme,
    gc_ePart60,
    gc_ePart55,
    gc_eWhit55,
    gc_eBSPT,
    gc_eTrapez,
    gc_eRound
  }

  public GC_ThreadLLT() : this(APIPINVOKE.new_GC_ThreadLLT(), true) {
  }

  public override void PreserveData(GC_LantalinTool ptr) {
    // getCPtr maps a null argument to a zero pointer.
    APIPINVOKE.GC_ThreadLLT_PreserveData(swigCPtr, GC_LantalinTool.getCPtr(ptr));
  }

  public override void CreateProfile(IntPtr path) {
    // The path pointer is passed raw. The caller keeps responsibility for its lifetime.
    APIPINVOKE.GC_ThreadLLT_CreateProfile(swigCPtr, path);
  }

  public override void GetTileString(string val) {
    APIPINVOKE.GC_ThreadLLT_GetTileString(swigCPtr, val);
  }

  public override bool UsesNotchRamp() {
    return APIPINVOKE.GC_ThreadLLT_UsesNotchRamp(swigCPtr);
  }

  public virtual GC_ThreadLLT.gc_eThreadLStyle GetThreadStyle() {
    // The native integer is cast without a range check. A value outside the declared members still
    // produces an enum value, just without a name.
    return (GC_ThreadLLT.gc_eThreadLStyle)APIPINVOKE.GC_ThreadLLT_GetThreadStyle(swigCPtr);
  }

  public virtual void SetThreadStyle(GC_ThreadLLT.gc_eThreadLStyle style) {
    // Sent as the underlying integer, which depends on the member order above.
    APIPINVOKE.GC_ThreadLLT_SetThreadStyle(swigCPtr, (int)style);
  }

  public virtual void GetThreadEdge(double[] edge_out, bool bAsPartUnits) {
    // The caller supplies the array and native code writes into it. This wrapper does no size
    // check.
    APIPINVOKE.GC_ThreadLLT_GetThreadEdge__SWIG_0(swigCPtr, edge_out, bAsPartUnits);
  }

  public virtual void GetThreadEdge(double[] edge_out) {
    APIPINVOKE.GC_ThreadLLT_GetThreadEdge__SWIG_1(swigCPtr, edge_out);
  }

  public virtual void SetThreadEdge(double[] edge_in) {
    // The array goes to native code as given, with no length validation here.
    APIPINVOKE.GC_ThreadLLT_SetThreadEdge(swigCPtr, edge_in);
  }

  public override double GetSize(bool bAsPartUnits) {
    return APIPINVOKE.GC_ThreadLLT_GetSize__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public override double GetSize() {
    return APIPINVOKE.GC_ThreadLLT_GetSize__SWIG_1(swigCPtr);
  }

  public override void SetSize(double size) {
    APIPINVOKE.GC_ThreadLLT_SetSize(swigCPtr, size);
  }

  public override bool IsTPIStyle() {
    return APIPINVOKE.GC_ThreadLLT_IsTPIStyle(swigCPtr);
  }

  public override double GetTPI() {
    return APIPINVOKE.GC_ThreadLLT_GetTPI(swigCPtr);
  }

  public override void SetTPI(double tpi) {
    APIPINVOKE.GC_ThreadLLT_SetTPI(swigCPtr, tpi);
  }

  public override double GetPitch() {
    return APIPINVOKE.GC_ThreadLLT_GetPitch(swigCPtr);
  }

  public override void SetPitch(double pitch) {
    APIPINVOKE.GC_ThreadLLT_SetPitch(swigCPtr, pitch);
  }

  /// <summary>
  /// Unlike most members here, the root and crest radius accessors are not virtual, so subclasses
  /// cannot redirect them.
  /// </summary>
  public void SetRootRad(double rad) {
    APIPINVOKE.GC_ThreadLLT_SetRootRad(swigCPtr, rad);
  }

  public double GetRootRad(bool bAsPartUnits) {
    return APIPINVOKE.GC_ThreadLLT_GetRootRad__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public double GetRootRad() {
    return APIPINVOKE.GC_ThreadLLT_GetRootRad__SWIG_1(swigCPtr);
  }

  public void SetCrestRad(double rad) {
    APIPINVOKE.GC_ThreadLLT_SetCrestRad(swigCPtr, rad);
  }

  public double GetCrestRad(bool bAsPartUnits) {
    return APIPINVOKE.GC_ThreadLLT_GetCrestRad__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public double GetCrestRad() {
    return APIPINVOKE.GC_ThreadLLT_GetCrestRad__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// This non-virtual accessor uses a native entry distinct from GetTipHalfAngle below.
  /// </summary>
  public double GetHalfInsertTipAngle() {
    return APIPINVOKE.GC_ThreadLLT_GetHalfInsertTipAngle(swigCPtr);
  }

  public override double GetTipHalfAngle() {
    // Overrides a base virtual, unlike GetHalfInsertTipAngle above, so generic tool code calling
    // this member gets this tool's value.
    return APIPINVOKE.GC_ThreadLLT_GetTipHalfAngle(swigCPtr);
  }

  public virtual double GetBaseAngle() {
    return APIPINVOKE.GC_ThreadLLT_GetBaseAngle(swigCPtr);
  }

  public virtual void SetBaseAngle(double angle) {
    APIPINVOKE.GC_ThreadLLT_SetBaseAngle(swigCPtr, angle);
  }

  public override double GetThickness(bool bAsPartUnits) {
    return APIPINVOKE.GC_ThreadLLT_GetThickness__SWIG_0(swigCPtr, bAsPartUnits);
  }

  public override double GetThickness() {
    return APIPINVOKE.GC_ThreadLLT_GetThickness__SWIG_1(swigCPtr);
  }

  public override void SetThickness(double thickenss) {
    // The value is forwarded unchanged to the native setter.
    APIPINVOKE.GC_ThreadLLT_SetThickness(swigCPtr, thickenss);
  }

  public override gc_teToolTypes GetObjectType() {
    return (gc_teToolTypes)APIPINVOKE.GC_ThreadLLT_GetObjectType(swigCPtr);
  }

  public override IntPtr GetTypePtr() {
    return APIPINVOKE.GC_ThreadLLT_GetTypePtr(swigCPtr);
  }

  public override void GetThreadStyleString(string type) {
    // The string is passed in, not returned. Any result is decided entirely by native code.
    APIPINVOKE.GC_ThreadLLT_GetThreadStyleString(swigCPtr, type);
  }

  /// <summary>
  /// Resolved once from native code at type initialization.
  /// </summary>
  public static readonly gc_teToolTypes type = (gc_teToolTypes)APIPINVOKE.GC_ThreadLLT_type_get();
}

}
